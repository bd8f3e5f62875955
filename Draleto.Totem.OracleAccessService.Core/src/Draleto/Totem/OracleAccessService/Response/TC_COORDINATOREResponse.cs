/*
 * Response message type whose payload is a sequence of TC_COORDINATOREDTO records.
 */
using System.Collections.Generic;
using Draleto.Common.Service;

namespace Draleto.Totem.OracleAccessService.Response
{
    public class TC_COORDINATOREResponse : ResponseMessage<IEnumerable<Core.Totem.TC_COORDINATOREDTO>>
    {
    }
}
