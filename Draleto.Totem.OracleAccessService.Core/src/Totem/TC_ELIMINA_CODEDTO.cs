/*
 * Serializable queue-entry row keyed by a decimal ID, with a required start time and nullable end,
 * call time, queue number, counter number and preavviso id.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_ELIMINA_CODEDTO
    {
        [DataMember]
        public Decimal ID { get; set; }

        [DataMember]
        public String ID_COSTRUTTORE { get; set; }

        [DataMember]
        public DateTime DATAORA_INI { get; set; }

        /// <summary>
        /// Null until the entry has an end time.
        /// </summary>
        [DataMember]
        public DateTime? DATAORA_FIN { get; set; }

        [DataMember]
        public String TIPO_CODA { get; set; }

        [DataMember]
        public Int16? NUM_CODA { get; set; }

        [DataMember]
        public String STATO_CODA { get; set; }

        /// <summary>
        /// Byte? limits this to 0..255, narrower than the Int16? used for the same field in
        /// V_TC_CURRENT_SERVED_TICKETDTO.
        /// </summary>
        [DataMember]
        public Byte? NUM_SPORTELLO { get; set; }

        [DataMember]
        public Decimal? ID_PREAVVISO { get; set; }

        [DataMember]
        public String ID_EPORT { get; set; }

        [DataMember]
        public DateTime? DATAORA_CALL { get; set; }

        [DataMember]
        public String EMITTED_BY { get; set; }
    }
}
