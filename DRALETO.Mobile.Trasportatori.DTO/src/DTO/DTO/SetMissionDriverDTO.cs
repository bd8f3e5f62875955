/*
 * Serializable request naming a mission by id and row version, with the driver's licence plate and
 * an optional badge.
 */
using System.Runtime.Serialization;

namespace DRALETO.Mobile.Trasportatori.DTO.DTO
{
    /// <summary>
    /// Used for SetDriver mission.
    /// </summary>
    [DataContract]
    public class SetMissionDriverDTO
    {
        [DataMember]
        public int MissionId { get; set; }

        [DataMember]
        public int? BadgeId { get; set; }

        [DataMember]
        public string LicencePlate { get; set; }

        [DataMember]
        public int MissionRowVersion { get; set; }

    }
}
