/*
 * Wraps a single true/false result; ToString prints it as True or False.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class BooleanReturnMessage: BaseReturnMessage
    {
        public bool Value { get; set; }
        public override string ToString()
        {
            return $"{Value}";
        }

    }
}
