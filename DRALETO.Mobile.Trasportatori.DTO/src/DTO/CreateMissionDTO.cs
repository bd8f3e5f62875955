using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.Mobile.Trasportatori.DTO
{
    /// <summary>
    /// Used for Create Mission
    /// </summary>
    [DataContract]
    public class CreateMissionDTO
    {
        #region Properties
        /// <summary>
        /// IF NOT NULL THEN must be changed for Desktop Identification
        /// </summary>
        [DataMember]
        public string NewLincesePlate { get; set; }

        /// <summary>
        /// Jobs to turn into missions. A null or empty list reaches the consumer unchanged; no
        /// check is made here.
        /// </summary>
        [DataMember]
        public List<JobDTO> Value { get; set; }
        #endregion
    }
}
