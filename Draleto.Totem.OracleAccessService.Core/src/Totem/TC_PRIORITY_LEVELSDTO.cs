/*
 * Serializable row of three decimal values, an id, a frequency and a level, plus a string code,
 * each exposed as a data member.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_PRIORITY_LEVELSDTO
    {
        [DataMember]
        public Decimal PRIORITY_ID { get; set; }

        [DataMember]
        public Decimal FREQUENCY { get; set; }

        [DataMember]
        public Decimal PRIORITY_LEVEL { get; set; }

        [DataMember]
        public String PRIORITY_CODE { get; set; }
    }
}
