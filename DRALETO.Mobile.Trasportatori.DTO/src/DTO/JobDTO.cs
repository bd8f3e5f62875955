/*
 * Describes one container job and is serialized by DataContract, with its full/empty and
 * import/export enums coming from the Core.Enum namespace; ToString renders the job as a single
 * line of text.
 */
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using System.Runtime.Serialization;

namespace DRALETO.Mobile.Trasportatori.DTO
{
    [DataContract]
    public class JobDTO
    {
        #region Properties
        [DataMember]
        public string Booking { get; set; }

        [DataMember]
        public string ContainerCod { get; set; }

        [DataMember]
        public FullEmptyEnum FullEmpty { get; set; }

        [DataMember]
        public string ContainerType { get; set; }

        [DataMember]
        public decimal Height { get; set; }

        [DataMember]
        public string Forwarder { get; set; }

        [DataMember]
        public ImportExportEnum ImportExport { get; set; }

        /// <summary>
        /// Used on Nave imports bookings
        /// </summary>
        [DataMember]
        public string Pin { get; set; }
        #endregion

        /// <summary>
        /// Lists every field except Pin, in Name [value] form, so Pin never appears in this text;
        /// enum values print by name and Height uses the current culture's decimal format.
        /// </summary>
        public override string ToString()
        {
            return $"Booking [{Booking}] - ContainerCod [{ContainerCod}] - FullEmpty [{FullEmpty}] - ContainerType [{ContainerType}] - Height [{Height}] - Forwarder [{Forwarder}] - ImportExport [{ImportExport}]";
        }
    }
}
