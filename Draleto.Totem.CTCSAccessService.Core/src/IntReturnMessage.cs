/*
 * Wraps an integer result; ToString prints it in the current culture.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class IntReturnMessage : BaseReturnMessage
    {
        public int Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
