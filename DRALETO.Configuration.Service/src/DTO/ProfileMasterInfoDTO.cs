/*
 * Data contract for a profile master entry: a code under a profile type and application, with its
 * data type name, description, row version and a value held in nullable typed fields.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Configuration.Service.DTO
{
    [DataContract]
    [Serializable()]
    public class ProfileMasterInfoDTO
    {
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
        /// <summary>
        /// Unlike ProfileInfoDTO, it carries no user or last-change time and has no typed value
        /// accessor.
        /// </summary>
        [DataMember]
        public int RowVersion { get; set; }
        [DataMember]
        public System.String Description { get; set; }
    }
}
