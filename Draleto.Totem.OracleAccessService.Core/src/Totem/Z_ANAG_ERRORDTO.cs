/*
 * Serializable row of four string fields, APPLICAZIONE, COD_ERRORE, DES_ERRORE and FLG_DI_STATO,
 * with no typed flag or numeric code.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class Z_ANAG_ERRORDTO
    {
        [DataMember]
        public String APPLICAZIONE { get; set; }

        [DataMember]
        public String COD_ERRORE { get; set; }

        [DataMember]
        public String DES_ERRORE { get; set; }

        [DataMember]
        public String FLG_DI_STATO { get; set; }
    }
}
