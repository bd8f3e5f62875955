/*
 * Serializable pair of raw sound bytes and the string naming their media type, sent together as
 * one data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class IOTSoundInfo
    {

        [DataMember]
        public byte[] Sound
        {
            get;
            set;
        }

        [DataMember]
        public string MimeTipe
        {
            get;
            set;
        }
    }
}
