/*
 * Data contract for one capacity rule keyed by an integer Day and StartHour, with per-block and
 * overall import and export limits and an Enabled flag.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class TimeFrameConfiguration
    {
        [DataMember]
        public int StartHour { get; set; }

        [DataMember]
        public int Day { get; set; }

        [DataMember]
        public int MaxCapacityImportPerBlock { get; set; }

        [DataMember]
        public int MaxCapacityExportPerBlock { get; set; }
        
        [DataMember]
        public int MaxCapacityImport { get; set; }

        [DataMember]
        public int MaxCapacityExport { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        /// <summary>
        /// A separate RowVersion member, because this class does not derive from
        /// ResponseConcurrentObj.
        /// </summary>
        [DataMember]
        public int RowVersion { get; set; }
    }
}
