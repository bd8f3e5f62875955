/*
 * Serializable flat record of one person keyed by the decimal ID_PERSONA, made of string fields,
 * two nullable dates and a photo byte array. Every property is a data member, so the whole record,
 * photo included, travels in each serialized instance.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class PERSONEDTO
    {
        [DataMember]
        public Decimal ID_PERSONA { get; set; }

        [DataMember]
        public String COGNOME { get; set; }

        [DataMember]
        public String NOME { get; set; }

        /// <summary>
        /// Nullable, so a missing date serializes as null rather than as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DATA_NASCITA { get; set; }

        [DataMember]
        public String MATRICOLA { get; set; }

        [DataMember]
        public String COD_PATENTE { get; set; }

        [DataMember]
        public DateTime? DATA_PATENTE { get; set; }

        [DataMember]
        public String COM_PATENTE { get; set; }

        [DataMember]
        public String COD_CARTA_IDENTITA { get; set; }

        [DataMember]
        public String PAR_IVA { get; set; }

        [DataMember]
        public String RAG_SOC { get; set; }

        [DataMember]
        public String AUTOTRASPORTATORE { get; set; }

        [DataMember]
        public String NAZIONE { get; set; }

        /// <summary>
        /// Raw image bytes held inline; a null array means no photo is present.
        /// </summary>
        [DataMember]
        public Byte[] FOTO { get; set; }

        [DataMember]
        public String COD_PATENTE_DRALETO { get; set; }

        [DataMember]
        public String CONTATTO_DRALETO { get; set; }

        [DataMember]
        public string NUM_DOCUMENTO_ALTRO { get; set; }

        [DataMember]
        public string TARGA_VETTURA { get; set; }
    }
}
