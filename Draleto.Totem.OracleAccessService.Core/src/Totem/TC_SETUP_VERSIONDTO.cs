/*
 * Serializable version row whose dates and file id are all nullable, unlike the non-nullable
 * fields of the same names in TC_TOTEMS_VERSIONDTO.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_SETUP_VERSIONDTO
    {
        [DataMember]
        public String SwVersion { get; set; }

        [DataMember]
        public DateTime? UpdateDate { get; set; }

        [DataMember]
        public DateTime? ValidFrom { get; set; }

        [DataMember]
        public int? FileId { get; set; }
    }
}
