/*
 * ResponseMessage wrapper whose payload is an IEnumerable of Badge, returned by
 * GetBadgeByCompanyCode.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class BadgesResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<ResponseObj.Badge>>
    {
    }
}
