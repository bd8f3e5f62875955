using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    /// <summary>
    /// Queue status row for the back office; the counts are nullable.
    /// </summary>
    [DataContract, Serializable]
    public class V_TC_BO_QUEUESTATUSDTO
    {
        [DataMember]
        public String COD_QUEUE { get; set; }

        [DataMember]
        public decimal CALLSTACKELEMENTS { get; set; }

        [DataMember]
        public decimal FREQUENCY { get; set; }

        [DataMember]
        public Decimal? NUMERO_DA_CHIAMARE { get; set; }

        [DataMember]
        public Decimal? NUMERI_IN_CODA { get; set; }

        [DataMember]
        public Decimal? NUMERI_SERVITI { get; set; }

        [DataMember]
        public Decimal? NUMERI_FUTURI { get; set; }

        [DataMember]
        public String DESCRIPTION { get; set; }

        /// <summary>
        /// Builds a zero-count row for a queue that has no status row, so each queue still appears
        /// once; it throws if queue is null.
        /// </summary>
        public static V_TC_BO_QUEUESTATUSDTO CreateEmptyElement(TC_QUEUEDTO queue)
        {
            // FREQUENCY, CALLSTACKELEMENTS and NUMERI_FUTURI are not set: the first two stay 0 and
            // NUMERI_FUTURI stays null, not 0.
            return new V_TC_BO_QUEUESTATUSDTO
            {
                COD_QUEUE = queue.COD_QUEUE,
                NUMERI_IN_CODA = default(decimal),
                NUMERI_SERVITI = default(decimal),
                NUMERO_DA_CHIAMARE = default(decimal),
                DESCRIPTION = queue.DESCRIPTION
            };
        }
    }
}
