/*
 * Response message type whose payload is a sequence of TC_SPORTELLIDTO rows.
 */
using System.Collections.Generic;
using Draleto.Common.Service;

namespace Draleto.Totem.OracleAccessService.Response
{
    public class TC_SPORTELLIResponse : ResponseMessage<IEnumerable<Core.Totem.TC_SPORTELLIDTO>>
    {

    }
}
