/*
 * Adds a container code to the base request, normalises it on assignment and validates it before
 * the base plate and badge rules.
 */
using System;
using Draleto.GateCycle.Core;

namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    public class VerificaContenitoreInfoDTOWithCode : VerificaContenitoreInfoDTO
    {
        #region members
        private string containerCode;
        #endregion

        #region Properties
        public string ContainerCode
        {
            get
            {
                return this.containerCode;
            }

            // Trimming and uppercasing happen here, before IsValid measures the length, so
            // surrounding spaces do not count toward the 12-character limit.
            set
            {
                this.containerCode = value;
                if (!string.IsNullOrEmpty(this.containerCode))
                {
                    this.containerCode = this.containerCode.Trim().ToUpperInvariant();
                }
            }
        }
        #endregion

        #region Public members
        /// <summary>
        /// An empty code and a code longer than 12 characters both return
        /// CONTAINERINFOTOTEMNOTVALID. For example, " abcd1234567 " becomes "ABCD1234567" (11
        /// characters) and passes, while any 13-character code fails. A missing plate is reported
        /// only after the code passes.
        /// </summary>
        public override Draleto.GateCycle.Core.ErrorCodeEnum IsValid()
        {
            if (string.IsNullOrEmpty(this.ContainerCode))
            {
                return ErrorCodeEnum.CONTAINERINFOTOTEMNOTVALID;
            }

            if (this.ContainerCode.Length > 12)
            {
                return ErrorCodeEnum.CONTAINERINFOTOTEMNOTVALID;
            }
            return base.IsValid();
        }
        #endregion
    }
}
