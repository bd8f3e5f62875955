using System.Collections.Generic;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Each forwarder is rendered through ForwarderDTO.ToString and joined with "-". A null Value
    /// renders as an empty string.
    /// </summary>
    public class ForwardersReturnMessage: BaseReturnMessage
    {
        public IEnumerable<ForwarderDTO>? Value { get; set; }

        public override string ToString()
        {
            return string.Join<ForwarderDTO>("-", Value ?? new List<ForwarderDTO>());
        }

    }
}
