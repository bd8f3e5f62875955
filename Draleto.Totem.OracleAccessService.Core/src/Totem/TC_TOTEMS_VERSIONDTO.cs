/*
 * Serializable version row whose dates and file id are non-nullable, so unset values serialize as
 * DateTime.MinValue and 0.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_TOTEMS_VERSIONDTO
    {
        [DataMember]
        public String SwVersion { get; set; }

        [DataMember]
        public DateTime UpdateDate { get; set; }

        [DataMember]
        public DateTime ValidFrom { get; set; }

        [DataMember]
        public int FileId { get; set; }
    }
}
