using System.Collections.Generic;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Each forwarder is rendered through ForwarderDTO.ToString and joined with "-". Value must be
    /// non-null, because string.Join throws on a null sequence.
    /// </summary>
    public class ForwardersReturnMessage: BaseReturnMessage
    {
        public IEnumerable<ForwarderDTO>? Value { get; set; }

        public override string ToString()
        {
            return string.Join<ForwarderDTO>("-", Value);
        }

    }
}
