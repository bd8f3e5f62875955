/*
 * Export container record with ISO code, Imo, Frigo and OOG flags, vessel, port and two optional
 * timestamps, YOT and YCT, with two text renderings.
 */
using System;

namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class ExportContainerDataDTO
    {
        public string Container { get; set; }
        public string ISO { get; set; }
        public bool Imo { get; set; }
        public bool Frigo { get; set; }
        public bool OOG { get; set; }
        public string Nave { get; set; }
        public string Porto { get; set; }
        public DateTime? YOT { get; set; }
        public DateTime? YCT { get; set; }

        /// <summary>
        /// Comma-separated key:value form ending in a space; a null date prints nothing after its
        /// key, as in "YOT:,YCT: ".
        /// </summary>
        public string GetDataString()
        {
            return $"Container:{Container}, ISO:{ISO}, Imo:{Imo}, Frigo:{Frigo}, OOG:{OOG}, Nave: {Nave}, Porto:{Porto},YOT:{YOT},YCT:{YCT} ";
        }

        /// <summary>
        /// Bracketed log form of the same fields.
        /// </summary>
        public override string ToString()
        {
            return $"Container [{Container}] ISO [{ISO}] Imo [{Imo}] Frigo [{Frigo}] OOG [{OOG}] Nave [{Nave}] Porto [{Porto}] YOT [{YOT}] YCT [{YCT}]";
        }
    }
}
