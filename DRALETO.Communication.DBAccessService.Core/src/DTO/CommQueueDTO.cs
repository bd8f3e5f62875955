/*
 * Queue entry for one outgoing communication, holding target, CC, status, retry counter, dates and
 * context, plus the template and SMTP settings it uses.
 */
using System;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    /// <summary>
    /// This class has only [Serializable] and no [DataContract], so DataContractSerializer writes
    /// all of its fields, including the property backing fields.
    /// </summary>
    [Serializable]
    public class CommQueueDTO
    {
        public string Target { get; set; }

        public string CC { get; set; }

        public int Id_ApplicationCommunicationType { get; set; }

        public string StatusCode { get; set; }

        public int Id_LastErrorType { get; set; }

        public int AttemptCounter { get; set; }

        public DateTime? LastAttemptDate { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime? SentDate { get; set; }

        public string ContextInfo { get; set; }

        public int Id_SmtpConfigurations { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Each related object sits beside its Id_ or code field, and nothing here keeps the two in
        /// step.
        /// </summary>
        public MailTemplateDTO MessageTemplate { get; set; }

        public SmtpConfigurationDTO SmtpConfigurations { get; set; }

        public MailExternalTemplateDTO ExternalTemplate { get; set; }

        public string ApplicationCode { get; set; }

        public string SmtpConfigurationCode { get; set; }

        public int Id_CommunicationType { get; set; }
    }
}
