/*
 * Response message type whose payload is a sequence of TC_NUMBER_DISPLAYSDTO records.
 */
using System.Collections.Generic;
using Draleto.Common.Service;

namespace Draleto.Totem.OracleAccessService.Response
{
    public class TC_NUMBER_DISPLAYSResponse : ResponseMessage<IEnumerable<Core.Totem.TC_NUMBER_DISPLAYSDTO>>
    {
    }
}
