/*
 * Serializable record of a device token change, holding the old and new token strings, the
 * platform, an enable flag and two integer badge values.
 */
using System.Runtime.Serialization;

namespace DRALETO.Mobile.Trasportatori.DTO
{
    [DataContract]
    public class DeviceTokenDTO
    {
        [DataMember]
        public string OldToken { get; set; }

        [DataMember]
        public string NewToken { get; set; }

        [DataMember]
        public string Platform { get; set; }

        [DataMember]
        public bool Enable { get; set; }

        [DataMember]
        public int LastBadge { get; set; }

        [DataMember]
        public int BadgeID { get; set; }
    }
}
