/*
 * Serializable record holding a single company code string and nothing else.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class CompaniesDTO
    {
        [DataMember]
        public string CompanyCode { get; set; }
    }
}
