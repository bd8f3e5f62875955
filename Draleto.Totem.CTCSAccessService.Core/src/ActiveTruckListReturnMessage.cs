using System.Collections.Generic;
using System.Linq;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Holds the list of active trucks. A null Value or an empty list gives an empty line, and
    /// ["AB","CD"] gives "AB-CD".
    /// </summary>
    public class ActiveTruckListReturnMessage: BaseReturnMessage
    {
        public List<string>? Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value ?? new List<string>());
        }

    }
}
