/*
 * Wraps one string; ToString returns Value exactly as stored.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class StringReturnMessage: BaseReturnMessage
    {
        public string? Value { get; set; }
        public override string ToString()
        {
            return Value;
        }

    }
}
