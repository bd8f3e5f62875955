/*
 * Serializable preavviso header keyed by a decimal SEQUENCE, with truck, badge and carrier data,
 * audit dates and users, optional file ids, and a list of detail rows plus an optional extension
 * record. Details and ZPreavvisoIntcExt come from the DTO namespace and are serialized with the
 * header, so one object carries the whole notice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Draleto.Totem.OracleAccessService.Core.Totem.DTO;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class Z_PREAVVISODTO
    {
        [DataMember]
        public Decimal SEQUENCE { get; set; }

        [DataMember]
        public String EPORTID { get; set; }

        [DataMember]
        public String FUNC_ID { get; set; }

        [DataMember]
        public String MESSAGE_ID { get; set; }

        [DataMember]
        public String VIAGGIO_CAMION { get; set; }

        /// <summary>
        /// Nullable, so a notice may have no call card.
        /// </summary>
        [DataMember]
        public Decimal? CALL_CARD { get; set; }

        [DataMember]
        public String COD_TARGA { get; set; }

        /// <summary>
        /// Non-nullable, so an unset badge reads as 0.
        /// </summary>
        [DataMember]
        public Decimal ID_BADGE { get; set; }

        [DataMember]
        public DateTime DTA_ARRIVO { get; set; }

        [DataMember]
        public String TELEPASS_ID { get; set; }

        [DataMember]
        public String COD_TRASP { get; set; }

        [DataMember]
        public String DES_TRASP { get; set; }

        [DataMember]
        public DateTime DTA_INSERT { get; set; }

        [DataMember]
        public DateTime DTA_ULTIMA_VAR { get; set; }

        [DataMember]
        public String USER_INSER { get; set; }

        [DataMember]
        public String USER_ULTIMA_VAR { get; set; }

        public DateTime? DTA_DELETE { get; set; }

        [DataMember]
        public String USER_DELETE { get; set; }

        [DataMember]
        public String FLAG_LETTURA { get; set; }

        [DataMember]
        public DateTime? STARTTIMEFRAME { get; set; }

        /// <summary>
        /// Both file ids are nullable and stay null when no file is attached.
        /// </summary>
        [DataMember]
        public decimal? SlipFileId { get; set; }

        [DataMember]
        public decimal? A4FileId { get; set; }
        [DataMember]
        public Int32? GateNotificationID { get; set; }
        /// <summary>
        /// Starts as an empty list in code, but DataContract deserialization skips initializers, so
        /// an incoming header without details may leave it null.
        /// </summary>
        [DataMember]
        public List<Z_PREAVVISO_DETDTO> Details { get; set; } = new List<Z_PREAVVISO_DETDTO>();

        /// <summary>
        /// Has no initializer, so it is null unless assigned.
        /// </summary>
        [DataMember]
        public Z_PREAVVISO_INTC_EXTDTO ZPreavvisoIntcExt { get; set; }
    }
}
