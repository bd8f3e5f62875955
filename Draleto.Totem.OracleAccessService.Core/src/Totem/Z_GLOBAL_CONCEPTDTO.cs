/*
 * Serializable row keyed by a client code and a reference date, with string attributes and two
 * optional dates.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class Z_GLOBAL_CONCEPTDTO
    {
        [DataMember]
        public String COD_CLIENT { get; set; }

        /// <summary>
        /// The only non-nullable date here, so it always serializes a value, DateTime.MinValue when
        /// never set.
        /// </summary>
        [DataMember]
        public DateTime DATA_RIF { get; set; }

        [DataMember]
        public DateTime? DATA_SIS { get; set; }

        [DataMember]
        public String TIPO { get; set; }

        [DataMember]
        public String ALTEZZA { get; set; }

        [DataMember]
        public String AUTOR { get; set; }

        [DataMember]
        public DateTime? DATA_MOD { get; set; }
    }
}
