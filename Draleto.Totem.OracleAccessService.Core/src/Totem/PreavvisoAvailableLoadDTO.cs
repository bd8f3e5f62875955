/*
 * Serializable snapshot of five enable flags and eight integer counts, split into import and
 * export and into groups with 20 and 40 suffixes.
 */
using Draleto.Common.Service;
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class PreavvisoAvailableLoadDTO
    {
        /// <summary>
        /// Each flag defaults to false when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public Boolean EnableImportFull { get; set; }
        [DataMember]
        public Boolean EnableImportEmpty { get; set; }
        [DataMember]
        public Boolean EnableImportEmptyQTA { get; set; }
        [DataMember]
        public Boolean EnableExportFull { get; set; }
        [DataMember]
        public Boolean EnableExportEmpty { get; set; }
        /// <summary>
        /// Counts are plain ints with no bound applied here, so any value, negative included,
        /// passes through unchanged.
        /// </summary>
        [DataMember]
        public int ImportAvailableDVEquivalent20 { get; set; }
        [DataMember]
        public int ExportAvailableDVEquivalent20 { get; set; }
        [DataMember]
        public int ImportAvailableDVEquivalent40 { get; set; }
        [DataMember]
        public int ExportAvailableDVEquivalent40 { get; set; }
        [DataMember]
        public int ImportAvailableFRPT20 { get; set; }
        [DataMember]
        public int ExportAvailableFRPT20 { get; set; }
        [DataMember]
        public int ImportAvailableFRPT40 { get; set; }
        [DataMember]
        public int ExportAvailableFRPT40 { get; set; }
    }

}
