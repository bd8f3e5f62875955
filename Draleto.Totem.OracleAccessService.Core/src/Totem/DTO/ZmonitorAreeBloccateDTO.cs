/*
 * Serializable contract for one row that tracks notices about blocked areas. It holds a decimal
 * id, the PreavvisoSequence, the insert date, a state, a badge, a channel, a cell number and the
 * area.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem.DTO
{
    [Serializable]
    [DataContract]
    public class ZmonitorAreeBloccateDTO
    {
        [DataMember]
        public decimal Id { get; set; }
        [DataMember]
        public decimal PreavvisoSequence { get; set; }
        [DataMember]
        public DateTime DateInsert { get; set; }
        [DataMember]
        public string State { get; set; }
        /// <summary>
        /// Only the notification date is nullable; an unset value means no notification time is
        /// recorded. DateInsert is always present.
        /// </summary>
        [DataMember]
        public DateTime? NotificationDate { get; set; }
        [DataMember]
        public decimal BadgeId { get; set; }
        [DataMember]
        public string NotificationChannel { get; set; }
        [DataMember]
        public string NumCell { get; set; }
        [DataMember]
        public string Area { get; set; }
    }
}
