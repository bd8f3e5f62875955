using System.Collections.Generic;

namespace Draleto.Totem.CTCSAccessService.Core.DTO.Returns
{
    /// <summary>
    /// Value must be non-null when logged, because string.Join throws on a null sequence.
    /// </summary>
    public class PositionOnTruckMessage : BaseReturnMessage
    {
        public List<PositionOnTruckDTO> Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value);
        }

    }
}
