namespace DRALETO.TAS.DB2AccessService.Core.ResponseObj
{
    using System.Runtime.Serialization;

    /// <summary>
    /// One forwarder record from a forwarder lookup, identified by its code and Piva.
    /// </summary>
    [DataContract]
    public class Forwarder
    {
        /// <summary>
        /// Forwarder name
        /// </summary>
        [DataMember]
        public string ForwarderName { get; set; }

        /// <summary>
        /// Forwarder code
        /// </summary>
        [DataMember]
        public string ForwarderCode { get; set; }

        /// <summary>
        /// External code Piva
        /// </summary>
        [DataMember]
        public string ForwarderPiva { get; set; }
    }
}
