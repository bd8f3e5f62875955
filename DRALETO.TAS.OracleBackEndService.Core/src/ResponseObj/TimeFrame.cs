/*
 * Data contract for one bookable slot between Start and End, listed by GetBookableTimeFrame and
 * held in TruckMission.BookedTimeFrame, with decimal total, export and import availability and a
 * Selected flag.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class TimeFrame
    {
        [DataMember]
        public DateTime Start { get; set; }

        [DataMember]
        public DateTime End { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public decimal Availability { get; set; }

        [DataMember]
        public decimal AvailabilityExport { get; set; }

        [DataMember]
        public decimal AvailabilityImport { get; set; }
    }
}
