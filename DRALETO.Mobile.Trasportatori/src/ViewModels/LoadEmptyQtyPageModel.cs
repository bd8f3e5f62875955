/*
 * State for loading empty containers by quantity. It adds two-step cover flags, an arrow, cancel
 * and find button visibility, and enable flags for the container-type and quantity pickers. It
 * also holds the booking-info items listed in the type picker, the selected item and a selectable
 * quantity. These binding properties notify on set. The four ImportAvailable* counts are plain and
 * notify nothing. Nothing here links the selected type, SelectableQuantity and the inherited
 * QtaContainer; they stay consistent only through explicit assignment.
 */
using System.Collections.Generic;
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{

    public class LoadEmptyQtyPageModel : BaseCyclePageModel<LoadEmptyQtyPageModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTECARICOVUOTOQTA);
        /// <summary>
        /// Initial state: step 2 is covered, the find button is shown, cancel is hidden and both
        /// pickers are disabled.
        /// </summary>
        private bool _coverStep1Visibility;
        private bool _coverStep2Visibility = true;
        private bool _arrowVisibility;
        private bool _annullaButtonVisibility;
        private bool _findButtonVisibility = true;
        private bool _pickerContainerTypesEnabled;
        private bool _pickerContainerQuantityEnabled;
        /// <summary>
        /// The type list and the selected item start as null.
        /// </summary>
        private List<BookingInfoItem> _itemsContainerTypes;
        private BookingInfoItem _pickerTypeContainerItemSelected;
        /// <summary>
        /// Starts at 0, while the inherited QtaContainer starts at 1.
        /// </summary>
        private int _selectableQuantity;

        public bool CoverStep1Visibility
        {
            get => _coverStep1Visibility;
            set
            {
                _coverStep1Visibility = value;
                OnPropertyChanged(nameof(CoverStep1Visibility));
            }
        }

        public bool CoverStep2Visibility
        {
            get => _coverStep2Visibility;
            set
            {
                _coverStep2Visibility = value;
                OnPropertyChanged(nameof(CoverStep2Visibility));
            }
        }

        public bool ArrowVisibility
        {
            get => _arrowVisibility;
            set
            {
                _arrowVisibility = value;
                OnPropertyChanged(nameof(ArrowVisibility));
            }
        }

        public bool AnnullaButtonVisibility
        {
            get => _annullaButtonVisibility;
            set
            {
                _annullaButtonVisibility = value;
                OnPropertyChanged(nameof(AnnullaButtonVisibility));
            }
        }

        public bool FindButtonVisibility
        {
            get => _findButtonVisibility;
            set
            {
                _findButtonVisibility = value;
                OnPropertyChanged(nameof(FindButtonVisibility));
            }
        }

        public bool PickerContainerTypesEnabled
        {
            get => _pickerContainerTypesEnabled;
            set
            {
                _pickerContainerTypesEnabled = value;
                OnPropertyChanged(nameof(PickerContainerTypesEnabled));
            }
        }

        public bool PickerContainerQuantityEnabled
        {
            get => _pickerContainerQuantityEnabled;
            set
            {
                _pickerContainerQuantityEnabled = value;
                OnPropertyChanged(nameof(PickerContainerQuantityEnabled));
            }
        }

        /// <summary>
        /// Only assigning a new list notifies the picker. Changing the list in place does not.
        /// </summary>
        public List<BookingInfoItem> ItemsContainerTypes
        {
            get => _itemsContainerTypes;
            set
            {
                _itemsContainerTypes = value;
                OnPropertyChanged(nameof(ItemsContainerTypes));
            }
        }

        /// <summary>
        /// Changing the selection does not update SelectableQuantity or the quantity picker.
        /// </summary>
        public BookingInfoItem PickerTypeContainerItemSelected
        {
            get => _pickerTypeContainerItemSelected;
            set
            {
                _pickerTypeContainerItemSelected = value;
                OnPropertyChanged(nameof(PickerTypeContainerItemSelected));
            }
        }

        public int SelectableQuantity
        {
            get => _selectableQuantity;
            set
            {
                _selectableQuantity = value;
                OnPropertyChanged(nameof(SelectableQuantity));
            }
        }

        /// <summary>
        /// Plain auto-properties. A bound view does not see their later changes.
        /// </summary>
        public int ImportAvailableDVEquivalent20 { get; set; }
        public int ImportAvailableDVEquivalent40 { get; set; }
        public int ImportAvailableFRPT20 { get; set; }
        public int ImportAvailableFRPT40 { get; set; }
    }
}
