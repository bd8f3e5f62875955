/*
 * Data contract for one log record sent to the server. LogHelper.SendLog fills every property with
 * the Base64 of the matching field parsed from the local log file, or with an empty string when
 * that field is absent.
 */
using System.Runtime.Serialization;

namespace Draleto.Common.Mobile.DTO
{
    [DataContract]
    public class AppLogDTO
    {
        [DataMember]
        public string Timestamp { get; set; }

        [DataMember]
        public string LogType { get; set; }
        
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Category { get; set; }
        
        [DataMember]
        public string Sender { get; set; }

        [DataMember]
        public string Platform { get; set; }

        [DataMember]
        public string Badge { get; set; }

        [DataMember]
        public string PlatformVersion { get; set; }
    }
}
