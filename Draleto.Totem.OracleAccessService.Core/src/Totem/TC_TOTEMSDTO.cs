/*
 * Serializable row of three strings naming a totem and holding its ABILITATO and MODOPASSIVO
 * values as text.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_TOTEMSDTO
    {
        [DataMember]
        public String NOMETOTEM { get; set; }

        [DataMember]
        public String ABILITATO { get; set; }

        [DataMember]
        public String MODOPASSIVO { get; set; }
    }
}
