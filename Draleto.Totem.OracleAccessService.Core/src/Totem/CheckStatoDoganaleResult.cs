/*
 * Carries the outcome of a check as a boolean, with an optional error message and the exception
 * itself, all serialized together.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class CheckStatoDoganaleResult
    {
        [DataMember]
        public bool Result { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public Exception Error { get; set; }
    }
}
