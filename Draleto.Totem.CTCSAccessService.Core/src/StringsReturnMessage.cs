using System.Collections.Generic;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// A null Value renders as an empty string. Any enumerable is accepted, and it is enumerated
    /// once per call.
    /// </summary>
    public class StringsReturnMessage: BaseReturnMessage
    {
        public IEnumerable<string>? Value { get; set; }
        public override string ToString()
        {
            return string.Join("-", Value ?? new List<string>());
        }

    }
}
