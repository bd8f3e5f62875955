using System.Collections.Generic;

namespace Draleto.Totem.CTCSAccessService.Core.DTO.Returns
{
    /// <summary>
    /// Value must be non-null when logged, because string.Join throws on a null sequence. Each item
    /// adds its full ToString line.
    /// </summary>
    public class ImportQtaCTCSInfoReturnMessage : BaseReturnMessage
    {
        public List<ImportCTCSInfoDTO> Value { get; set; }

        public override string ToString()
        {
            return string.Join("-", Value);
        }

    }
}
