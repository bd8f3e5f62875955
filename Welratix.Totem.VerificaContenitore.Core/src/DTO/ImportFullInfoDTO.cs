/*
 * Request with a container code plus ForwarderDescription and SvincoloPin. CycleCode always reads
 * TotemConstants.FULL_OUT. Neither extra field is checked by the inherited IsValid.
 */
using System;
using Draleto.Common.SystemConst;

namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    public class ImportFullInfoDTO : VerificaContenitoreInfoDTOWithCode
    {
        #region Members
        private string svincoloPin;
        #endregion

        #region Properties

        public string ForwarderDescription { get; set; }

        public override string CycleCode
        {
            get
            {
                return TotemConstants.FULL_OUT;
            }
        }

        public string SvincoloPin
        {
            get
            {
                return this.svincoloPin;
            }

            // Normalised on assignment like the container code, so " ab12 " is stored as "AB12".
            // Null and empty values are stored unchanged, so the getter can return null.
            set
            {
                this.svincoloPin = value;
                if (!string.IsNullOrEmpty(this.svincoloPin))
                {
                    this.svincoloPin = this.svincoloPin.Trim().ToUpperInvariant();
                }
            }
        }
        #endregion

        
    }
}
