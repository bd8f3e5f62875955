using System.Collections.Generic;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Value must be non-null when logged, because string.Join throws on a null sequence.
    /// </summary>
    public class OutHandlingsReturnMessage: BaseReturnMessage
    {
        public List<OutHandlingDTO>? Value { get; set; }
        public override string ToString()
        {
            return string.Join("-", Value);
        }

    }
}
