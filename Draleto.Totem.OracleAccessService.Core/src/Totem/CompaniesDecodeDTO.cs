/*
 * Serializable record pairing a decimal Id and a company code with free text and one boolean flag,
 * each exposed as a data member.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class CompaniesDecodeDTO
    {
        [DataMember]
        public Decimal Id { get; set; }
        [DataMember]
        public string CompanyCode { get; set; }
        [DataMember]
        public string FreeText { get; set; }
        [DataMember]
        public bool ExixtsOnCtcs { get; set; }
    }
}
