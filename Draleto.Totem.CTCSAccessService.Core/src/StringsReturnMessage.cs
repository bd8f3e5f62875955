using System.Collections.Generic;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Value must be non-null when logged. Any enumerable is accepted, and it is enumerated once
    /// per call.
    /// </summary>
    public class StringsReturnMessage: BaseReturnMessage
    {
        public IEnumerable<string>? Value { get; set; }
        public override string ToString()
        {
            return string.Join("-", Value);
        }

    }
}
