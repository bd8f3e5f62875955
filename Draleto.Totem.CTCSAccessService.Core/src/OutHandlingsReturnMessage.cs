/*
 * Wraps a list of outgoing handling records; ToString joins each record's log line with "-", and a
 * null list gives an empty string.
 */
using System.Collections.Generic;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class OutHandlingsReturnMessage: BaseReturnMessage
    {
        public List<OutHandlingDTO>? Value { get; set; }
        public override string ToString()
        {
            return string.Join("-", Value ?? new List<OutHandlingDTO>());
        }

    }
}
