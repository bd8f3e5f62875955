/*
 * Serializable record with an integer Id, a From/To time span and a MaxPeople limit. The type
 * itself enforces neither From before To nor any range on MaxPeople.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class DailyAffluenceConfigurationDTO
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public DateTime From { get; set; }
        [DataMember]
        public DateTime To { get; set; }
        [DataMember]
        public int MaxPeople { get; set; }
    }
}
