using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.GateNotification
{
    /// <summary>
    /// Informazioni Anagrafiche della Compagnia
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyDTO: Md5Signed
    {
        /// <summary>
        /// Nome compagnia null se non fault
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// CodSpedizioniere (il campo in oracle si chiama PIVA)
        /// </summary>
        [DataMember]
        public string PIVA { get; set; }
    }
}
