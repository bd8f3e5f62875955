/*
 * Data contract for one application setting. It holds the value in one of five nullable typed
 * fields, next to the code, data type name, privacy flag, row version and updating user. GetValue
 * reads the field that matches the requested type and SetValue writes it, so callers must use the
 * same type argument both ways. Neither method looks at DataType, and a set leaves the other value
 * fields as they were.
 */
using System;
using System.Runtime.Serialization;
namespace DRALETO.Configuration.Service.DTO
{
    [DataContract]
    [Serializable]
    public class SystemSettingDTO
    {
        /// <summary>
        /// SettingCode is a read-only alias of Code with no DataMember, so it is not serialized.
        /// </summary>
        public string SettingCode
        {
            get
            {
                return Code;
            }
        }
        [DataMember]
        public System.String Code { get; set; }
        [DataMember]
        public System.String Description { get; set; }
        [DataMember]
        public System.String DataType { get; set; }
        [DataMember]
        public System.Nullable<int> IntValue { get; set; }
        [DataMember]
        public System.String StringValue { get; set; }
        [DataMember]
        public System.Nullable<double> DoubleValue { get; set; }
        [DataMember]
        public System.Nullable<DateTime> DateValue { get; set; }
        [DataMember]
        public System.Nullable<Boolean> BooleanValue { get; set; }
        [DataMember]
        public System.Boolean Private { get; set; }
        [DataMember]
        public int RowVersion { get; set; }
        [DataMember]
        public System.String UpdatingUser { get; set; }
        [DataMember]
        public System.String ApplicationCode { get; set; }
        [DataMember]
        public DateTime LastChange { get; set; }

        public TVALUE GetValue<TVALUE>()
        {
            // Matches exact Type objects and reads .Value, so an unset nullable field throws
            // InvalidOperationException instead of being converted.
            if (typeof(TVALUE) == typeof(Double))
            {
                return (TVALUE)Convert.ChangeType(DoubleValue.Value, typeof(TVALUE));
            }

            if (typeof(TVALUE) == typeof(DateTime))
            {
                return (TVALUE)Convert.ChangeType(DateValue.Value, typeof(TVALUE));
            }

            if (typeof(TVALUE) == typeof(String))
            {
                // String is the only branch without .Value, so a null StringValue returns null.
                return (TVALUE)Convert.ChangeType(StringValue, typeof(TVALUE));
            }

            if ((typeof(TVALUE) == typeof(Int32) || typeof(TVALUE) == typeof(Int16) || typeof(TVALUE) == typeof(Int64)))
            {
                // Int16 and Int64 share the Int32 field. For example, an IntValue of 70000 read as
                // Int16 throws OverflowException.
                return (TVALUE)Convert.ChangeType(IntValue.Value, typeof(TVALUE));
            }

            if (typeof(TVALUE) == typeof(Boolean))
            {
                return (TVALUE)Convert.ChangeType(BooleanValue.Value, typeof(TVALUE));
            }

            throw new Exception("Not suported type [" + typeof(TVALUE).Name + "]");
        }

        public void SetValue<TVALUE>(TVALUE defaultValue)
        {
            if (typeof(TVALUE) == typeof(Double) || typeof(TVALUE) == typeof(double))
            {
                // The converted value replaces DoubleValue.
                DoubleValue = (double)Convert.ChangeType(defaultValue, typeof(Double));
                return;
            }
            if (typeof(TVALUE) == typeof(DateTime))
            {
                DateValue = (DateTime)Convert.ChangeType(defaultValue, typeof(DateTime));
                return;
            }
            if (typeof(TVALUE) == typeof(String) || typeof(TVALUE) == typeof(string))
            {
                StringValue = (String)Convert.ChangeType(defaultValue, typeof(String));
                return;
            }
            if ((typeof(TVALUE) == typeof(Int32) || typeof(TVALUE) == typeof(Int16) || typeof(TVALUE) == typeof(Int64)))
            {
                // Every integer width is stored as Int32, so an Int64 above Int32.MaxValue, such
                // as 3000000000L, throws OverflowException.
                IntValue = (Int32)Convert.ChangeType(defaultValue, typeof(Int32));
                return;
            }
            if (typeof(TVALUE) == typeof(Boolean) || typeof(TVALUE) == typeof(bool))
            {
                BooleanValue = (bool)Convert.ChangeType(defaultValue, typeof(bool));
                return;
            }

            // Decimal, float and nullable types reach this throw, and no field has been changed.
            throw new Exception("Not suported type [" + typeof(TVALUE).Name + "]");
        }
    }
}
