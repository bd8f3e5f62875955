/*
 * Dictionary of areas keyed by string; ToSortedList orders the values by CODICE, and ToString
 * joins them with "-" in dictionary order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class MacroAreasInfoDTO : Dictionary<string, MacroAreaDTO>
    {
        public List<MacroAreaDTO> ToSortedList()
        {
            return Values.OrderBy(t => t.CODICE).ToList();
        }

        public override string ToString()
        {
            return string.Join("-", Values);
        }
    }
}
