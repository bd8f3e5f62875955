/*
 * Wraps a decimal result; ToString formats it with the current culture's decimal separator.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class DecimalReturnMessage : BaseReturnMessage
    {
        public decimal Value { get; set; }

        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
