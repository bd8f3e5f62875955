/*
 * Serializable result pairing a full-auto flag with the name of a queue as text.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class IsFullAutoResult
    {
        [DataMember]
        public bool IsFullAuto { get; set; }
        [DataMember]
        public string Queue { get; set; }
    }
}
