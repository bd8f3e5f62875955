/*
 * Serializable pair naming a queue and a number held as Int16, which caps Number at 32767.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class QueueCallInfo
    {
        [DataMember]
        public String NameQueue { get; set; }
        [DataMember]
        public Int16 Number { get; set; }
    }
}
