/*
 * Data contract carrying one mobile configuration record, located by application, platform and
 * version, with an end date, endpoint, environment, context and archive flag.
 */
using System;
using System.Runtime.Serialization;
namespace DRALETO.Configuration.Service.DTO
{
    /// <summary>
    /// Both DataContract and Serializable are applied, so the class works with WCF data contract
    /// serialization and with runtime serialization.
    /// </summary>
    [DataContract]
    [Serializable]
    public class MobileRawConfigDTO
    {
        [DataMember]
        public System.Decimal Id { get; set; }
        [DataMember]
        public string ApplicationCode { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public string Platform { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public string EndPoint { get; set; }
        [DataMember]
        public string Environment { get; set; }
        [DataMember]
        public string Context { get; set; }
        [DataMember]
        public Boolean Archived { get; set; }
    }
}
