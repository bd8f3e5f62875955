/*
 * Serializable pair of a queue code and a nullable decimal count that is null when no count is
 * supplied.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class V_TC_FUTURE_TICKETDTO
    {
        [DataMember]
        public String COD_QUEUE { get; set; }

        [DataMember]
        public Decimal? FUTURETICKETCOUNT { get; set; }
    }
}
