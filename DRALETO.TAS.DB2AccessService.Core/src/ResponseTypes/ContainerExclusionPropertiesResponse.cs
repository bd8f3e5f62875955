/*
 * Gives GetContainerExclusionProperties its return type by closing ResponseMessage over a single
 * ContainerExclusionPropertiesInfo.
 */
namespace DRALETO.TAS.DB2AccessService.Core.ResponseTypes
{
    using System.Runtime.Serialization;

    using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
    using Draleto.Common.Service;

    [DataContract]
    public class ContainerExclusionPropertiesResponse : ResponseMessage<ContainerExclusionPropertiesInfo>
    {
        /// <summary>
        /// The class declares no members of its own, so everything it carries comes from the base
        /// type.
        /// </summary>
        public ContainerExclusionPropertiesResponse () { }
    }
}
