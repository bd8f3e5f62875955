/*
 * Serializable contract linking a Sequence and a decimal badge id to driver data: the CodPatente
 * value, where and when it was issued, and the driver's name.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem.DTO
{
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_INTC_EXTDTO
    {
        [DataMember]
        public decimal Sequence { get; set; }

        [DataMember]
        public decimal IdBadge { get; set; }

        [DataMember]
        public string CodPatente { get; set; }

        [DataMember]
        public string PlaceOfIssue { get; set; }

        /// <summary>
        /// The issue date is kept as a string, so nothing here parses or checks it as a date.
        /// </summary>
        [DataMember]
        public string DateOfIssue { get; set; }

        [DataMember]
        public string DriverName { get; set; }
    }
}
