/*
 * Serializable row keyed by a decimal SEQUENCE with four string fields. ALTEZZA and LUNGHEZZA are
 * kept as text, so any numeric use needs parsing.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class Z_MTIDTO
    {
        [DataMember]
        public Decimal SEQUENCE { get; set; }

        [DataMember]
        public String AUTOR { get; set; }

        [DataMember]
        public String TYPE { get; set; }

        [DataMember]
        public String ALTEZZA { get; set; }

        [DataMember]
        public String LUNGHEZZA { get; set; }
    }
}
