/*
 * Import container record with ISO code, Imo, Frigo and OOG flags, vessel and an optional Rimp
 * date, with two text renderings.
 */
using System;

namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class ImportContainerDataDTO
    {
        public string Container { get; set; }
        public string ISO { get; set; }
        public bool Imo { get; set; }
        public bool Frigo { get; set; }
        public bool OOG { get; set; }
        public string Nave { get; set; }
        public DateTime? Rimp { get; set; }

        /// <summary>
        /// Comma-separated key:value form; a null Rimp leaves nothing after "Rimp:".
        /// </summary>
        public string GetDataString()
        {
            return $"Container:{Container}, ISO:{ISO}, Imo:{Imo}, Frigo:{Frigo}, OOG:{OOG}, Nave: {Nave}, Rimp:{Rimp}";
        }

        /// <summary>
        /// Bracketed log form of the same fields.
        /// </summary>
        public override string ToString()
        {
            return $"Container [{Container}] ISO [{ISO}] Imo [{Imo}] Frigo [{Frigo}] OOG [{OOG}] Nave [{Nave}] Rimp [{Rimp}]";
        }
    }
}
