/*
 * Data contract returned as a list by GetCompanyDeniedForEmptyExport, pairing a company name with
 * an authorization flag, container type, height and date.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj
{
    [DataContract]
    public class CompanyDeniedForEmpty
    {
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool Autorized { get; set; } 

        [DataMember]
        public string ContainerType { get; set; }

        [DataMember]
        public string ContainerHeight { get; set; }

        /// <summary>
        /// Non-nullable, so an instance whose date was never set holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DateRif { get; set; }
    }

}
