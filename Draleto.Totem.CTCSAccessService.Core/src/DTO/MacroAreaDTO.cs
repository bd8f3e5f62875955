/*
 * Pairs an area code with a LOCKEDPRIORITY state, which SetStateAsString derives from a free-text
 * status.
 */
using System;
using Draleto.Totem.CTCSAccessService.Core.Enum;

namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    /// <summary>
    /// Tiene conto dei valori assunti dalla vista DB WV_EXT_CEMENTERIE_BLOCCATE
    /// </summary>
    public class MacroAreaDTO
    {
        public string? CODICE { get; set; }
        public LOCKEDPRIORITY STATO { get; set; }

        /// <summary>
        /// Null or empty input sets OTHER and returns at once.
        /// </summary>
        public void SetStateAsString(string? statusRawString)
        {
            if (String.IsNullOrEmpty(statusRawString))
            {
                STATO = LOCKEDPRIORITY.OTHER;
                return;
            }

            // Upper-casing makes the match case-insensitive, and this check runs before
            // CONGESTIONE, so a text that holds both words gives SBA.
            if (statusRawString.ToUpperInvariant().Contains("SBARCO"))
            {
                STATO = LOCKEDPRIORITY.SBA;
                return;
            }

            if (statusRawString.ToUpperInvariant().Contains("CONGESTIONE"))
            {
                STATO = LOCKEDPRIORITY.CONG;
                return;
            }

            // Any text with neither keyword, e.g. "LIBERA", ends up as OTHER.
            STATO = LOCKEDPRIORITY.OTHER;
        }

        /// <summary>
        /// String for log
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return $"CODICE [{CODICE}] STATO [{STATO}]";
        }
    }
}
