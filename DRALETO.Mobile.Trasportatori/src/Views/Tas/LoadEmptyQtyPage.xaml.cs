/*
 * Runs a two-step flow for loading empty import containers against a booking. The driver enters a
 * booking reference, the page fetches that booking's container combinations from the backend, and
 * then the driver picks a container type and a quantity before a mission is created or updated.
 * All state lives in the LoadEmptyQtyPageModel set as BindingContext, and the handlers flip its
 * visibility flags to switch between the booking-entry state and the selection state. A successful
 * lookup enables the type picker, and selecting a type enables the quantity picker.
 */
namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Draleto.Common.Mobile.Code;
    using Draleto.Common.Mobile.Enums;
    using Draleto.Common.Mobile.Helpers;
    using Draleto.Common.Mobile.Interface;
    using DRALETO.Localization.DRIVER;
    using DRALETO.Localization.Service.Const;
    using DRALETO.Mobile.Trasportatori.Code;
    using DRALETO.Mobile.Trasportatori.Enums;
    using DRALETO.Mobile.Trasportatori.Helpers;
    using DRALETO.Mobile.Trasportatori.ViewModels;
    using DRALETO.TAS.DB2AccessService.Core.ResponseTypes;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.PlatformConfiguration;
    using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
    using Xamarin.Forms.Xaml;
    using Draleto.Common.Mobile.Model;
    using DRALETO.TAS.OracleBackEndService.Core.Enum;
    using FullEmptyEnum = DRALETO.TAS.OracleBackEndService.Core.Enum.FullEmptyEnum;
    using HttpUtility = System.Web.HttpUtility;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadEmptyQtyPage : ContentPage
    {
        /// <summary>
        /// Returns null when BindingContext is not a LoadEmptyQtyPageModel, and every handler
        /// dereferences it without a check, so a model of that type must be set before the user can
        /// interact with the page.
        /// </summary>
        LoadEmptyQtyPageModel ctx
        {
            get
            {
                return BindingContext as LoadEmptyQtyPageModel;
            }
        }

        public LoadEmptyQtyPage()
        {
            InitializeComponent();
            // Keeps the page content inside the iOS safe area so it is not covered by the notch or
            // status bar.
            On<iOS>().SetUseSafeArea(true);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private async void Find_Tapped(object sender, EventArgs e)
        {
            await this.GetBookingCombinationInfo();
        }

        /// <summary>
        /// Tapping the step-2 cover runs the same booking lookup as the find button.
        /// </summary>
        private async void OnStep2Tapped(object sender, EventArgs e)
        {
            await this.GetBookingCombinationInfo();
        }

        private async Task GetBookingCombinationInfo()
        {
            // A null or empty reference sends no request and shows an alert instead.
            if (!string.IsNullOrEmpty(this.ctx.BookingReference))
            {
                ctx.ActivityVisibility = true;
                // The auth token is read from platform key-value storage and passed to HttpHelper
                // for the request.
                string token = DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string;

                // The booking reference is URL-encoded so that spaces or characters such as &
                // cannot break the query string. The parsed response goes to
                // OnSuccessGetBookingCombinationInfo, and failures go to OnFail.
                await HttpHelper.GET<BookingInfoResponse, DRIVERLocalizationKeys>(
                    this,
                    GlobalObs.BaseUrl + "TASOracle/GetBookingCombinationInfo?bookingReference=" + HttpUtility.UrlEncode(ctx.BookingReference),
                    token,
                    this.OnSuccessGetBookingCombinationInfo,
                    this.OnFail,
                    true,
                    false);
                // Both callbacks also clear the indicator, so it ends up hidden whichever path the
                // call takes.
                ctx.ActivityVisibility = false;
            }
            else
            {
                await this.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTBOOKINGCODE),
                                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                return;

            }
        }

        /// <summary>
        /// Hides the activity indicator before showing the localized error alert, so the busy state
        /// does not stay on screen behind the dialog.
        /// </summary>
        private async Task OnFail(string exMessage)
        {
            this.ctx.ActivityVisibility = false;
            await this.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI),
                                          LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
            return;
        }

        private async Task OnSuccessGetBookingCombinationInfo(BookingInfoResponse obj)
        {
            if (obj.Value.Count() > 0)
            {
                var containerList = new List<BookingInfoItem>();

                foreach (var item in obj.Value)
                {
                    // Keeps only rows whose ContainerType string exactly matches a
                    // ContainerTypeEnum member name. Other rows are logged and dropped. If every
                    // row is dropped, the page still switches to the selection state, with an
                    // empty picker.
                    if (Enum.GetNames(typeof(ContainerTypeEnum)).Contains(item.ContainerType))
                    {
                        // The length is truncated to a whole number for both the label and the
                        // stored value. For example, Lenght 40.0, Height 8.5 and ContainerType
                        // "FR" give the label "40 8.5 FR". The separator in the height follows the
                        // current culture.
                        var bookingInfo = new BookingInfoItem
                        {
                            CombinationType = item.CombinationType,
                            ContainerType = item.ContainerType,
                            DisplayString = $"{decimal.Truncate(item.Lenght)} {item.Height:0.0} {item.ContainerType}",
                            Lenght = decimal.Truncate(item.Lenght),
                            Height = item.Height,
                            Quantity = item.Quantity
                        };
                        containerList.Add(bookingInfo);
                    }
                    else
                    {
                        // The log entry carries the logged-in user's Matricola, or an empty string
                        // when no user is logged in.
                        LogHelper.Write(LogType.Error,
                            $"LoadEmptyQtyPage",
                            $"Tipologia container non censita [{item.CombinationType}]",
                            string.Empty, GlobalObs.LoggedUser != null ? GlobalObs.LoggedUser.Matricola : string.Empty);
                    }
                }

                // Switches to the selection state: the type picker gets the filtered list, the
                // arrow and cancel button appear, and the find button is hidden.
                ctx.PickerContainerTypesEnabled = true;
                ctx.ItemsContainerTypes = containerList;
                ctx.CoverStep1Visibility = true;
                ctx.CoverStep2Visibility = false;
                ctx.ArrowVisibility = true;
                ctx.AnnullaButtonVisibility = true;
                ctx.FindButtonVisibility = false;
            }
            else
            {
                await this.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ASSENZACONTAINERPERBOOKING),
                                          LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
            }

            // Both branches wait briefly before clearing the activity indicator.
            await DisplayHelper.WaitForActivity(250);
            this.ctx.ActivityVisibility = false;
        }

        /// <summary>
        /// Returns to the booking-entry state, the same as Annulla_Clicked. It clears the selected
        /// type, the reference and the quantity so that no stale values carry into the next lookup.
        /// </summary>
        private void OnStep1Tapped(object sender, EventArgs e)
        {
            ctx.CoverStep1Visibility = false;
            ctx.CoverStep2Visibility = true;
            ctx.ArrowVisibility = false;
            ctx.AnnullaButtonVisibility = false;
            ctx.FindButtonVisibility = true;
            ctx.PickerTypeContainerItemSelected = null;
            ctx.BookingReference = string.Empty;
            ctx.QtaContainer = 0;
        }

        private void TypeContainerPicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Clearing the type selection disables the quantity picker, so a quantity cannot be
            // chosen without a type.
            if (ctx.PickerTypeContainerItemSelected == null)
            {
                ctx.PickerContainerQuantityEnabled = false;
                return;
            }

            ctx.PickerContainerQuantityEnabled = true;

            // FR and PT use their own availability counts, and every other type uses the
            // DV-equivalent counts. Only a length of exactly 20 selects the 20 count. Any other
            // length, such as 40 or 45, falls to the 40 count.
            if (ctx.PickerTypeContainerItemSelected.ContainerType == Enum.GetName(typeof(ContainerTypeEnum), ContainerTypeEnum.FR) ||
                ctx.PickerTypeContainerItemSelected.ContainerType == Enum.GetName(typeof(ContainerTypeEnum), ContainerTypeEnum.PT))
            {
                if (ctx.PickerTypeContainerItemSelected.Lenght == 20)
                    ctx.SelectableQuantity = ctx.ImportAvailableFRPT20;
                else
                    ctx.SelectableQuantity = ctx.ImportAvailableFRPT40;
            }
            else
            {
                if (ctx.PickerTypeContainerItemSelected.Lenght == 20)
                    ctx.SelectableQuantity = ctx.ImportAvailableDVEquivalent20;
                else
                    ctx.SelectableQuantity = ctx.ImportAvailableDVEquivalent40;
            }
        }

        private void Annulla_Clicked(object sender, EventArgs e)
        {
            ctx.CoverStep1Visibility = false;
            ctx.CoverStep2Visibility = true;
            ctx.ArrowVisibility = false;
            ctx.AnnullaButtonVisibility = false;
            ctx.FindButtonVisibility = true;
            ctx.PickerTypeContainerItemSelected = null;
            ctx.BookingReference = string.Empty;
            ctx.QtaContainer = 0;
        }

        private void Prosegui_Tapped(object sender, EventArgs e)
        {
            // Runs the action through NoMultipleButtonClickHandler instead of directly in the
            // event handler.
            NoMultipleButtonClickHandler.ButtonTaskHandler(sender, e, async () =>
            {
                // Both a selected type and a nonzero quantity are needed. Otherwise the type alert
                // is shown and no mission call is made.
                if (ctx.PickerTypeContainerItemSelected != null &&
                    ctx.QtaContainer != 0)
                {
                    ctx.ActivityVisibility = true;
                    // The page instance is saved before the mission call, and the call is passed
                    // IMPORT, EMPTY and the selected booking item.
                    NavigationHelper.SaveInstancePage<LoadEmptyQtyPage>(this);
                    await MissionHelper.CreateUpdateMission(this, ctx, ImportExportEnum.IMPORT, FullEmptyEnum.EMPTY, ctx.PickerTypeContainerItemSelected, null);
                }
                else
                {
                    
                    await this.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTCONTAINERTYPE),
                                                  LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                }
            });
        }

        private void PickerQuantity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expects the picker items to be strings. A value that does not parse as an integer
            // leaves QtaContainer unchanged.
            if (int.TryParse((string)((Xamarin.Forms.Picker)sender).SelectedItem, out int value))
            {
                ctx.QtaContainer = value;
            }
        }
    }
}
