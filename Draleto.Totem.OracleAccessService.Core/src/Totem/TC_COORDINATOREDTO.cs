/*
 * Serializable row with a machine name, an integer version id and FORCE_UPDATE kept as a string
 * rather than a boolean.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_COORDINATOREDTO
    {
        [DataMember]
        public String MACHINE_NAME { get; set; }

        [DataMember]
        public int CURRENT_VERSION_ID { get; set; }
        [DataMember]
        public String FORCE_UPDATE { get; set; }
    }
}
