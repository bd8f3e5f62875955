/*
 * View model for the page that adds a mission notice. It inherits the container, booking, plate,
 * PIN and forwarder fields from BaseCyclePageModel and adds the flags and counts this page binds
 * to. In this class, only PopUpVisibility and ModelPopUp raise change notifications. The Enable*
 * flags and ImportAvailable* counts are plain auto-properties, so a binding sees their new values
 * only if they are set before it reads them.
 */
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Draleto.Common.Mobile.Interface;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class AddMissionPageModel : BaseCyclePageModel<AddMissionPageModel>
    {

        private bool _popUpVisibility;
        private PopUpModel _modelPopUp;

        /// <summary>
        /// Computed on every read through the localization helper, so the title follows the current
        /// language.
        /// </summary>
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTEAGGIUNGIPREAVVISO);
        public AddMissionPageModel()
            : base()
        {
            // InnerMainVisibility comes from the base page model and is turned on as soon as the
            // page model is created.
            InnerMainVisibility = true;
        }
        /// <summary>
        /// Setting these flags and counts raises no notification.
        /// </summary>
        public bool EnableImportFull { get; set; }
        public bool EnableImportEmpty { get; set; }
        public bool EnableImportEmptyQTA { get; set; }
        public bool EnableExportFull { get; set; }
        public bool EnableExportEmpty { get; set; }
        public int ImportAvailableDVEquivalent20 { get; set; }
        public int ImportAvailableDVEquivalent40 { get; set; }
        public int ImportAvailableFRPT20 { get; set; }
        public int ImportAvailableFRPT40 { get; set; }
        public bool PopUpVisibility
        {
            get => _popUpVisibility;
            set
            {
                _popUpVisibility = value;
                OnPropertyChanged(nameof(PopUpVisibility));
            }
        }
        public PopUpModel ModelPopUp
        {
            get => _modelPopUp;
            set
            {
                _modelPopUp = value;
                OnPropertyChanged(nameof(ModelPopUp));
            }
        }

    }
}
