/*
 * Serializable contract for one priority entry: an id, a code, and the Callstack and Frequency
 * integers described by their own comments.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [Serializable]
    [DataContract]
    public class OneStopOfficePriorityDTO
    {
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Impilamento
        /// </summary>
        [DataMember]
        public int Callstack { get; set; }

        /// <summary>
        /// Frequenza rinnovo PAF
        /// </summary>
        [DataMember]
        public int Frequency { get; set; }

        [DataMember]
        public string Code { get; set; }
        
        /// <summary>
        /// This member has no DataMember attribute, so DataContractSerializer leaves it out of the
        /// wire form and it holds a value only within the process.
        /// </summary>
        public int TotalCallsIndex { get; set; }
    }
}
