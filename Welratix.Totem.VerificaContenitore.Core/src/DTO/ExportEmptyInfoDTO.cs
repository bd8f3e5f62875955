/*
 * Request with a container code whose CycleCode always reads TotemConstants.EMPTY_IN. All other
 * data and IsValid come from VerificaContenitoreInfoDTOWithCode.
 */
using Draleto.Common.SystemConst;

namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    public class ExportEmptyInfoDTO : VerificaContenitoreInfoDTOWithCode
    {
        #region Properties

        public override string CycleCode
        {
            get
            {
                return TotemConstants.EMPTY_IN;
            }
        }
        #endregion
    }
    
}
