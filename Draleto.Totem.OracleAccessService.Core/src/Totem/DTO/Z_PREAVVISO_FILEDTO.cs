/*
 * Serializable contract for one stored file: a decimal id, the raw bytes, an optional size held
 * apart from the array length, and an optional insertion time.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem.DTO
{
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_FILEDTO
    {
        [DataMember]
        public decimal ID_FILE { get; set; }

        [DataMember]
        public byte[] FILE_DATA { get; set; }

        [DataMember]
        public decimal? FILE_SIZE { get; set; }

        [DataMember]
        public DateTime? DATA_INSERIMENTO { get; set; }
    }
}
