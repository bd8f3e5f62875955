/*
 * Data contract for one SMTP sending configuration, known by Id and SmtpConfigurationsCode, with
 * server, port, SSL, credentials, sender address, an optional external template and proxy
 * settings.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{

    [Serializable]
    [DataContract]
    public class SmtpConfigurationDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string SmtpConfigurationsCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CustomSender { get; set; }

        [DataMember]
        public string EMailAdress { get; set; }

        [DataMember]
        public string SmtpServer { get; set; }

        [DataMember]
        public bool EnableSsl { get; set; }

        [DataMember]
        public string SmtpUserName { get; set; }

        [DataMember]
        public string SmtpPassword { get; set; }

        [DataMember]
        public int Port { get; set; }

        /// <summary>
        /// This Id is nullable, so a configuration need not point to an external template.
        /// </summary>
        [DataMember]
        public int? Id_MessageExternalTemplate { get; set; }

        /// <summary>
        /// UseAsDefault is a plain flag, and nothing in this class limits it to a single
        /// configuration.
        /// </summary>
        [DataMember]
        public bool UseAsDefault { get; set; }

        [DataMember]
        public bool UseProxy { get; set; }

        [DataMember]
        public string ProxyUsername { get; set; }

        [DataMember]
        public string ProxyPassword { get; set; }
    }
}
