/*
 * Holds the exclusion properties that GetContainerExclusionProperties returns for one container,
 * and is wrapped by ContainerExclusionPropertiesResponse.
 */
namespace DRALETO.TAS.DB2AccessService.Core.ResponseObj
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ContainerExclusionPropertiesInfo
    {
        [DataMember]
        public string ContainerCode { get; set; }

        [DataMember]
        public List<string> TypeProperties { get; set; }
    }
}
