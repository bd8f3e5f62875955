/*
 * Serializable contract for one ticket at its position in an ordering: the order index, queue
 * name, integer queue number, badge number and cell number text.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [Serializable]
    [DataContract]
    public class OrderedTicketDTO
    {
        [DataMember]
        public int Order { get; set; }
        [DataMember]
        public string Queue { get; set; }
        [DataMember]
        public int QueueNumber { get; set; }
        [DataMember]
        public int BadgeNumber { get; set; }
        [DataMember]
        public string CellNum { get; set; }
    }
}
