/*
 * Serializable contract for one block record: container, call id and client codes, a from/to date
 * range, an area, insert and modify dates, and the reason for the block. ToString formats the
 * record for logs.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem.DTO
{
    [Serializable]
    [DataContract]
    public class Z_IMPORT_BLOCCATI_DTO
    {
        [DataMember]
        public string CodContainer { get; set; }
        [DataMember]
        public string CallID { get; set; }
        [DataMember]
        public string CodClient { get; set; }
        [DataMember]
        public DateTime DataDa { get; set; }
        [DataMember]
        public DateTime DataA { get; set; }
        [DataMember]
        public string Area { get; set; }
        [DataMember]
        public DateTime DataIns { get; set; }
        [DataMember]
        public DateTime DataMod { get; set; }
        [DataMember]
        public string RagioneBlocco { get; set; }

        /// <summary>
        /// Each value is placed in square brackets, and a null string leaves the brackets empty.
        /// The four DateTime values go through interpolation, so they use the current culture's
        /// default date format.
        /// </summary>
        public override string ToString()
        {
            return "CodContainer: [" + CodContainer + "]" +
                   " - CallID: [" + CallID + "]" +
                   " - CodClient: [" + CodClient + "]" +
                   $" - DataDa: [{DataDa}]" + 
                   $" - DataA: [{DataA}]" +
                   "Area: [" + Area + "] - " + 
                   $"DataIns: [{DataIns}] - " + 
                   $"DataMod: [{DataMod}] - " +
                   "RagioneBlocco: [" + RagioneBlocco + "] - ";
        }
    }
}
