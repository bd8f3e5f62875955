/*
 * Data contract carrying one browser notification, both when it is pushed and when it is read back
 * through the service's user and target lookup.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    [DataContract]
    public class BrowserNotificationDTO
    {
        [DataMember]
        public string Users { get; set; }

        [DataMember]
        public string Target { get; set; }

        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Both dates are nullable, so an unset value travels as null, while the non-nullable
        /// Deadline comes across as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SubmissionDate { get; set; }

        [DataMember]
        public DateTime? VisualizationDate { get; set; }

        [DataMember]
        public DateTime Deadline { get; set; }

        [DataMember]
        public int PriorityLevel { get; set; }

        [DataMember]
        public string Application { get; set; }

        [DataMember]
        public DateTime? ValidTo { get; set; }

        [DataMember]
        public string StatusCalculator { get; set; }

        [DataMember]
        public string ContextParameters { get; set; }
    }
}
