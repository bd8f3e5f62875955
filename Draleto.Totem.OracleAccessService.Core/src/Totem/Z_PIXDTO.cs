/*
 * Serializable request/response record that links a container booking to request and response ids,
 * APERAK codes and file names, with an internal status, timestamp and notes.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class Z_PIXDTO
    {
        [DataMember]
        public String REQUEST_UID { get; set; }

        [DataMember]
        public String COREOR_MESSAGE_ID { get; set; }

        [DataMember]
        public String COD_CONTAINER { get; set; }

        [DataMember]
        public String CONTAINER_BOOKING_ID { get; set; }

        /// <summary>
        /// Non-nullable, so every row carries a request code.
        /// </summary>
        [DataMember]
        public Decimal REQUEST_APERAK_CODE { get; set; }

        [DataMember]
        public String CONTAINER_BOOKING_FILE_NAME { get; set; }

        [DataMember]
        public String RESPONSE_UID { get; set; }

        /// <summary>
        /// Nullable, so the response code stays null until a response is recorded.
        /// </summary>
        [DataMember]
        public Decimal? RESPONSE_APERAK_CODE { get; set; }

        [DataMember]
        public String COREOR_APERAK_FILE_NAME { get; set; }

        /// <summary>
        /// Plain Int32, which defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public Int32 INTERNAL_STATUS { get; set; }

        /// <summary>
        /// Non-nullable, so an unset timestamp serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime TS { get; set; }

        [DataMember]
        public String APERAK_NOTE { get; set; }

        [DataMember]
        public string PIVA_SENDER { get; set; }

        [DataMember]
        public string VIAGGIO_DRALETO { get; set; }

        [DataMember]
        public string INTERNAL_NOTE { get; set; }
    }
}
