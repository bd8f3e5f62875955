/*
 * Wraps a container status value; ToString logs "Value " followed by the enum member's name.
 */
using Draleto.Totem.CTCSAccessService.Core.Enum;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class ContainerStatusReturnMessage: BaseReturnMessage
    {
        public ContainerStatus Value { get; set; }
        public override string ToString()
        {
            return $"Value {Value}";
        }

    }
}
