/*
 * Wraps a string list; ToString joins the items with "-", so ["X","Y","Z"] gives "X-Y-Z" and a
 * null list gives an empty string.
 */
using System.Collections.Generic;
using System.Linq;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class StringCollectionResponse: BaseReturnMessage
    {
        public List<string>? Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value ?? new List<string>());
        }

    }
}
