/*
 * Data contract for a stored file with a decimal id, its raw bytes, an optional decimal size and
 * an optional insertion date.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class ZPreavvisoFileDTO
    {
        [DataMember]
        public decimal ID_FILE { get; set; }

        [DataMember]
        public Byte[] FILE_DATA { set; get; }

        [DataMember]
        public decimal? FILE_SIZE { set; get; }

        [DataMember]
        public DateTime? DATA_INSERIMENTO { get; set; }
    }
}
