/*
 * Data contract for the load of one slot, given by Day and StartHour, returned by
 * GetTimeFrameStatus; it pairs current import and export job counts with their capacities.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class TimeFrameStatus
    {
        [DataMember]
        public int StartHour { get; set; }

        /// <summary>
        /// A DateTime here but an int in TimeFrameConfiguration, so the two types cannot be matched
        /// on Day directly.
        /// </summary>
        [DataMember]
        public DateTime Day{ get; set; }

        [DataMember]
        public int CurrentImportJobCount { get; set; }

        [DataMember]
        public int CurrentExportJobCount { get; set; }
        
        [DataMember]
        public int MaxCapacityExport { get; set; }

        [DataMember]
        public int MaxCapacityImport { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public int RowVersion { get; set; }
    }
}
