/*
 * Serializable contract for the extended detail of one Z_PREAVVISO entry, keyed by Sequence and
 * SequenceDet. It holds inspection date, remarks, seals, vessel and carrier data, temperature,
 * width, condition and origin fields, and its ToString produces a single bracketed log line. Every
 * member is a plain property with no validation, so any value set is carried as given.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem.DTO
{
    [Serializable]
    [DataContract]
    public class Z_PREAVVISO_DET_INTC_EXTDTO
    {
        [DataMember]
        public decimal Sequence { get; set; }

        [DataMember]
        public decimal SequenceDet { get; set; }

        /// <summary>
        /// This is nullable, so a missing check date is carried as null, and ToString prints it as
        /// empty brackets.
        /// </summary>
        [DataMember]
        public DateTime? ACheckDate { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public string ReferInfo { get; set; }

        [DataMember]
        public string Seals { get; set; }

        [DataMember]
        public string Imdg { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string VesselVoyage { get; set; }

        [DataMember]
        public string Agente { get; set; }

        [DataMember]
        public string Spod { get; set; }

        [DataMember]
        public string TruckPosition { get; set; }

        [DataMember]
        public string PortOfLoading { get; set; }

        /// <summary>
        /// Vessel and VesselName are separate members, as are Seals and Sigillo. Each pair is
        /// filled and printed on its own.
        /// </summary>
        [DataMember]
        public string Vessel { get; set; }

        [DataMember]
        public string SealOrigin { get; set; }

        [DataMember]
        public string Sigillo { get; set; }

        /// <summary>
        /// This is a non-nullable decimal, so an unset temperature reads as 0 and prints as "0"
        /// rather than as empty brackets.
        /// </summary>
        [DataMember]
        public decimal RegisteredTemp { get; set; }

        [DataMember]
        public string RegisteredTempMeas { get; set; }

        [DataMember]
        public string Pol { get; set; }

        [DataMember]
        public decimal ContainerWidth { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public string OOG { get; set; }

        /// <summary>
        /// Pol comes first, followed by the remaining members in order; OOG is not part of the
        /// text. Decimals and the optional date are formatted with the current culture, and a null
        /// string gives empty brackets. For example, Pol "ITGOA" begins the text with "Pol: [ITGOA]
        /// - ".
        /// </summary>
        public override string ToString()
        {
            return 
                "Pol: [" + Pol + "] - " +
                $"Sequence: [{Sequence}] - " + 
                $"SequenceDet: [{SequenceDet}] - " +
                $"ACheckDate: [{ACheckDate}] - " +
                "Remarks: [" + Remarks + "]"+
                "ReferInfo: [" + ReferInfo + "] - " +
                "Seals: [" + Seals + "] - " +
                "Imdg: [" + Imdg + "] - " +
                "Carrier: [" + Carrier + "] - " +
                "VesselName: [" + VesselName + "] - " +
                "VesselVoyage: [" + VesselVoyage + "] - " +
                "Agente: [" + Agente + "] - " +
                "Spod: [" + Spod + "] - " +
                "TruckPosition: [" + TruckPosition + "] - " +
                "PortOfLoading: [" + PortOfLoading + "] - " +
                "Vessel: [" + Vessel + "] - " +
                "SealOrigin: [" + SealOrigin + "] - " +
                "Sigillo: [" + Sigillo + "] - " +
                "Condition: [" + Condition + "] " +
                $"ContainerWidth: [{ContainerWidth}] " + 
                $"RegisteredTemp: [{RegisteredTemp}] " +
                "RegisteredTempMeas: [" + RegisteredTempMeas + "]";
        }
    }
}
