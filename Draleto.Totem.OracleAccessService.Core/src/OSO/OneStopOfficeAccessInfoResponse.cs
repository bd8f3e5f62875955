/*
 * Puts one OneStopOfficeAccessInfoDTO into the shared ResponseMessage envelope as a data contract.
 */
using Draleto.Common.Service;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [DataContract]
    public class OneStopOfficeAccessInfoResponse : ResponseMessage<OneStopOfficeAccessInfoDTO>
    {
    }
}
