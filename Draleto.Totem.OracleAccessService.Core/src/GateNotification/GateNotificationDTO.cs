/*
 * Holds a gate notification (terminal, voyage, gate position, sender, driver, vehicle plates and
 * cargo items) as a DataContract type, plus a small result record for a processed notification.
 * GateNotificationDTO derives from Md5Signed, so its MD5 property hashes the serialized object,
 * including every nested cargo. Its ManageMyGenerics override turns the list-valued properties
 * into pipe-joined strings, using each cargo's own MD5 for Cargos. GateNotificationOperativeInfo
 * does not derive from Md5Signed and has no hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Draleto.Totem.OracleAccessService.Core.GateNotification
{
    /// <accessor type="SOAP" />
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GateNotificationDTO : Md5Signed
    {
        /// <see cref="Md5Signed.ManageMyGenerics"/>
        protected override string ManageMyGenerics(System.Reflection.PropertyInfo item)
        {
            // Joins plates with "|", so ["AB123CD","EF456GH"] becomes "AB123CD|EF456GH" and an
            // empty list gives "". A null list makes string.Join throw ArgumentNullException, and
            // a plate that itself contains "|" cannot be told apart from two plates.
            if (item.Name == nameof(TractorPlates) || item.Name == nameof(TractorPlates) || item.Name == nameof(TrailerPlates))
            {
                return string.Join(
                    "|",
                    (IEnumerable<string>) (item.GetValue(this) as List<string>));
            }

            // Each cargo is reduced to its MD5, so the result depends on cargo order and on every
            // serialized field of each cargo. A null Cargos makes Select throw
            // ArgumentNullException.
            if (item.Name == nameof(Cargos))
            {
                return string.Join(
                    "|",
                    (item.GetValue(this) as IEnumerable<VarcoNotificationDetailDTO>).Select(t => t.MD5));
            }

            // Any property not matched above ends here, so a new list-valued property needs its
            // own branch.
            throw new Exception($"Unexpected generic for [{item.Name}]");
        }

        #region Properties

        /// <summary>
        /// Identificativo externo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ReferenceNumber { get; set; }

        /// <summary>
        /// Partita Iva del terminal
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TerminalPiva { get; set; }


        /// <summary>
        /// Imbarco o sbarco (true sbarco  o porto, false imbarco o banchina)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int HarborGate { get; set; }

        /// <summary>
        /// Id del viaggio o escalenn (O200 viaggio)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long VoyageId { get; set; }
        /// <summary>
        /// Travels next to VoyageId as its own member, and nothing in this class ties its value to
        /// VoyageId.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool VoyageIdSpecified { get; set; }
        /// <summary>
        /// Data di riferimento (IMBARCO (partenza giorno prima), SBARCO(arrivo a Verona))
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime RefDate { get; set; }

        /// <summary>
        /// Distanza dal gate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Distance { get; set; }

        /// <summary>
        /// Latitudine gate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Latitude { get; set; }

        /// <summary>
        /// Longitudine gate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Longitude { get; set; }

        /// <summary>
        /// True sbarco o false imbarco
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsHarborGate { get; set; }

        /// <summary>
        /// Data di nuova stimata di arrivo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime Eta { get; set; }

        /// <summary>
        /// Codice di idendificazione dell'azienda che invia l'evento
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public CompanyDTO Sender { get; set; }

        /// <summary>
        /// Codice utente app Gate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SenderUserId { get; set; }

        /// <summary>
        /// Nullable, unlike RefDate and Eta, so either bound of the arrival window can be left out,
        /// and nothing here checks that From precedes To.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? ForecastArrivalDateFrom { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime? ForecastArrivalDateTo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DriverLastName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DriverName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PortPermissionNumber { get; set; }

        /// <summary>
        /// Is read by ManageMyGenerics through an as List&lt;string&gt; cast and joined with "|",
        /// as is TrailerPlates.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> TractorPlates { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<string> TrailerPlates { get; set; }


        [System.Runtime.Serialization.DataMember]
        public CompanyDTO Transport { get; set; }

        /// <summary>
        /// If this holds a lazy query, MD5 and ManageMyGenerics enumerate it again on every call.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<VarcoNotificationDetailDTO> Cargos { get; set; }




        #endregion
    }

    /// <summary>
    /// Is a plain record of the outcome for one notification: the IdPreavviso id, completion,
    /// existence and error flags, and collected error texts.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GateNotificationOperativeInfo
    {
        [System.Runtime.Serialization.DataMember]
        public int IdPreavviso { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool NotificationCompleted { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool NotificationExists { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool Error { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string EportId { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> ErrorContainer { get; set; }
    }
}
