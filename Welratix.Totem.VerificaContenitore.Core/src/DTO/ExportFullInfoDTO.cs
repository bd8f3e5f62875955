/*
 * Request with a container code plus ForwarerPIVA. CycleCode always reads TotemConstants.FULL_IN,
 * and the inherited IsValid does not look at ForwarerPIVA.
 */
using Draleto.Common.SystemConst;
namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    public class ExportFullInfoDTO : VerificaContenitoreInfoDTOWithCode
    {
        #region Properties

        public string ForwarerPIVA { get; set; }

        public override string CycleCode
        {
            get
            {
                return TotemConstants.FULL_IN;
            }
        }
        #endregion
    }
}
