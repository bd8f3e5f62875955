/*
 * Page state for discharging full containers, built on the shared cycle fields. It adds a
 * forwarder search (query text, filtered list, selected item and upper-cased name) and the cover
 * and arrow flags of a two-step layout. It also carries a list height and a fixed row height.
 * Every settable property notifies on set, and none is derived from another. Changing
 * ForwarderListFiltered therefore does not update HeightList; whoever changes the list must set
 * both.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.Enum;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    using DRALETO.Mobile.Trasportatori.Code;
    public class DischargeFullPageModel : BaseCyclePageModel<DischargeFullPageModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTESCARICOPIENI);

        /// <summary>
        /// The query starts empty. Its setter stores the text as typed, without upper-casing.
        /// </summary>
        private string _forwarderQuery = string.Empty;

        private bool _deleteBtnFilterVisibility;
        public bool DeleteBtnFilterVisibility
        {
            get => _deleteBtnFilterVisibility;
            set
            {
                _deleteBtnFilterVisibility = value;
                OnPropertyChanged(nameof(DeleteBtnFilterVisibility));
            }
        }

        public string ForwarderQuery
        {
            get => _forwarderQuery;
            set
            {
                _forwarderQuery = value;
                OnPropertyChanged(nameof(ForwarderQuery));
            }
        }

        /// <summary>
        /// Initial layout: step 2 is covered, step 1 is uncovered and both arrows are hidden.
        /// </summary>
        private bool _coverStep1Visibility;
        private bool _coverStep2Visibility = true;
        private bool _arrow1Visibility;
        private bool _arrow2Visibility;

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
        public bool Arrow1Visibility
        {
            get => _arrow1Visibility;
            set
            {
                _arrow1Visibility = value;
                OnPropertyChanged(nameof(Arrow1Visibility));
            }
        }

        public bool Arrow2Visibility
        {
            get => _arrow2Visibility;
            set
            {
                _arrow2Visibility = value;
                OnPropertyChanged(nameof(Arrow2Visibility));
            }
        }

        /// <summary>
        /// The forwarder picker starts enabled.
        /// </summary>
        private bool _pickerForwarderEnabled = true;
        public bool PickerForwarderEnabled
        {
            get => _pickerForwarderEnabled;
            set
            {
                _pickerForwarderEnabled = value;
                OnPropertyChanged(nameof(PickerForwarderEnabled));
            }
        }

        /// <summary>
        /// The filtered list holds ForwarderElement items, not the Forwarder type used by
        /// ForwarderSelected and ForwarderList. It starts as null, so a binding sees null until a
        /// list is assigned.
        /// </summary>
        private List<ForwarderElement> _forwarderListFiltered = default!;

        public List<ForwarderElement> ForwarderListFiltered
        {
            get => _forwarderListFiltered;
            set
            {
                _forwarderListFiltered = value;
                OnPropertyChanged(nameof(ForwarderListFiltered));
            }
        }

        /// <summary>
        /// Starts as null, meaning nothing is selected.
        /// </summary>
        private Forwarder _forwarderSelected = default!;
        public Forwarder ForwarderSelected
        {
            get => _forwarderSelected;
            set
            {
                _forwarderSelected = value;
                OnPropertyChanged(nameof(ForwarderSelected));
            }
        }

        private string _forwarderName = string.Empty;

        public string ForwarderName
        {
            get => _forwarderName;
            set
            {
                // Null is ignored. Other names are stored upper-cased, so "rossi" becomes "ROSSI".
                if (value != null)
                {
                    _forwarderName = value.ToUpper();
                    OnPropertyChanged(nameof(ForwarderName));
                }
            }
        }

        /// <summary>
        /// The height starts at 0 and is only changed by explicit assignment.
        /// </summary>
        private int _heightList;

        public int HeightList
        {
            get => _heightList;
            set
            {
                _heightList = value;
                OnPropertyChanged(nameof(HeightList));
            }
        }

        /// <summary>
        /// A constant 30 that raises no notification. HeightList is not computed from it in this
        /// class.
        /// </summary>
        public int RowHeigth => 30;
    }
}
