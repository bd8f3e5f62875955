/*
 * Serializable contract for one queue entry: the badge, platform code, status code, cell, queue
 * number as text, creation and request timestamps, and an optional presence time.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [Serializable]
    [DataContract]
    public class OneStopOfficeQueueDTO
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int BadgeId { get; set; }
        [DataMember]
        public string PlatformCode { get; set; }
        [DataMember]
        public DateTime RequestTimeStamp { get; set; }
        [DataMember]
        public string StatusCode { get; set; }
        [DataMember]
        public DateTime? RequestPresenceTimeStamp { get; set; }
        [DataMember]
        public string Cell { get; set; }

        [DataMember] 
        public string QueueNumber { get; set; }
        [DataMember]
        public DateTime CreationDate { get; set; }
        
        /// <summary>
        /// Both entrance bounds are nullable, so an entry may have no allowed entrance window at
        /// all, or only one end of it.
        /// </summary>
        [DataMember]
        public DateTime? StartAllowedEntranceTime { get; set; }
        
        [DataMember]
        public DateTime? EndAllowedEntranceTime { get; set; }
    }
}
