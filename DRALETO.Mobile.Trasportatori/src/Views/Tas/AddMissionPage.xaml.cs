/*
 * Lets a driver add a mission to the page's AddMissionPageModel by choosing a load or discharge
 * action, mostly through one shared popup described by ctx.ModelPopUp. Each action tap builds a
 * PopUpModel with its own Prosegui and Cancel commands, shows it and hides the navigation back
 * button. The Prosegui handler checks EntryField, copies it into ctx.CodContainer and calls
 * MissionHelper.CreateUpdateMission with an import/export and full/empty pair. A full load first
 * asks the backend whether a release PIN is needed; if so, the popup becomes a PIN prompt that a
 * second GET verifies before the mission is created. OnAppearing resets the popup to a
 * license-plate prompt, and the hardware back button closes an open popup instead of leaving the
 * page.
 */
using System;
using System.Xml.Serialization;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DriverLocKeys = DRALETO.Localization.DRIVER.DRIVERLocalizationKeys;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using static Draleto.Common.Mobile.Code.GlobalObs;
using DRALETO.Localization.Service.Const;
using Draleto.Common.Service;
using System.Threading.Tasks;
using Draleto.Totem.OracleAccessService.Core.Totem;

namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddMissionPage : ContentPage
    {
        /// <summary>
        /// Every handler relies on BindingContext being an AddMissionPageModel; the as-cast yields
        /// null for any other context, and ctx is read again on each access.
        /// </summary>
        private AddMissionPageModel ctx => BindingContext as AddMissionPageModel;
        /// <summary>
        /// Resolved once when the page is built; the full-load and PIN handlers use it to read the
        /// stored "TOKEN" value sent with their HTTP calls.
        /// </summary>
        Draleto.Common.Mobile.Interface.IDependecyServices dependecyObj = DependencyService.Get<Draleto.Common.Mobile.Interface.IDependecyServices>();

        public AddMissionPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, including the return from a pushed page, so any
            // earlier popup content is replaced by the plate prompt. It only sets the content;
            // whether the popup shows depends on PopUpVisibility already held by the model. Here
            // Cancel leaves the page, and input is capped at 10 characters.
            ctx.ModelPopUp = new PopUpModel()
            {
                Title = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.TARGAMOTRICE),
                SubTitle = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.LABELISERISCITARGA),
                PlaceHolder = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.HOLDERNUOVATARGA),
                CancelCommand = new Command(Indietro_Clicked),
                ProseguiCommand = new Command(ProseguiAddTarga_Clicked),
                MaxLength=10
            };
        }

        /// <summary>
        /// Unlike the empty-container actions, a full load shows no gate warning before asking for
        /// the container code.
        /// </summary>
        private void CaricoPieni_Tapped(object sender, EventArgs e)
        {
            var pop = new PopUpModel()
            {
                Title = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.PULSANTECARICOPIENI),
                SubTitle = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.LABELCODICECONTAINER),
                PlaceHolder = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.HOLDERCODICECONT),
                CancelCommand = new Command(Annulla_Clicked),
                ProseguiCommand = new Command(ProseguiCaricoPieni_Tapped),
            };
            ctx.ModelPopUp = pop;
            // The navigation back button stays hidden while a popup is open; Annulla_Clicked and
            // OnBackButtonPressed turn it back on.
            NavigationPage.SetHasBackButton(this, false);
            ctx.PopUpVisibility = true;
        }

        private async void CaricoVuotoQta_Tapped(object sender, EventArgs e)
        {
            // Awaiting the alert means navigation only starts after the driver dismisses the
            // warning.
            await DisplayNOInsertOnGateAlert();
            // The quantity page gets the current jobs, mission id, plate and the four available
            // import counts (DV-equivalent and FRPT, 20 and 40), read from ctx at tap time.
            LoadEmptyQtyPageModel model = new LoadEmptyQtyPageModel()
            {
                Jobs = ctx.Jobs,
                MissionId = ctx.MissionId,
                LicensePlate = ctx.LicensePlate,
                ImportAvailableDVEquivalent20 = ctx.ImportAvailableDVEquivalent20,
                ImportAvailableDVEquivalent40 = ctx.ImportAvailableDVEquivalent40,
                ImportAvailableFRPT20 = ctx.ImportAvailableFRPT20,
                ImportAvailableFRPT40 = ctx.ImportAvailableFRPT40
            };
            NavigationHelper.SaveInstancePage<AddMissionPage>(this);
            await Navigation.PushAsync(new LoadEmptyQtyPage() { BindingContext = model });
        }

        private async void CaricoVuoto_Tapped(object sender, EventArgs e)
        {
            await DisplayNOInsertOnGateAlert();

            var pop = new PopUpModel()
            {
                Title = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.PULSANTECARICOVUOTO),
                SubTitle = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.LABELCODICECONTAINER),
                PlaceHolder = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.HOLDERCODICECONT),
                CancelCommand = new Command(Annulla_Clicked),
                ProseguiCommand = new Command(ProseguiCaricoVuoti_Tapped),
            };
            ctx.ModelPopUp = pop;
            NavigationPage.SetHasBackButton(this, false);
            ctx.PopUpVisibility = true;
        }

        /// <summary>
        /// A full discharge skips both the gate warning and the popup and opens the dedicated page
        /// at once.
        /// </summary>
        private async void ScaricoPieni_Tapped(object sender, EventArgs e)
        {
            NavigationHelper.SaveInstancePage<AddMissionPage>(this);
            await Navigation.PushAsync(new DischargeFullPage()
            {
                BindingContext = new DischargeFullPageModel()
                {
                    Jobs = ctx.Jobs,
                    MissionId = ctx.MissionId,
                    LicensePlate = ctx.LicensePlate
                }
            });
        }

        private async void ScaricoVuoto_Tapped(object sender, EventArgs e)
        {
            await DisplayNOInsertOnGateAlert();

            var pop = new PopUpModel()
            {
                Title = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.PULSANTESCARICOVUOTO),
                SubTitle = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.LABELCODICECONTAINER),
                PlaceHolder = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.HOLDERCODICECONT),
                CancelCommand = new Command(Annulla_Clicked),
                ProseguiCommand = new Command(ProseguiScaricoVuoti_Tapped),
            };
            ctx.ModelPopUp = pop;
            NavigationPage.SetHasBackButton(this, false);
            ctx.PopUpVisibility = true;
        }

        /// <summary>
        /// PinRequired is cleared as well, so cancelling during the PIN step does not leave the
        /// model in PIN mode.
        /// </summary>
        private void Annulla_Clicked()
        {
            ctx.PinRequired = false;
            ctx.PopUpVisibility = false;
            NavigationPage.SetHasBackButton(this, true);
        }

        private async void ProseguiCaricoPieni_Tapped()
        {
            // The token is read before the entry check, so it is fetched even when the check fails
            // and the method returns.
            var AccessToken = dependecyObj.GetValueForKey("TOKEN", System.TypeCode.String) as string;

            if (!await CheckPopUpEntryField()) return;

            ctx.CodContainer = ctx.ModelPopUp.EntryField;

            // Asks the backend whether a release PIN is required for the typed container; the
            // lambda handles the BoolResponse.
            await HttpHelper.GET<BoolResponse, DriverLocKeys>(
               this,
               $"{BaseUrl}TOTEMOracle/CheckPinSvincoloRequired?idContenitore=" + ctx.CodContainer,
                AccessToken,
               async (obj) =>
                {
                    // PopUpVisibility is left untouched on this path, so the same popup stays open
                    // and only its content changes to the PIN prompt, whose Prosegui runs
                    // CheckPin_Clicked.
                    if (obj.Value)
                    {
                        await this.DisplayAlert(
                            LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ATTENZIONE),
                            LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.PINREQUIREDALERT),
                            "Ok");
                        var pop = new PopUpModel()
                        {
                            Title = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.PULSANTECARICOPIENI),
                            SubTitle = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.LABELINSERISCIPIN),
                            PlaceHolder = LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.HOLDERINSERISCIPIN),
                            CancelCommand = new Command(Annulla_Clicked),
                            ProseguiCommand = new Command(CheckPin_Clicked),
                        };
                        ctx.ModelPopUp = pop;
                        ctx.PinRequired = true;
                    }
                    else
                    {
                        // No PIN needed: the popup closes and the mission is created as IMPORT
                        // FULL with no pin.
                        ctx.PopUpVisibility = false;

                        ctx.ActivityVisibility = true;
                        NavigationHelper.SaveInstancePage<AddMissionPage>(this);
                        await MissionHelper.CreateUpdateMission<AddMissionPageModel>(this, ctx, ImportExportEnum.IMPORT, FullEmptyEnum.FULL);
                    }
                }

            );

            // Clears the activity indicator once the GET call has been awaited, whichever branch
            // the callback took.
            ctx.ActivityVisibility = false;
        }

        /// <summary>
        /// Empty load, recorded as IMPORT EMPTY for the typed container code.
        /// </summary>
        private async void ProseguiCaricoVuoti_Tapped()
        {
            if (!await CheckPopUpEntryField()) return;

            ctx.CodContainer = ctx.ModelPopUp.EntryField;
            ctx.PopUpVisibility = false;

            ctx.ActivityVisibility = true;
            NavigationHelper.SaveInstancePage<AddMissionPage>(this);
            await MissionHelper.CreateUpdateMission<AddMissionPageModel>(this, ctx, ImportExportEnum.IMPORT, FullEmptyEnum.EMPTY);
        }

        /// <summary>
        /// Empty discharge, recorded as EXPORT EMPTY; it differs from the empty load only in the
        /// ImportExportEnum value.
        /// </summary>
        private async void ProseguiScaricoVuoti_Tapped()
        {
            if (!await CheckPopUpEntryField()) return;

            ctx.CodContainer = ctx.ModelPopUp.EntryField;
            ctx.PopUpVisibility = false;

            ctx.ActivityVisibility = true;
            NavigationHelper.SaveInstancePage<AddMissionPage>(this);
            await MissionHelper.CreateUpdateMission<AddMissionPageModel>(this, ctx, ImportExportEnum.EXPORT, FullEmptyEnum.EMPTY);
        }

        /// <summary>
        /// Shared warning shown before the empty-load, empty-quantity and empty-discharge actions.
        /// </summary>
        async Task DisplayNOInsertOnGateAlert()
        {
            await
            this.DisplayAlert(
                LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ATTENZIONE),
                LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.NOINSERTONGATE),
                LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.OK));
        }

        /// <summary>
        /// Returns false after an error alert when EntryField is null or empty. Whitespace passes,
        /// since IsNullOrEmpty does not trim: " " is accepted as a container code.
        /// </summary>
        async Task<bool> CheckPopUpEntryField()
        {
            if (string.IsNullOrEmpty(ctx.ModelPopUp.EntryField))
            {
                await this.DisplayAlert(
                LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ERRORE),
                LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.MANCANZACONTAINERCOD),
                LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.OK));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cancel on the plate prompt leaves the page instead of just closing the popup.
        /// </summary>
        void Indietro_Clicked()
        {
            Navigation.PopAsync();
        }

        /// <summary>
        /// Returning true consumes the press, so with a popup open the first back press only closes
        /// it; with none open, default navigation applies.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (ctx.PopUpVisibility)
            {
                ctx.PopUpVisibility = false;
                NavigationPage.SetHasBackButton(this, true);
                return true;
            }

            return base.OnBackButtonPressed();
        }

        async void ProseguiAddTarga_Clicked()
        {
            // A plate needs at least 5 characters, with 10 as the popup's maximum: "AB12" (4) is
            // rejected with an alert, while "AB123CD" (7) is stored in ctx.LicensePlate and the
            // popup closes.
            if (!string.IsNullOrEmpty(ctx.ModelPopUp.EntryField) && ctx.ModelPopUp.EntryField.Length >= 5)
            {
                ctx.LicensePlate = ctx.ModelPopUp.EntryField;
                ctx.PopUpVisibility = false;
            }
            else
            {
                await
                this.DisplayAlert(
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ERRORE),
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ERRORECAMPOTARGANONVALIDO),
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.OK));
            }
        }

        /// <summary>
        /// The activity indicator is turned on first, and every path that returns early or after
        /// the check turns it off again.
        /// </summary>
        async void CheckPin_Clicked()
        {
            ctx.ActivityVisibility = true;

            var AccessToken = dependecyObj.GetValueForKey("TOKEN", System.TypeCode.String) as string;

            var pin = ctx.ModelPopUp.EntryField;

            // An empty PIN is rejected before any request, and the PIN popup stays open for
            // another try.
            if (string.IsNullOrEmpty(pin))
            {
                await
                this.DisplayAlert(
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ERRORE),
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.MANCANZAPIN),
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.OK));
                ctx.ActivityVisibility = false;
                return;
            }

            ctx.Pin = pin;

            // Unlike the full-load check, this GET takes no callback; its parsed result comes back
            // as the return value and is read below.
            ServiceResponseForPIN result =
                await HttpHelper.GET<ServiceResponseForPIN, DriverLocKeys>(
                   this,
                   $"{BaseUrl}TOTEMOracle/CheckPinSvincolo?idContenitore=" + ctx.CodContainer + "&pin=" + ctx.Pin,
                    AccessToken
            );

            ctx.ActivityVisibility = false;

            // Esito reports whether the service answered; PINValido is only checked when it did.
            if (result.Esito)
            {
                if (result.PINValido)
                {
                    ctx.PopUpVisibility = false;

                    ctx.ActivityVisibility = true;
                    NavigationHelper.SaveInstancePage<AddMissionPage>(this);
                    // A valid PIN creates the IMPORT FULL mission, passing the checked PIN through
                    // the named pin argument.
                    await MissionHelper.CreateUpdateMission<AddMissionPageModel>(this, ctx, ImportExportEnum.IMPORT, FullEmptyEnum.FULL, pin: ctx.Pin);
                }
                else
                {
                    await
                    this.DisplayAlert(
                        LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ERRORE),
                        LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.PINERRATO),
                        LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.OK));
                    // A wrong PIN keeps the popup open and PinRequired set, so the driver can type
                    // another PIN and retry.
                    return;
                }
            }
            else
            {
                await
                this.DisplayAlert(
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ERRORE),
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.ASSENZASERVIZI),
                    LocalizationHelper<DriverLocKeys>.GetString(DriverLocKeys.OK));

                // The service did not answer: PinRequired is reset while the popup stays visible
                // with the PIN prompt.
                ctx.PinRequired = false;
            }

        }

    }
}
