/*
 * Holds two flags, Reefer and Imo, with no other state; ToString logs both, e.g. "Reefer [True]
 * Imo [False]".
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class CollectableDTO
    {
        /// <summary>
        /// IsReefer
        /// </summary>
        public bool Reefer { get; set; }
        /// <summary>
        /// IsImo
        /// </summary>
        public bool Imo { get; set; }

        public override string ToString()
        {
            return $"Reefer [{Reefer}] Imo [{Imo}]";
        }

    }
}
