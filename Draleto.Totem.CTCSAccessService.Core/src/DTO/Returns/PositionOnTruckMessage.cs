/*
 * Wraps a list of truck position records; ToString joins their log lines with "-", and a null list
 * gives an empty string.
 */
using System.Collections.Generic;

namespace Draleto.Totem.CTCSAccessService.Core.DTO.Returns
{
    public class PositionOnTruckMessage : BaseReturnMessage
    {
        public List<PositionOnTruckDTO> Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value ?? new List<PositionOnTruckDTO>());
        }

    }
}
