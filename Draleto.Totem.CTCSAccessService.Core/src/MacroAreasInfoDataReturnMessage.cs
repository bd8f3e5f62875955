/*
 * Wraps the area dictionary; ToString lists the areas joined with "-", or gives an empty string
 * when Value is null.
 */
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class MacroAreasInfoDataReturnMessage: BaseReturnMessage
    {
        public MacroAreasInfoDTO? Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
