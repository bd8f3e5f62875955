/*
 * Wraps one import container record; ToString returns its bracketed log form, or an empty string
 * when Value is null.
 */
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class ImportContainerDataReturnMessage: BaseReturnMessage
    {
        public ImportContainerDataDTO? Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
