/*
 * Generic base view model for the cycle pages in this namespace. It holds the data entered across
 * a cycle: container code, booking reference, mission id, PIN, forwarder code and list, plate,
 * quantity and jobs. Most setters raise a notification with the property's own name. Several
 * setters store their input upper-cased. CodContainer, BookingReference and Pin call ToUpper
 * without a null check, so they need a non-null value, while LicensePlate ignores null.
 */
using System;
using System.Collections.Generic;
using Draleto.Common.Mobile.Model;

using DRALETO.Localization.DRIVER;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.Enum;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class BaseCyclePageModel<TMODEL> :BaseMobilePageModel<TMODEL>
    {
        private string _codContainer = string.Empty;

        public string CodContainer
        {
            get => _codContainer;
            set
            {
                // The value is stored upper-cased, so "abcu1234567" reads back as "ABCU1234567".
                // The value must be non-null.
                _codContainer = value.ToUpper();
                OnPropertyChanged(nameof(CodContainer));
            }
        }
        /// <summary>
        /// Unlike the other string fields, this one starts as null rather than empty.
        /// </summary>
        private string _bookingReference;

        public string BookingReference
        {
            get => _bookingReference;
            set
            {
                _bookingReference = value.ToUpper();
                OnPropertyChanged(nameof(BookingReference));
            }
        }

        /// <summary>
        /// Starts at -1 and raises no notification when changed.
        /// </summary>
        public int MissionId { get; set; } = -1;

        private bool _pinRequired;
        public bool PinRequired
        {
            get => _pinRequired;
            set
            {
                _pinRequired = value;
                OnPropertyChanged(nameof(PinRequired));
            }
        }

        /// <summary>
        /// The stored value is upper-cased, and the setter needs a non-null string.
        /// </summary>
        private string _pin = string.Empty;
        public string Pin
        {
            get => _pin;
            set
            {
                _pin = value.ToUpper();
                OnPropertyChanged(nameof(Pin));
            }
        }

        private string _codSpedizioniere = string.Empty;
        public string CodSpedizioniere
        {
            get => _codSpedizioniere;
            set
            {
                _codSpedizioniere = value;
                OnPropertyChanged(nameof(CodSpedizioniere));
            }
        }

        /// <summary>
        /// Starts as an empty list, so a bound picker never gets a null source. Only assigning a
        /// new list notifies the view. Adding to or removing from this List&lt;T&gt; does not.
        /// </summary>
        private List<Forwarder> _forwarderList = new List<Forwarder>();

        public List<Forwarder> ForwarderList
        {
            get => _forwarderList;
            set
            {
                _forwarderList = value;
                OnPropertyChanged(nameof(ForwarderList));
            }
        }

        private string _licensePlate = string.Empty;
        public string LicensePlate
        {
            get => _licensePlate;
            set
            {
                // Null is ignored. Anything else is stored upper-cased, so "ab123cd" becomes
                // "AB123CD".
                if (value != null)
                {
                    _licensePlate = value.ToUpper();
                    OnPropertyChanged(nameof(LicensePlate));
                }
            }
        }

        /// <summary>
        /// The quantity defaults to 1.
        /// </summary>
        private int _qtaContainer = 1;
        public int QtaContainer
        {
            get => _qtaContainer;
            set
            {
                _qtaContainer = value;
                OnPropertyChanged(nameof(QtaContainer));
            }
        }

        /// <summary>
        /// This is a plain nullable auto-property with no notification.
        /// </summary>
        public IEnumerable<JobMissionItemModelPage>? Jobs { get; set; }
    }
}
