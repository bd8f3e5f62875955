/*
 * Serializable contract that pairs an Operator string with an integer Counter, and has no
 * behaviour of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [Serializable]
    [DataContract]
    public class OneStopOfficeAccessCounterByZoneDTO
    {
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public int Counter { get; set; }
    }
}
