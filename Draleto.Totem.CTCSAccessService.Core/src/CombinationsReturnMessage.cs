/*
 * Carries two lists of combination records, Ctcs and SpaceFiltered, each starting empty; ToString
 * logs only their counts, e.g. "Ctcs [3] SpaceFiltered [1]".
 */
using System.Collections.Generic;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.CTCSAccessService.Core
{
    public class CombinationsReturnMessage: BaseReturnMessage
    {
        public List<CombinazioniDTO> Ctcs { get; set; } = new List<CombinazioniDTO>();
        public List<CombinazioniDTO> SpaceFiltered { get; set; } = new List<CombinazioniDTO>();

        public override string ToString()
        {
            return
                $"Ctcs [{Ctcs.Count}] SpaceFiltered [{SpaceFiltered.Count}]";
        }

    }
}
