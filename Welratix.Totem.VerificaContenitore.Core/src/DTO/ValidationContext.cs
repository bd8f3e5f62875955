/*
 * Wraps a request DTO in a context object that reads the DTO's values through properties and adds
 * an OrderNumber kept only in the context. ValidationContext<T> works for any
 * VerificaContenitoreInfoDTO, and ValidationContextWithCode<TDTO> adds the DTO's ContainerCode.
 * Each concrete class serves one DTO type and exposes that DTO's own fields. Internalinfo must be
 * assigned first: every DTO-backed property and IsValid reads through it and throws
 * NullReferenceException while it is null.
 */
using System;

namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    using Draleto.GateCycle.Core;   

    public abstract class ValidationContext<T> where T : VerificaContenitoreInfoDTO
    {
        #region Public properties

        public T Internalinfo { get; set; }

        public int BadgeId
        {
            get
            {
                return this.Internalinfo.BadgeId;
            }
        }

        public string LicensePlate
        {
            get
            {
                return this.Internalinfo.LicensePlate;
            }
        }

        /// <summary>
        /// Held in the context, not in the DTO, and starts as string.Empty. The setter trims,
        /// uppercases with the invariant culture and keeps at most 17 characters. Null and empty
        /// values are stored as given, so after setting null the getter returns null.
        /// </summary>
        public virtual string OrderNumber
        {
            get
            {
                return this.orderNumber;
            }

            set
            {
                this.orderNumber = value;
                if (!string.IsNullOrEmpty(this.orderNumber))
                {
                    this.orderNumber = this.orderNumber.Trim().ToUpperInvariant();
                    // Example: " ab1234567890123456789 " trims to 21 characters, uppercases to
                    // "AB1234567890123456789" and is cut to "AB123456789012345".
                    if (this.orderNumber.Length > 17)
                    {
                        this.orderNumber = this.orderNumber.Substring(0, 17);
                    }                    
                }
            }
        }

        /// <summary>
        /// Returns string.Empty here. ValidationContextWithCode overrides it with the DTO's code,
        /// so among the classes below only ImportEmptyQTAInfoDTOValidationContext keeps the empty
        /// value.
        /// </summary>
        public virtual string ContainerCode
        {
            get
            {
                return string.Empty;
            }
        }

        public string CycleCode
        {
            get
            {
                return this.Internalinfo.CycleCode;
            }
        }

        public virtual DateTime ForecastArrivalDateFrom
        {
            get
            {
                // When the DTO has no date, DateTime.Now is taken on each read and is not stored,
                // so two reads of the same unset property can return different times.
                return this.Internalinfo.ForecastArrivalDateFrom ?? DateTime.Now;
            }
        }

        public virtual DateTime ForecastArrivalDateTo
        {
            get
            {
                return this.Internalinfo.ForecastArrivalDateTo ?? DateTime.Now;
            }
        }

        #endregion

        #region Private members
        private string orderNumber = string.Empty;
        #endregion        

        #region Public members
        /// <summary>
        /// Delegates to the DTO, where the call dispatches to the most derived IsValid override,
        /// such as the container-code checks of VerificaContenitoreInfoDTOWithCode or the quantity
        /// checks of ImportEmptyQTAInfoDTO.
        /// </summary>
        public virtual ErrorCodeEnum IsValid()
        {
            return this.Internalinfo.IsValid();
        }
        #endregion
    }

    /// <summary>
    /// Constrained to DTOs that carry a container code, which lets ContainerCode return the DTO's
    /// normalised code instead of string.Empty.
    /// </summary>
    public abstract class ValidationContextWithCode<TDTO> : ValidationContext<TDTO>
        where TDTO : VerificaContenitoreInfoDTOWithCode
    {
        #region Public properties        
        public override string ContainerCode
        {
            get
            {
                return this.Internalinfo.ContainerCode;
            }
        }

        #endregion
    }

    public class ImportFullInfoDTOValidationContext : ValidationContextWithCode<ImportFullInfoDTO>    
    {
        #region Public properties        
        /// <summary>
        /// Returns the DTO's SvincoloPin, which its setter has already trimmed and uppercased.
        /// </summary>
        public string PIN
        {
            get
            {
                return this.Internalinfo.SvincoloPin;
            }
        }
        #endregion
    }

    public class ExportEmptyInfoDTOValidationContext : ValidationContextWithCode<ExportEmptyInfoDTO>
    {
       
    }

    public class ExportFullInfoDTOValidationContext : ValidationContextWithCode<ExportFullInfoDTO>
    {
        #region Public properties        
        public string ForwarerPIVA
        {
            get
            {
                return this.Internalinfo.ForwarerPIVA;
            }
        }
        #endregion
    }

    public class ImportEmptyInfoDTOValidationContext : ValidationContextWithCode<ImportEmptyInfoDTO>
    {
        
    }

    /// <summary>
    /// Derives from ValidationContext&lt;T&gt; directly because ImportEmptyQTAInfoDTO has no
    /// container code, so ContainerCode stays string.Empty. The properties below pass the DTO's
    /// values through unchanged.
    /// </summary>
    public class ImportEmptyQTAInfoDTOValidationContext : ValidationContext<ImportEmptyQTAInfoDTO>   
    {
        #region Public properties        
        public string Booking
        {
            get
            {
                return this.Internalinfo.Booking;
            }
        }

        public decimal? ContainerLenght
        {
            get
            {
                return this.Internalinfo.ContainerLenght;
            }
        }

        public string ContainerType
        {
            get
            {
                return this.Internalinfo.ContainerType;
            }
        }

        public decimal? ContainerHeight
        {
            get
            {
                return this.Internalinfo.ContainerHeight;
            }
        }

        public int Quantity
        {
            get
            {
                return this.Internalinfo.Quantity;
            }
        }

        #endregion
    }
}
