using System.Collections.Generic;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// A null Value renders as an empty string. Each item uses its own ToString.
    /// </summary>
    public class InHandlings2ReturnMessage : BaseReturnMessage
    {
        public List<InHandling2DTO>? Value { get; set; }
        public override string ToString()
        {
            return string.Join("-", Value ?? new List<InHandling2DTO>());
        }

    }
}
