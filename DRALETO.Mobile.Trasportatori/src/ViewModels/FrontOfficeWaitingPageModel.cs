/*
 * Queue status while a driver waits at the counter. MyQueue and MyNumInQueue combine into Ticket.
 * TotNumInQueue drives a localized label, and CallBranch and MyTurnVisibility describe the call.
 * The setters of the source values also notify the computed properties that depend on them, which
 * is how the view refreshes Ticket and TotNumInQueueLabel.
 */
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.TAS.OracleBackEndService.Core.Enum;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class FrontOfficeWaitingPageModel : BaseCyclePageModel<FrontOfficeWaitingPageModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LABELSPORTELLO);
        private string _myNumInQueue;

        public string MyNumInQueue
        {
            get => _myNumInQueue;
            set
            {
                _myNumInQueue = value;
                OnPropertyChanged(nameof(MyNumInQueue));
                // Ticket is computed from this value, so it must be notified here too. MyQueue
                // does the same.
                OnPropertyChanged(nameof(Ticket));
            }
        }
        private string _myQueue;

        public string MyQueue
        {
            get => _myQueue;
            set
            {
                _myQueue = value;
                OnPropertyChanged(nameof(MyQueue));
                OnPropertyChanged(nameof(Ticket));
            }
        }

        /// <summary>
        /// For example, queue "A" with number "12" gives "A - 12". A null part concatenates as
        /// empty, so a missing queue gives " - 12".
        /// </summary>
        public string Ticket => MyQueue + " - " + MyNumInQueue;
        private string _totNumInQueue;

        public string TotNumInQueue
        {
            get => _totNumInQueue;
            set
            {
                _totNumInQueue = value;
                OnPropertyChanged(nameof(TotNumInQueue));
                // The label is derived from the total, so it is notified alongside it.
                OnPropertyChanged(nameof(TotNumInQueueLabel));

            }
        }

        public string TotNumInQueueLabel
        {
            get
            {
                // A null, empty or "0" total shows the next-called text. Any other string,
                // including "00", goes to the formatted branch.
                if (string.IsNullOrEmpty(_totNumInQueue) || TotNumInQueue == "0")
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PROSSIMOCHIAMATO);
                else
                {
                    // The key converts to a LocalizationConfig. Clearing FormatParams before
                    // adding keeps exactly one parameter, the total, even if the config object
                    // keeps its list between reads.
                    LocalizationConfig<DRIVERLocalizationKeys> TotNumInQueueLabelFormat = DRIVERLocalizationKeys.TOTNUMINQUEUELABELFORMAT;
                    TotNumInQueueLabelFormat.FormatParams.Clear();
                    TotNumInQueueLabelFormat.FormatParams.Add(_totNumInQueue);
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(TotNumInQueueLabelFormat);
                }
            }
        }

        private string _callBranch;

        public string CallBranch
        {
            get => _callBranch;
            set
            {
                _callBranch = value;
                OnPropertyChanged(nameof(CallBranch));
            }
        }

        private bool _myTurnVisibility;
        public bool MyTurnVisibility
        {
            get => _myTurnVisibility; set
            {
                _myTurnVisibility = value;
                OnPropertyChanged(nameof(MyTurnVisibility));
            }
        }
    }
}
