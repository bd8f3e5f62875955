/*
 * Serializable contract for one step definition: an integer id, a code, a description, a
 * localization code and whether the step is Mandatory.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_STEPDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string LocalizationCode { get; set; }

        [DataMember]
        public bool Mandatory { get; set; }
    }
}
