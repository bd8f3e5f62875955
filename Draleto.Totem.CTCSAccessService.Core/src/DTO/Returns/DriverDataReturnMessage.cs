/*
 * Wraps one driver data record; ToString logs its trimmed fields, or gives an empty string when
 * Value is null.
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO.Returns
{
    public class DriverDataReturnMessage : BaseReturnMessage
    {
        public DriverDataDTO? Value { get; set; }

        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
