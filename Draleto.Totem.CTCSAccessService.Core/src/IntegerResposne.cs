/*
 * Integer wrapper of the same shape as IntReturnMessage; ToString calls Value.ToString directly.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class IntegerResposne: BaseReturnMessage
    {
        public int Value { get; set; }
        public override string ToString()
        {
            return Value.ToString();
        }

    }
}
