using System.Collections.Generic;
using System.Linq;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Value must be non-null when logged, because string.Join throws on a null sequence.
    /// </summary>
    public class StringCollectionResponse: BaseReturnMessage
    {
        public List<string>? Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value);
        }

    }
}
