/*
 * Holds the bindable state of a queue screen: a collection of button models, a list of
 * ticket-status branches, queue numbers, pop-up models and many visibility and enabled flags. It
 * has no logic of its own; other code sets these properties and the view reacts. Most setters call
 * OnPropertyChanged on every assignment, even an unchanged one; MyQueueNum and MyQueue call
 * nothing, and Buttons and BranchesList ignore null so both stay non-null.
 */
using System.Collections.Generic;
using Draleto.Common.Mobile.Model;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;
using DRALETO.Mobile.Trasportatori.Models;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class OneStopOfficePageModel : BaseMobilePageModel<OneStopOfficePageModel>
    {
        #region Fields

        /// <summary>
        /// Both collections start empty rather than null, and their setters refuse null, so readers
        /// can enumerate them without a null check.
        /// </summary>
        private OneStopOfficeButtonsModel _buttons = new OneStopOfficeButtonsModel();
        private List<CurrentTicketStatusDTO> _branchesList = new List<CurrentTicketStatusDTO>();
        /// <summary>
        /// Flags default to false unless initialised below; the pop-up button, the Annulla button,
        /// the number frame and the refresh button start enabled or visible.
        /// </summary>
        bool _endButtonVisibility;
        bool _popUpArreBlocButtonEnabled = true;
        private LockedAreasPopUpModel _lockedAreasPopUpModel;
        private bool _annullaButtonEnabled = true;
        private bool _popUpArreBlocVisibility;
        private bool _frameYourNumbVisibility = true;
        private bool _scrollPrenotazioneTotemVisibility;
        private bool _frameListviewisibility;
        /// <summary>
        /// Both counters show "--" until a real value is assigned.
        /// </summary>
        private string _myNumInQueue = "--";
        /// <summary>
        /// Starts null, unlike the other text fields, which start empty or "--".
        /// </summary>
        private string _myQueueNum;
        private string _myQueue = string.Empty;
        private string _totNumInQueue = "--";
        private bool _myTurnVisibility;
        private string _callBranch = string.Empty;
        private bool _confirmPresencePopUpVisibility;
        private ConfirmPresencePopUpModel _popUpModel;
        private bool _refreshButtonEnabled = true;
        private ImageSource _iconRefreshSource; 
        private string _countLabel = string.Empty;
        private bool _noRefreshLabelVisibility;
        #endregion

        #region Properties
        /// <summary>
        /// Looked up through LocalizationHelper on every read; the title is never stored.
        /// </summary>
        public override string Title { get => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MOBILE_SESSION_OSO); }

        public OneStopOfficeButtonsModel Buttons
        {
            get => _buttons;
            set
            {
                // A null assignment is silently dropped and the previous collection stays bound.
                if (value != null)
                {
                    _buttons = value;
                    // Replacing the collection notifies; adding or removing buttons on the
                    // existing collection is reported by ObservableCollection itself.
                    OnPropertyChanged("Buttons");
                }
            }
        }

        public List<CurrentTicketStatusDTO> BranchesList
        {
            get => _branchesList;
            set
            {
                if (value != null)
                {
                    _branchesList = value;
                    // Only reassignment notifies: List does not report added or removed items, so
                    // changes must be made by assigning a new list.
                    OnPropertyChanged("BranchesList");
                }
            }
        }

        /// <summary>
        /// Like most flags here, this notifies even when the new value equals the old one, so views
        /// refresh on every assignment.
        /// </summary>
        public bool EndButtonVisibility
        {
            get => _endButtonVisibility;
            set
            {
                _endButtonVisibility = value;
                OnPropertyChanged(nameof(EndButtonVisibility));
            }
        }

        public bool PopUpArreBlocButtonEnabled
        {
            get => _popUpArreBlocButtonEnabled;
            set
            {
                _popUpArreBlocButtonEnabled = value;
                OnPropertyChanged(nameof(PopUpArreBlocButtonEnabled));
            }
        }

        /// <summary>
        /// No default instance, so this reads null until assigned.
        /// </summary>
        public LockedAreasPopUpModel LockedAreasPopUpModel
        {
            get => _lockedAreasPopUpModel;
            set
            {
                _lockedAreasPopUpModel = value;
                OnPropertyChanged(nameof(LockedAreasPopUpModel));
            }
        }

        public bool AnnullaButtonEnabled
        {
            get => _annullaButtonEnabled;
            set
            {
                _annullaButtonEnabled = value;
                OnPropertyChanged(nameof(AnnullaButtonEnabled));
            }
        }

        public bool PopUpArreBlocVisibility
        {
            get => _popUpArreBlocVisibility;
            set
            {
                _popUpArreBlocVisibility = value;
                OnPropertyChanged(nameof(PopUpArreBlocVisibility));
            }
        }

        /// <summary>
        /// Starts true, unlike the neighbouring visibility flags.
        /// </summary>
        public bool FrameYourNumbVisibility
        {
            get => _frameYourNumbVisibility;
            set
            {
                _frameYourNumbVisibility = value;
                OnPropertyChanged(nameof(FrameYourNumbVisibility));
            }
        }

        /// <summary>
        /// Defaults to false, as does FrameListviewisibility below.
        /// </summary>
        public bool ScrollPrenotazioneTotemVisibility
        {
            get => _scrollPrenotazioneTotemVisibility;
            set
            {
                _scrollPrenotazioneTotemVisibility = value;
                OnPropertyChanged(nameof(ScrollPrenotazioneTotemVisibility));
            }
        }

        public bool FrameListviewisibility
        {
            get => _frameListviewisibility;
            set
            {
                _frameListviewisibility = value;
                OnPropertyChanged(nameof(FrameListviewisibility));
            }
        }

        /// <summary>
        /// Elemento di lista numero in coda a voi
        /// </summary>
        public string MyNumInQueue
        {
            get => _myNumInQueue;
            set
            {
                _myNumInQueue = value;
                OnPropertyChanged(nameof(MyNumInQueue));
            }
        }
        
        /// <summary>
        /// Il numero del mio BookingCode
        /// </summary>
        public string MyQueueNum
        {
            // The setter calls no OnPropertyChanged, so a bound view keeps the old text; the same
            // holds for MyQueue.
            get => _myQueueNum;
            set
            {
                _myQueueNum = value;
            }
        }

        /// <summary>
        /// La coda
        /// </summary>
        public string MyQueue
        {
            get => _myQueue;
            set
            {
                _myQueue = value;
            }
        }

        /// <summary>
        ///  Totale numero in coda
        /// </summary>
        public string TotNumInQueue
        {
            get => _totNumInQueue;
            set
            {
                _totNumInQueue = value;
                OnPropertyChanged(nameof(TotNumInQueue));
            }
        }

        public bool MyTurnVisibility
        {
            get => _myTurnVisibility;
            set
            {
                _myTurnVisibility = value;
                OnPropertyChanged(nameof(MyTurnVisibility));
            }
        }

        /// <summary>
        /// Starts empty rather than null, so bindings show nothing before a value arrives.
        /// </summary>
        public string CallBranch
        {
            get => _callBranch;
            set
            {
                _callBranch = value;
                OnPropertyChanged(nameof(CallBranch));
            }
        }

        public bool ConfirmPresencePopUpVisibility
        {
            get => _confirmPresencePopUpVisibility;
            set
            {
                _confirmPresencePopUpVisibility = value;
                OnPropertyChanged(nameof(ConfirmPresencePopUpVisibility));
            }
        }

        /// <summary>
        /// No default instance, so this reads null until assigned; setting
        /// ConfirmPresencePopUpVisibility does not create it.
        /// </summary>
        public ConfirmPresencePopUpModel ModelPopUp
        {
            get => _popUpModel;
            set
            {
                _popUpModel = value;
                OnPropertyChanged(nameof(ModelPopUp));
            }
        }

        /// <summary>
        /// No default image is assigned, so this reads null until set.
        /// </summary>
        public ImageSource IconRefreshSource
        {
            get => _iconRefreshSource;
            set
            {
                _iconRefreshSource = value;
                OnPropertyChanged(nameof(IconRefreshSource));
            }
        }

        public bool NoRefreshLabelVisibility
        {
            get => _noRefreshLabelVisibility;
            set
            {
                _noRefreshLabelVisibility = value;
                OnPropertyChanged(nameof(NoRefreshLabelVisibility));
            }
        }

        /// <summary>
        /// Starts true, so the refresh button is enabled before any code runs.
        /// </summary>
        public bool RefreshButtonEnabled
        {
            get => _refreshButtonEnabled;
            set
            {
                _refreshButtonEnabled = value;
                OnPropertyChanged(nameof(RefreshButtonEnabled));
            }
        }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string CountLabel
        {
            get => _countLabel;
            set
            {
                _countLabel = value;
                OnPropertyChanged(nameof(CountLabel));
            }
        }
        #endregion
    }
}
