/*
 * Serializable contract with extra details for a person, identified by a decimal PersonId. It
 * holds patent text with an optional date, a cell number, issuer, operator, a Temporary value held
 * as a string rather than a flag, an email and a note.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem.DTO
{
    [Serializable]
    [DataContract]
    public class PersoneExtraInfoDTO 
    {
        [DataMember]
        public decimal PersonId { get; set; }
        [DataMember]
        public string PatenteAdr { get; set; }
        [DataMember]
        public DateTime? DataPatenteAdr { get; set; }
        [DataMember]
        public string CellNumber { get; set; }
        [DataMember]
        public string EmittedBy { get; set; }
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public string Temporary { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Note { get; set; }
    }
}
