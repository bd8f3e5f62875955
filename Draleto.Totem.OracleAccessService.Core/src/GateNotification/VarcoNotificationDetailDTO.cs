/*
 * Describes one cargo item of a gate notification and inherits the MD5 fingerprint from Md5Signed,
 * which GateNotificationDTO uses to stand for each cargo. CargoReference and Booking keep the raw
 * text in public fields and normalize it on every read, so serialized values and the hash see the
 * cleaned form. IsImport is derived from Cycle and, with the other fields, feeds a one-line
 * ToString for logs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draleto.Totem.OracleAccessService.Core.NotificaVarco.Enum;

namespace Draleto.Totem.OracleAccessService.Core.GateNotification
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class VarcoNotificationDetailDTO : Md5Signed
    {
        /// <summary>Wrapping property of <see cref="CargoReference"/></summary>
        public string cargoReference;

        /// <summary>Wrapping property of <see cref="Booking"/></summary>
        public string booking;

        /// <see cref="Md5Signed.ManageMyGenerics(System.Reflection.PropertyInfo)"/>
        protected override string ManageMyGenerics(System.Reflection.PropertyInfo item)
        {
            // Seals is declared as IEnumerable<string> but is read through as List<string>. Any
            // other sequence, such as an array, becomes null here, and string.Join then throws
            // ArgumentNullException.
            if (item.Name == nameof(Seals))
            {
                return string.Join(
                    "|",
                    (IEnumerable<string>) (item.GetValue(this) as List<string>));
            }

            // Every property other than Seals is rejected with an exception.
            throw new Exception($"Unexpected generic for [{item.Name}]");
        }

        [System.Runtime.Serialization.DataMember]
        public GateNotificationCargoType CargoType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CargoReference
        {
            get
            {
                // Null stays null. Otherwise Environment.NewLine is removed, the text is trimmed
                // and then upper-cased: "  abcu1234567" plus a trailing newline reads as
                // "ABCU1234567".
                return cargoReference?.Replace(Environment.NewLine, string.Empty).Trim().ToUpperInvariant();
            }
            set
            {
                // Stores the value unchanged, so the field keeps whatever was set and only reads
                // are normalized.
                cargoReference = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public GateNotificationCycleType Cycle { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string VoyageNumber { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Booking
        {
            get
            {
                // Uses the same normalization as CargoReference, so " bk-01 " reads as "BK-01".
                return booking?.Replace(Environment.NewLine, string.Empty).Trim().ToUpperInvariant();
            }
            set
            {
                booking = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public string Description { get; set; }
        [System.Runtime.Serialization.DataMember]
        public CompanyDTO Terminal { get; set; }
        [System.Runtime.Serialization.DataMember]
        public CompanyDTO Agent { get; set; }
        [System.Runtime.Serialization.DataMember]
        public IEnumerable<string> Seals { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool Empty { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BillOfLading { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal Vgm { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal TransportWeigth { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool DeliveryOrder { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Note { get; set; }
        [System.Runtime.Serialization.DataMember]
        public ContainerInfoDTO Container { get; set; }
        [System.Runtime.Serialization.DataMember]
        public CompanyDTO Forwarder { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string PinCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TerminalWithdrawalCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string DeliveryNumber { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Status { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int GateNotificationId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public CompanyDTO GateForwarder { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool EntranceAuthRequest { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool EntranceAuthRequestSpecified { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ItemId { get; set; }
        /// <summary>
        /// Has no DataMember, so it is left out of the DataContract form and, under Json.NET's
        /// opt-in handling of DataContract types, out of the MD5, yet it still appears in ToString.
        /// </summary>
        public string OrderReferenceFromCTCS { get; set; }

        /// <summary>
        /// Counts IMPORT and EMPTY_RELEASE_OUT as import, and every other Cycle value prints as
        /// EXPORT in ToString.
        /// </summary>
        public bool IsImport => Cycle == GateNotificationCycleType.IMPORT || Cycle == GateNotificationCycleType.EMPTY_RELEASE_OUT;

        public override string ToString()
        {
            // With CargoReference "ABCU1234567", Cycle IMPORT, Empty false and a null Booking,
            // this starts "[ABCU1234567] [IMPORT] [FULL] [Booking:]", since null interpolates as
            // empty text.
            return $"[{CargoReference}] [{(IsImport ? "IMPORT" : "EXPORT")}] [{(Empty ? "EMPTY" : "FULL")}] [Booking:{Booking}] [DeliveryNumber:{DeliveryNumber}] [DeliveryNumberFromPix:{OrderReferenceFromCTCS}]";
        }
    }
}
