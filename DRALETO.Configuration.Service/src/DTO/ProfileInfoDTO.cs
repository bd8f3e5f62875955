/*
 * Data contract for one user's profile value: a code under a profile type and application, stored
 * in whichever typed value field applies. GetValue reads that value back as the type the caller
 * asks for.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Configuration.Service.DTO
{
    [DataContract]
    [Serializable()]
    public class ProfileInfoDTO
    {
        [DataMember]
        public System.String UserId { get; set; }
        [DataMember]
        public System.String ProfileTypeCode { get; set; }
        [DataMember]
        public System.String Code { get; set; }
        [DataMember]
        public System.String DataType { get; set; }
        [DataMember]
        public System.Nullable<System.Int32> IntValue { get; set; }
        [DataMember]
        public System.String StringValue { get; set; }
        [DataMember]
        public System.Nullable<System.Double> DoubleValue { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> DateValue { get; set; }
        [DataMember]
        public System.Nullable<System.Boolean> BooleanValue { get; set; }
        [DataMember]
        public System.String ApplicationCode { get; set; }
        [DataMember]
        public DateTime LastChange { get; set; }
        [DataMember]
        public int RowVersion { get; set; }

        public TVALUE GetValue<TVALUE>()
        {
            // Picks the source field by the upper-cased simple name of TVALUE. For example, int
            // gives "INT32", bool gives "BOOLEAN" and string gives "STRING".
            switch (typeof(TVALUE).Name.ToUpperInvariant())
            {
                case "INT":
                case "INT32":
                case "INT64":
                case "INT16":
                    // Int16 and Int64 requests also read IntValue, which Convert.ChangeType then
                    // narrows or widens. A null IntValue throws InvalidCastException, and a value
                    // too large for Int16 throws OverflowException.
                    return (TVALUE)Convert.ChangeType(IntValue, typeof(TVALUE));
                case "STRING":
                    return (TVALUE)Convert.ChangeType(StringValue, typeof(TVALUE));
                case "DATETIME":
                    return (TVALUE)Convert.ChangeType(DateValue, typeof(TVALUE));
                case "FLOAT":
                case "DOUBLE":
                case "DECIMAL":
                    // Decimal requests also read DoubleValue, so 2.5 comes back as 2.5m.
                    return (TVALUE)Convert.ChangeType(DoubleValue, typeof(TVALUE));
                case "BOOLEAN":
                case "BOOL":
                    return (TVALUE)Convert.ChangeType(BooleanValue, typeof(TVALUE));
            }

            // Any other type name ends here, including nullable types, whose simple name is
            // "NULLABLE`1".
            throw new Exception("Unexpected type [" + typeof(TVALUE).Name.ToUpperInvariant() + "]");
        }
    }
}
