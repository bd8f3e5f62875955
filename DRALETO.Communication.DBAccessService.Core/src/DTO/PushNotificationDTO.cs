/*
 * Data contracts for mobile push: a device registered under a badge, a push to a list of badges, a
 * push to one token, and a device token registration.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    #region Mobile

    /// <summary>
    /// One registered device as returned for a badge, with its FCM token, platform, last badge
    /// count and app ID.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PushMobileInfoDTO
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public string FcmToken { get; set; }

        [DataMember]
        public string Platform { get; set; }

        [DataMember]
        public int LastBadge { get; set; }

        [DataMember]
        public int AppID { get; set; }
    }

    /// <summary>
    /// IsRequired makes DataContractSerializer reject a message that lacks BadgeList, Title or
    /// Text, while ApplicationCode may be absent.
    /// </summary>
    [DataContract]
    public class PushMobileListDTO
    {
        [DataMember(IsRequired = true)]
        public List<int> BadgeList { get; set; }

        [DataMember]
        public string ApplicationCode { get; set; }

        [DataMember(IsRequired = true)]
        public string Title { get; set; }

        [DataMember(IsRequired = true)]
        public string Text { get; set; }
    }

    [Serializable]
    [DataContract]
    public class PushMobileNotificationDTO
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string Platform { get; set; }

        [DataMember]
        public int ApplicationTemplateId { get; set; }

        [DataMember]
        public string ApplicationCode { get; set; }

        /// <summary>
        /// Badge is nullable, so a push can travel without a badge count.
        /// </summary>
        [DataMember]
        public int? Badge { get; set; }

        [DataMember]
        public string ContextInfoStr { get; set; }

        /// <summary>
        /// This property is not a data member, so it stays on the caller's side and ContextInfoStr
        /// carries the context instead.
        /// </summary>
        public object ContextInfoObj { get; set; }

        [DataMember]
        public string PushNotificationTitle { get; set; }

        [DataMember]
        public string PushNotificationFullText { get; set; }

        [DataMember]
        public string PayLoad { get; set; }
    }

    [Serializable]
    [DataContract]
    public class PushMobileNotificationTargetDTO
    {
        [DataMember]
        public string AppCode { get; set; }

        [DataMember]
        public string oldToken { get; set; }

        [DataMember]
        public string newToken { get; set; }

        [DataMember]
        public string platform { get; set; }

        /// <summary>
        /// The true default applies only to objects built with new, because DataContractSerializer
        /// skips constructors, so a received message without enable gives false.
        /// </summary>
        [DataMember]
        public bool enable { get; set; } = true;

        [DataMember]
        public int? lastBadge { get; set; }

        [DataMember]
        public int BadgeID { get; set; }
    }

    #endregion
}
