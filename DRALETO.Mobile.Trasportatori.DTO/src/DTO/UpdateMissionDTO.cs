using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.Mobile.Trasportatori.DTO
{
    /// <summary>
    /// Used for Update Mission: the jobs replace those of the mission with the given Id.
    /// </summary>
    [DataContract]
    public class UpdateMissionDTO
    {
        #region Properties
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public List<JobDTO> Value { get; set; }

        [DataMember]
        public string LicensePlate { get; set; }
        #endregion
    }
}
