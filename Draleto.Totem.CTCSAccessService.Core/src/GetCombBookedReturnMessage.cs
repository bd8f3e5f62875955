/*
 * Boolean result extended with a Booked count and Lynd03; ToString logs only these two and never
 * the inherited Value.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class GetCombBookedReturnMessage: BooleanReturnMessage
    {
        public int Booked { get; set; }
        public string? Lynd03 { get; set; }

        public override string ToString()
        {
            return $"Lynd03 [{Lynd03}] Booked [{Booked}]";
        }

    }
}
