/*
 * Wraps one container record; ToString yields its container ID, or an empty string when Value is
 * null.
 */
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class ContainerReturnMessage: BaseReturnMessage
    {
        public ContainerDTO? Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
