/*
 * Boolean result extended with Bzkn01 and Vmid01; ToString logs just these two strings and leaves
 * the inherited Value out.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class InsertTargaReturnMessage: BooleanReturnMessage
    {
        public string? Bzkn01 { get; set; }
        public string? Vmid01 { get; set; }

        public override string ToString()
        {
            return $"Vmid01 [{Vmid01}] Bzkn01 [{Bzkn01}]";
        }

    }
}
