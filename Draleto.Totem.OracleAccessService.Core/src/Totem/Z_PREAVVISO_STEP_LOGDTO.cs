/*
 * Serializable contract for one step log row. It ties a decimal EportId and StepId to context
 * text, a localized status code and a timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_STEP_LOGDTO
    {
        [DataMember]
        public decimal Id { get; set; }

        [DataMember]
        public decimal EportId { get; set; }

        [DataMember]
        public string ContextInfo { get; set; }

        [DataMember]
        public decimal StepId { get; set; }

        [DataMember]
        public string LocalizedStatusCode { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }
    }
}
