/*
 * Serializable contract for the state of one ticket queue: its name, the current number as text,
 * an open flag, a counter number and the time of the last update.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [Serializable]
    [DataContract]
    public class CurrentTicketStatusDTO
    {
        [DataMember]
        public string Queue { get; set; }
        [DataMember]
        public string QueueNumber { get; set; }
        [DataMember]
        public bool Open { get; set; }
        [DataMember]
        public int SportelloNum { get; set; }
        [DataMember]
        public DateTime LastUpdate { get; set; }
    }
}
