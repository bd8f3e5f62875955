using System;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Enums;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class BadgePageModel : BaseMobilePageModel<BadgePageModel>
    {

        public override string Title =>
            LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PROFILOTITLEPAGE);

        public BadgePageModel() : base()
        {
            InnerMainVisibility = true;
        }

        /// <summary>
        /// These fields start as null despite their non-nullable type, so each getter returns null
        /// until a non-null value is assigned.
        /// </summary>
        private string _badge = default!;
        private string _pin = default!;
        private string _nome = default!;
        private string _numTel = default!;
        private string _patente = default!;



        public string Badge
        {
            get => (_badge); set
            {
                _badge = value;
                OnPropertyChanged(nameof(Badge));
            }
        }
        public string Pin
        {
            get => (_pin!); set
            {
                // A null value is dropped silently: the previous PIN is kept and no notification
                // fires. The same rule applies to Nome, NumTel and Patente below.
                if (value != null)
                {
                    _pin = value;
                    OnPropertyChanged(nameof(Pin));
                }
            }
        }
        public string Nome
        {
            get => (_nome!); set
            {
                if (value != null)
                {
                    _nome = value;
                    OnPropertyChanged(nameof(Nome));
                }
            }
        }
        public string NumTel
        {
            get => (_numTel!); set
            {
                if (value != null)
                {
                    _numTel = value;
                    OnPropertyChanged(nameof(NumTel));
                }
            }
        }
        public string Patente
        {
            get => (_patente!); set
            {
                if (value != null)
                {
                    _patente = value;
                    OnPropertyChanged(nameof(Patente));
                }
            }
        }
        /// <summary>
        /// These five flags notify nothing when set directly. SetStateVisibility raises their
        /// notifications after changing them.
        /// </summary>
        public bool InfoBadgeVisibility { get; set; }
        public bool ProlfileGridVisibility { get; set; }
        public bool CommandRowVisibility { get; set; }

        public bool ConfermaPinGridVisibility { get; set; }
        public bool PinPopUpVisibility { get; set; }

        /// <summary>
        /// Sets the five flags for the given state and then notifies all of them. Changing a flag
        /// without going through this method leaves the view stale.
        /// </summary>
        public void SetStateVisibility(PageState state)
        {
            switch (state)
            {
                // INTRO hides every section.
                case PageState.INTRO:
                    ConfermaPinGridVisibility = false;
                    PinPopUpVisibility = false;
                    CommandRowVisibility = false;
                    InfoBadgeVisibility = false;
                    ProlfileGridVisibility = false;

                    break;
                case PageState.INSERTBADGE:
                    ConfermaPinGridVisibility = false;
                    PinPopUpVisibility = false;
                    CommandRowVisibility = true;
                    InfoBadgeVisibility = true;
                    ProlfileGridVisibility = false;
                    break;
                case PageState.CONFIRMBADGE:
                    // The badge saved under key "BADGE" is fetched as a String and assigned
                    // through the Badge setter, so the view is notified of it.
                    Badge = Convert.ToString(DependencyService.Get<IDependecyServices>().GetValueForKey("BADGE", TypeCode.String));
                    ConfermaPinGridVisibility = true;
                    PinPopUpVisibility = true;
                    CommandRowVisibility = false;
                    InfoBadgeVisibility = false;
                    ProlfileGridVisibility = false;
                    break;
                // Only the profile grid is shown once the badge is confirmed.
                case PageState.CONFIMEDBADGE:
                    ConfermaPinGridVisibility = false;
                    PinPopUpVisibility = false;
                    CommandRowVisibility = false;
                    InfoBadgeVisibility = false;
                    ProlfileGridVisibility = true;

                    break;
                // An unhandled state leaves every flag as it was, but the notifications below
                // still fire.
                default:
                    break;
            }
            // These run after every branch, so the view always re-reads all five flags.
            OnPropertyChanged(nameof(CommandRowVisibility));
            OnPropertyChanged(nameof(InfoBadgeVisibility));
            OnPropertyChanged(nameof(ProlfileGridVisibility));
            OnPropertyChanged(nameof(ConfermaPinGridVisibility));
            OnPropertyChanged(nameof(PinPopUpVisibility));
        }

    }
}
