/*
 * Serializable row pairing an integer id with two byte arrays, a package and its release notes,
 * both carried inline.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_FILESDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public byte[] Package { get; set; }

        [DataMember]
        public byte[] ReleaseNotes { get; set; }
    }
}
