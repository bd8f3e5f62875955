/*
 * Serializable contract for one Z_PREAVVISO log entry. It holds a decimal id, an optional date,
 * the EPORT_ID, an ACTION, the TARGA, order reference, container, message id and optional event
 * id.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_LOGDTO
    {
        [DataMember]
        public decimal LOG_ID { get; set; }

        [DataMember]
        public DateTime? LOG_DATE { get; set; }

        [DataMember]
        public string EPORT_ID { get; set; }

        [DataMember]
        public string ACTION { get; set; }

        [DataMember]
        public string TARGA { get; set; }

        [DataMember]
        public string ORDER_REF { get; set; }

        [DataMember]
        public string CONTAINER { get; set; }

        [DataMember]
        public string MESSAGE_ID { get; set; }

        [DataMember]
        public decimal? EVENT_ID { get; set; }

        /// <summary>
        /// The logged payload is held as raw bytes, and no text encoding is applied here.
        /// </summary>
        [DataMember]
        public byte[] LOG_DATA { get; set; }
    }
}
