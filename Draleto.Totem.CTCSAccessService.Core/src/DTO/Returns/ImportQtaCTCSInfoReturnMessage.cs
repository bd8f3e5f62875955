using System.Collections.Generic;

namespace Draleto.Totem.CTCSAccessService.Core.DTO.Returns
{
    /// <summary>
    /// A null Value renders as an empty string. Each item adds its full ToString line.
    /// </summary>
    public class ImportQtaCTCSInfoReturnMessage : BaseReturnMessage
    {
        public List<ImportCTCSInfoDTO> Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value ?? new List<ImportCTCSInfoDTO>());
        }

    }
}
