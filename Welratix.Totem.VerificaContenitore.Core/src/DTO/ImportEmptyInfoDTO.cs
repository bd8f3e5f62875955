/*
 * Request with a container code whose CycleCode always reads TotemConstants.EMPTY_OUT_MAT. Data
 * and validation are those of VerificaContenitoreInfoDTOWithCode.
 */
using Draleto.Common.SystemConst;

namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    public class ImportEmptyInfoDTO : VerificaContenitoreInfoDTOWithCode
    {
        #region Properties

        public override string CycleCode
        {
            get
            {
                return TotemConstants.EMPTY_OUT_MAT;
            }
        }
        #endregion
    }
}
