/*
 * Serves as the return type of GetContainerInfoForFullImport, GetContainerInfoForExport and
 * GetContainerInfoForEmptyImport, by closing ResponseMessage over one ContainerInfo.
 */
namespace DRALETO.TAS.DB2AccessService.Core.ResponseTypes
{
    using System.Runtime.Serialization;

    using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
    using Draleto.Common.Service;

    [DataContract]
    public class ContainerInfoResponse : ResponseMessage<ContainerInfo>
    {
        public ContainerInfoResponse() { }        
    }
}
