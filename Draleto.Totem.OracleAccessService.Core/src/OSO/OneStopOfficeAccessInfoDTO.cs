/*
 * Serializable contract with a caller's OneStopOfficeAccessInfoEnum status, the preceding and
 * total numbers, an id, an optional session validity window, a platform and a queue number.
 * ToString gives a short text for logs.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [Serializable]
    [DataContract]
    public class OneStopOfficeAccessInfoDTO
    {
        [DataMember]
        public OneStopOfficeAccessInfoEnum Status { get; set; }
        [DataMember]
        public int PrecNumbers { get; set; }
        [DataMember]
        public int TotalNumbers { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public DateTime? StartOSOSessionValidity { get; set; }
        [DataMember]
        public DateTime? EndOSOSessionValidity { get; set; }
        [DataMember]
        public string Platform { get; set; }
        [DataMember]
        public int QueueNum { get; set; }
        /// <summary>
        /// Only Status, PrecNumbers, TotalNumbers and Id are shown. With PrecNumbers 3,
        /// TotalNumbers 10 and Id 7, the text ends with "- PrecNumbers:3 - TotalNumbers:10 - Id:7".
        /// </summary>
        public override string ToString()
        {
            return $"Status{Status} - PrecNumbers:{PrecNumbers} - TotalNumbers:{TotalNumbers} - Id:{Id}";
        }
    }
}
