/*
 * Request that identifies containers by Booking, ContainerType, ContainerLenght, ContainerHeight
 * and Quantity rather than by a container code, so it derives from VerificaContenitoreInfoDTO and
 * not from the WithCode variant. CycleCode always reads TotemConstants.EMPTY_OUT_QTA.
 */
using Draleto.Common.SystemConst;

namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    using Draleto.GateCycle.Core;

    public class ImportEmptyQTAInfoDTO : VerificaContenitoreInfoDTO
    {
        #region Properties

        public string Booking { get; set; }

        public decimal? ContainerHeight { get; set; }

        public string ContainerType { get; set; }

        public decimal? ContainerLenght { get; set; }

        public override string CycleCode
        {
            get
            {
                return TotemConstants.EMPTY_OUT_QTA;
            }
        }

        public int Quantity {get;set;}

        #endregion

        #region Public members
        /// <summary>
        /// Checks run in this order and the first failure is returned, so Quantity 0 with an empty
        /// Booking yields QUANTITYINFOTOTEMNOTVALID. These strings are neither trimmed nor
        /// uppercased, so a Booking of one space passes. ContainerLenght and ContainerHeight are
        /// only tested for null, so 0 passes. The plate and badge rules run last, through
        /// base.IsValid.
        /// </summary>
        public override Draleto.GateCycle.Core.ErrorCodeEnum IsValid()
        {
            if (Quantity <= 0)
            {
                return ErrorCodeEnum.QUANTITYINFOTOTEMNOTVALID;
            }

            if (string.IsNullOrEmpty(ContainerType))
            {
                return ErrorCodeEnum.CONTAINTERTYPEINFOTOTEMNOTVALID;
            }

            if (string.IsNullOrEmpty(Booking))
            {
                return ErrorCodeEnum.BOOKINGINFOTOTEMNOTVALID;
            }

            if (ContainerLenght == null)
            {
                return ErrorCodeEnum.CONTAINERLENGTHINFOTOTEMNOTVALID;
            }

            if (ContainerHeight == null)
            {
                return ErrorCodeEnum.CONTAINTERHEIGHTINFOTOTEMNOTVALID;
            }
            return base.IsValid();
        }
        #endregion
    }
}
