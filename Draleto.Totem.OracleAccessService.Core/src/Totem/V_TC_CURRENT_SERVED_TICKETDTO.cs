/*
 * Serializable row of the currently served ticket with the same fields as TC_ELIMINA_CODEDTO,
 * minus ID and EMITTED_BY.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class V_TC_CURRENT_SERVED_TICKETDTO
    {
        [DataMember]
        public String ID_COSTRUTTORE { get; set; }

        [DataMember]
        public DateTime DATAORA_INI { get; set; }

        [DataMember]
        public DateTime? DATAORA_FIN { get; set; }

        [DataMember]
        public String TIPO_CODA { get; set; }

        [DataMember]
        public Int16? NUM_CODA { get; set; }

        [DataMember]
        public String STATO_CODA { get; set; }

        /// <summary>
        /// Int16? here, wider than the Byte? in TC_ELIMINA_CODEDTO, so a value above 255 will not
        /// fit that type.
        /// </summary>
        [DataMember]
        public Int16? NUM_SPORTELLO { get; set; }

        [DataMember]
        public Decimal? ID_PREAVVISO { get; set; }

        [DataMember]
        public String ID_EPORT { get; set; }

        [DataMember]
        public DateTime? DATAORA_CALL { get; set; }
    }
}
