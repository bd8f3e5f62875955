/*
 * Wraps one import info record; ToString uses that record's log line, or gives an empty string
 * when Value is null.
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO.Returns
{
    public class ImportCTCSInfoReturnMessage : BaseReturnMessage
    {
        public ImportCTCSInfoDTO? Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
