/*
 * Base request for the container checks. It carries the plate, badge, cycle code and forecast
 * arrival window shared by every request type, normalises the plate on assignment and validates
 * the two mandatory fields. Derived DTOs override CycleCode with a fixed value and extend IsValid,
 * calling this version last.
 */
namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    using System;
    using System.Linq;
    using Draleto.Common.SystemConst;

    using Draleto.GateCycle.Core;

    public class VerificaContenitoreInfoDTO
    {
        #region members
        private string licensePlate;
        #endregion

        #region Properties

        public DateTime? ForecastArrivalDateFrom { get; set; }

        public DateTime? ForecastArrivalDateTo { get; set; }

        /// <summary>
        /// Virtual with a setter, but the derived DTOs override only the getter with a fixed
        /// constant. Assigning CycleCode on them therefore does not change what is read back.
        /// </summary>
        public virtual string CycleCode { get; set; }

        public int BadgeId { get; set; }

        public string LicensePlate
        {
            get
            {
                return this.licensePlate;
            }

            // Trimmed and uppercased on assignment, so "  ab 123 " is stored as "AB 123". A value
            // of only spaces becomes empty, and IsValid then reports LICENSEPLATEMISSING.
            set
            {
                licensePlate = value;
                if (!string.IsNullOrEmpty(licensePlate))
                {
                    licensePlate = licensePlate.Trim().ToUpperInvariant();
                }
            }
        }
        #endregion

        #region public members
        /// <summary>
        /// Reflects over the public properties of the runtime type, so fields of derived DTOs
        /// appear too, giving for example "[BadgeId:5 - LicensePlate:AB123 - ...]". Null values
        /// print as nothing after the colon, and properties appear in whatever order reflection
        /// returns them.
        /// </summary>
        public override string ToString()
        {
            return $"[{string.Join(" - ", this.GetType().GetProperties().Select(t => $"{t.Name}:{t.GetValue(this)}"))}]";
        }
        #endregion
        #region Public members
        /// <summary>
        /// The plate is tested before the badge, so a request missing both returns
        /// LICENSEPLATEMISSING. A BadgeId of 0 or less returns NOARMANAGERMISSING.
        /// </summary>
        public virtual ErrorCodeEnum IsValid()
        {
            if (string.IsNullOrEmpty(this.LicensePlate))
            {
                return ErrorCodeEnum.LICENSEPLATEMISSING;
            }

            if (this.BadgeId <= 0)
            {
                return ErrorCodeEnum.NOARMANAGERMISSING;
            }

            return ErrorCodeEnum.Succeded;
        }
        #endregion
    }
}
