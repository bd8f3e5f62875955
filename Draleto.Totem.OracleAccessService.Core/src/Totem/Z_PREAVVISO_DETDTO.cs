using System;
using System.Globalization;
using System.Runtime.Serialization;
using Draleto.Totem.OracleAccessService.Core.Totem.DTO;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    /// <summary>
    /// Pre-advised container detail row. The string properties without DataMember are computed from
    /// the stored fields and are not sent by the data contract serializer.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_DETDTO
    {
        /// <summary>
        ///     Per ottenere l'intc_ext extradaro
        /// </summary>
        [DataMember]
        public string PIN { get; set; }

        /// <summary>
        ///     Il dettaglio dei dati intc_ext
        /// </summary>
        [DataMember]
        public Z_PREAVVISO_DET_INTC_EXTDTO IntcDetails { get; set; } = new Z_PREAVVISO_DET_INTC_EXTDTO();

        /// <summary>
        /// Together with SEQUENCE_DET this identifies the row. The nested IntcDetails carries the
        /// same pair as Sequence and SequenceDet.
        /// </summary>
        [DataMember]
        public decimal SEQUENCE { get; set; }

        [DataMember]
        public string EPORT_ID { get; set; }

        [DataMember]
        public string COD_CONTAINER { get; set; }

        [DataMember]
        public string COD_TIPOCNTR { get; set; }

        [DataMember]
        public decimal? LUNGHEZZA { get; set; }

        [DataMember]
        public string TIPOLOGIA { get; set; }

        [DataMember]
        public decimal? ALTEZZA { get; set; }

        [DataMember]
        public string TYP_IMPEXP { get; set; }

        [DataMember]
        public string COD_SPEDIZ { get; set; }

        [DataMember]
        public string COD_CLIENT { get; set; }

        [DataMember]
        public string NUM_DOCUMENTO { get; set; }

        /// <summary>
        /// Has no DataMember, so the value is dropped when the data contract serializer sends this
        /// object.
        /// </summary>
        public DateTime? DTA_INSERT { get; set; }

        [DataMember]
        public string USER_INSERT { get; set; }

        /// <summary>
        /// Has no DataMember either, so it does not travel over the data contract.
        /// </summary>
        public DateTime? DTA_UPDATE { get; set; }

        [DataMember]
        public string USER_UPDATE { get; set; }

        [DataMember]
        public DateTime? DTA_DELETE { get; set; }

        [DataMember]
        public string USER_DELETE { get; set; }

        [DataMember]
        public string FLAG_LETTURA { get; set; }

        [DataMember]
        public string COD_ERRORE { get; set; }

        /// <summary>
        /// Non-nullable: if no value is set, it is sent as 0.
        /// </summary>
        [DataMember]
        public decimal PROGR { get; set; }

        [DataMember]
        public string FLAG_VUOTO { get; set; }

        /// <summary>
        /// Whole number, while PESO_LORDO is decimal. PESO_NETTO_STRING turns null and non-positive
        /// values into an empty string.
        /// </summary>
        [DataMember]
        public int? PESO_NETTO { get; set; }

        [DataMember]
        public string LINE { get; set; }

        [DataMember]
        public decimal? PESO_LORDO { get; set; }

        [DataMember]
        public decimal SEQUENCE_DET { get; set; }

        [DataMember]
        public string INFO_STATUS_CODE { get; set; }

        [DataMember]
        public string PREV_INFO_STATUS_CODE { get; set; }

        /// <summary>Property Description...
        ///     Gets or Sets CycleType
        /// </summary>
        [DataMember]
        public CTCSOperation CycleType { get; set; }

        [DataMember]
        public string AREABLOCK { get; set; }
        /// <summary>
        /// This is a separate member from PIN. The data contract treats the two names as different
        /// members because names are case-sensitive.
        /// </summary>
        [DataMember]
        public string Pin { get; set; }
        [DataMember]
        public string INFO_DESCR { get; set; }
        /// <summary>
        /// Non-nullable: if never set, it is sent as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime INFO_TIMESTAMP { get; set; }
        /// <summary>
        /// Informazione che indica se è stata inviata la notifica al gate
        /// </summary>
        [DataMember]
        public bool GateNotificationStatus { get; set; }
        /// <summary>
        /// Dati dell'ultimo messaggio inviato al gate
        /// </summary>
        [DataMember]
        public string LastZPreavvisoLogMessage { get; set; }

        /// <summary>
        /// "1" gives "E" and any other value, null included, gives "F". For example, "0" gives "F".
        /// </summary>
        public virtual string FE { get { return FLAG_VUOTO == "1" ? "E" : "F"; } }

        /// <summary>
        ///     Non cambiare il formato questo è riutilizzato nel user control del CruscottoMercijet per visualizzare anche la
        ///     struttura container estesa
        /// </summary>
        public virtual string TIPO
        {
            get
            {
                var cod_tipocntr = COD_TIPOCNTR;
                if (string.IsNullOrWhiteSpace(cod_tipocntr)) cod_tipocntr = new string(' ', 4);
                if (cod_tipocntr.Length < 4) cod_tipocntr = cod_tipocntr.PadRight(4);
                // Invariant culture keeps the dot as the decimal separator. For example, length
                // 20, height 8.6, type "DV", code "22G1" gives "20 8.6 DV 22G1".
                return string.Format(CultureInfo.InvariantCulture, "{0,2:00} {1,3:0.0} {2} {3}", LUNGHEZZA
                    , ALTEZZA
                    , TIPOLOGIA
                    , COD_TIPOCNTR);
            }
        }

        public virtual string ERRORDATA
        {
            get
            {
                // Pipe-separated, with null parts left empty. For example, "1|E01|123|" when there
                // is no last log message.
                return string.Format("{0}|{1}|{2}|{3}", FLAG_LETTURA
                    , COD_ERRORE,
                    EPORT_ID,
                    LastZPreavvisoLogMessage);
            }
        }

        /// <summary>
        /// Unlike TIPO, this prints the height with its default decimal format and ends with the
        /// code padded to 4 characters. For example, "20 8.6 DV 22G1" or "20 8.6 DV 22  ".
        /// </summary>
        public string CombinazioneCtcs
        {
            get
            {
                var tipoCntr = COD_TIPOCNTR;
                if (string.IsNullOrEmpty(tipoCntr)) tipoCntr = new string(' ', 4);
                if (tipoCntr.Length < 4) tipoCntr = tipoCntr.PadRight(4);
                // A null LUNGHEZZA prints two blanks. A null ALTEZZA or TIPOLOGIA prints an empty
                // string.
                return string.Format(CultureInfo.InvariantCulture,
                    "{0,2:00} {1} {2} {3}", LUNGHEZZA, ALTEZZA, TIPOLOGIA, tipoCntr);
            }
        }

        public virtual string PESO_NETTO_STRING
        {
            // Zero and negative weights are shown as empty, the same as null.
            get { return PESO_NETTO.HasValue && PESO_NETTO > 0 ? PESO_NETTO.ToString() : string.Empty; }
        }

        /// <summary>
        ///     Se il valore di PESO_LORDO è null allora torno una stringa vuota, questo serve ad evitare il seguente errore ad
        ///     eportservice: ORA-06502: PL/SQL: numeric or value error Il campo rimane vuoto in ExportTrafic e RGODTln se son
        ///     vuoti i valori di PESO_LORDO (non viene considerata l'entry nel File)
        /// </summary>
        public virtual string PESO_LORDO_STRING
        {
            get
            {
                // Zero and negative values also give an empty string, not only null.
                return PESO_LORDO != null && PESO_LORDO.Value > 0 ? PESO_LORDO.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// For example, shipper "ABC" and container "MSCU1234567" give "ABC|MSCU1234567".
        /// </summary>
        public virtual string SPEDIZDATA => string.Format("{0}|{1}", COD_SPEDIZ, COD_CONTAINER);
    }
}
