/*
 * ResponseMessage wrapper carrying a single Badge as its payload.
 */
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class BadgeInfoResponse : Draleto.Common.Service.ResponseMessage<ResponseObj.Badge>
    {

    }
}
