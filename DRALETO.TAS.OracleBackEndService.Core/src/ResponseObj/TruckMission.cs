/*
 * Data contract for a truck mission, the payload of the mission create, read, update and list
 * calls. It inherits Id and RowVersion and carries company, vehicle, driver, booked slot, jobs and
 * last-change fields.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using DRALETO.TAS.OracleBackEndService.Core.Base;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class TruckMission : ResponseConcurrentObj
    {
        [DataMember]
        public bool ReadOnly { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string LicensePlate { get; set; }

        [DataMember]
        public string DrivingLicence { get; set; }

        [DataMember]
        public int? IdBadge { get; set; }

        [DataMember]
        public TimeFrame BookedTimeFrame { get; set; }

        /// <summary>
        /// The initializer runs only for objects built in code, not for DataContractSerializer
        /// deserialization.
        /// </summary>
        [DataMember]
        public List<JobMission> Jobs { get; set; } = new List<JobMission>();

        [DataMember]
        public DateTime LastChange { get; set; }

        [DataMember]
        public string LastChangeUser { get; set; }

        /// <summary>
        /// Nullable decimal, the same type GetZPreavvisoFile takes.
        /// </summary>
        [DataMember]
        public decimal? IdFile { get; set; }
    }
}
