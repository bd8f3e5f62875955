/*
 * Data contracts for the TMS view of a truck mission returned by GetTMSMissionInformation. A
 * TMSTruckMission holds plate, licence, optional badge, tag, gate-in time and a list of
 * TMSJobMission entries. Both types derive from ResponseConcurrentObj, so each carries its own Id
 * and RowVersion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using DRALETO.TAS.OracleBackEndService.Core.Base;
using DRALETO.TAS.OracleBackEndService.Core.Enum;


namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class TMSJobMission : ResponseConcurrentObj
    {
        /// <summary>
        /// Integer execution position of the job; this class does not sort Jobs by it.
        /// </summary>
        [DataMember]
        public int ExcutionOrder { get; set; }

        [DataMember]
        public string ContainerCode { get; set; }

        [DataMember]
        public string Position { get; set; }


        [DataMember]
        public TMSStatus Status { get; set; }

        [DataMember]
        public ImportExportEnum ImportExport { get; set; }

        [DataMember]
        public FullEmptyEnum FullEmpty { get; set; }

        [DataMember]
        public bool IsImo { get; set; }

        [DataMember]
        public bool IsOOG { get; set; }

        [DataMember]
        public bool IsReefer { get; set; }

        [DataMember]
        public string ContainerType { get; set; }
    }

    [Serializable]
    [DataContract]
    public class TMSTruckMission : ResponseConcurrentObj
    {
        [DataMember]
        public string LicensePlate { get; set; }

        [DataMember]
        public string DrivingLicence { get; set; }

        [DataMember]
        public int? IdBadge { get; set; }

        [DataMember]
        public string TAG { get; set; }

        [DataMember]
        public DateTime GateInTime { get; set; }

        /// <summary>
        /// The empty-list initializer runs only for objects built in code; DataContractSerializer
        /// does not run initializers, so a deserialized mission gets whatever the message holds.
        /// </summary>
        [DataMember]
        public List<TMSJobMission> Jobs { get; set; } = new List<TMSJobMission>();

    }
}
