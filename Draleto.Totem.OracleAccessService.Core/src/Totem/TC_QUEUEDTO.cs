/*
 * Serializable queue definition with a code, a description, two color strings, an optional
 * priority level and a call-stack size. V_TC_BO_QUEUESTATUSDTO.CreateEmptyElement copies its
 * COD_QUEUE and DESCRIPTION.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_QUEUEDTO
    {
        [DataMember]
        public string COD_QUEUE { get; set; }
        [DataMember]
        public string DESCRIPTION { get; set; }
        [DataMember]
        public string FOREGROUNDCOLOR { get; set; }
        [DataMember]
        public string BACKGROUNDCOLOR { get; set; }
        /// <summary>
        /// Nullable, so a queue may carry no priority level.
        /// </summary>
        [DataMember]
        public decimal? PRIORITY_LEVEL_ID { get; set; }
        [DataMember]
        public decimal CALLSTACKELEMENTS { get; set; }
        [DataMember]
        public string ALLOWRETURN { get; set; }
    }
}
