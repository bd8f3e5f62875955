/*
 * Code names a system setting whose value sits in one of five typed members; each one can be null,
 * so members a setting does not use can stay empty.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class Setting
    { 
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public int? IntValue { get; set; }

        [DataMember]
        public decimal? DecimalValue { get; set; }

        [DataMember]
        public string StringValue { get; set; }

        [DataMember]
        public bool? BoolValue { get; set; }

        [DataMember]
        public DateTime? DateValue { get; set; }
    }
}
