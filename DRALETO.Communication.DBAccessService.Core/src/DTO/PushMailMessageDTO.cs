/*
 * Data contract for a request to queue one mail to a target, chosen by application template,
 * application code and SMTP configuration code.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    [DataContract]
    public class PushMailMessageDTO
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
        /// This property has no [DataMember], so it is left out of the data contract and only
        /// ContextInfoStr crosses the service.
        /// </summary>
        public object ContextInfoObj { get; set; }

        [DataMember]
        public string SmtpConfigurationCode { get; set; }
    }
}
