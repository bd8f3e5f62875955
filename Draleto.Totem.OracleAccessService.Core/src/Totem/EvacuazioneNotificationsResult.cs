/*
 * Serializable notification summary that extends ServiceResponse with counts of sent SMS and push
 * messages, the targets not notified, a last-call time and an active flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Draleto.Totem.OracleAccessService.Core.Model;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class EvacuazioneNotificationsResult : ServiceResponse
    {
        [DataMember]
        public bool ErrorGettingLicensePlate { get; set; }
        /// <summary>
        /// Starts as an empty list so callers can add to it at once, but DataContract
        /// deserialization skips initializers and can leave it null.
        /// </summary>
        [DataMember]
        public List<string> NotNotified { get; set; } = new List<string>();
        [DataMember]
        public int ToBeNotified { get; set; }
        [DataMember]
        public int SentSms { get; set; }
        [DataMember]
        public int SentPush { get; set; }
        /// <summary>
        /// Derived on each read and not a data member, so it is not serialized; for example 3 SMS
        /// and 4 push give 7.
        /// </summary>
        public int NotificationSend { get { return SentPush + SentSms; } }
        [DataMember]
        public DateTime LastCall { get; set; }

        [DataMember]
        public bool IsEvacuazioneActive { get; set; }
    }
}
