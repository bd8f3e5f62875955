/*
 * Data contract for a request to queue one SMS to a target by application template and code,
 * together with its full text.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    [DataContract]
    public class PushSmsMessageDTO
    {
        [DataMember]
        public string Target { get; set; }

        [DataMember]
        public int ApplicationTemplateId { get; set; }

        [DataMember]
        public string ApplicationCode { get; set; }

        [DataMember]
        public string ContextInfoStr { get; set; }

        /// <summary>
        /// This property has no [DataMember], so it is left out of the data contract.
        /// </summary>
        public object ContextInfoObj { get; set; }
        
        [DataMember]
        public string SmsFullText { get; set; }
    }
}
