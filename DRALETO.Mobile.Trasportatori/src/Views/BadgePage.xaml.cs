/*
 * Runs a badge-and-PIN login for drivers: the user enters a badge, asks for an SMS PIN (or skips
 * that step if they already have one), and submits the PIN. A verified PIN returns a token, and
 * the page then loads and shows the person's details. The current step and badge are saved under
 * the "PAGESTATE" and "BADGE" keys through the dependency service, so that OnAppearing can reopen
 * the page at the same step when no authenticated user exists. GlobalObs.LoggedUser and its
 * AuthToken are shared state: they decide which branch OnAppearing takes, gate logout, and are set
 * from the verified token. Each server call goes through HttpHelper.GET, which is handed a
 * callback that processes the typed response.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.Helpers;
using Draleto.Common.Mobile.ViewContent;
using DRALETO.Mobile.Trasportatori.Enums;
using Draleto.Common.Mobile.Interface;
using Newtonsoft.Json;
using Draleto.Common.Service;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using System.Reflection.Emit;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using DRALETO.Mobile.Trasportatori.CustomRenderer;
using DRALETO.Localization.DRIVER;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using static Xamarin.Essentials.Permissions;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BadgePage : ContentPage
    {
        #region FIELD

        /// <summary>
        /// Resolved on the first read of DependencyServices and cached, so every later access
        /// reuses the same instance.
        /// </summary>
        private IDependecyServices dependencyServices;
        public IDependecyServices DependencyServices => dependencyServices ?? (dependencyServices = DependencyService.Get<IDependecyServices>());


        #endregion


        #region PROPERTIES

        /// <summary>
        /// Every handler reads and writes view state through this cast. It depends on the
        /// constructor having set a BadgePageModel as BindingContext; any other context makes it
        /// null.
        /// </summary>
        BadgePageModel ctx => BindingContext as BadgePageModel;

        #endregion


        #region CONSTRUCTORS

        public BadgePage()
		{
			InitializeComponent();
			// Assigned after InitializeComponent, so the bindings built from XAML attach to this
			// model.
			BindingContext = new BadgePageModel();
		}

        #endregion


        #region OVERRIDED METHODS

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);

            // An authenticated user skips the badge flow and only reloads person details.
            // Otherwise the saved step is restored instead.
            if (GlobalObs.LoggedUser != null && !string.IsNullOrEmpty(GlobalObs.LoggedUser.AuthToken))
            {
                ctx.ActivityVisibility = true;
                await DisplayHelper.WaitForActivity();
                await GetInfoPerson();
                ctx.ActivityVisibility = false;
            }
            else
            {
                // A stored 0 counts as no saved step and shows badge entry. For example, a stored
                // CONFIRMBADGE value reopens the page at PIN entry.
                var state = (int)DependencyServices.GetValueForKey("PAGESTATE", Type.GetTypeCode(typeof(int)));
                if (state != 0)
                {
                    PageState pageState = (PageState)Enum.ToObject(typeof(PageState), state);
                    ctx.SetStateVisibility(pageState);
                }
                else
                {
                    ctx.SetStateVisibility(PageState.INSERTBADGE);
                }
            }
        }


        #endregion


        #region EVENTS

        private async void Conferma_Tapped(object sender, EventArgs e)
        {
            var badge = ctx.Badge;
            // The device identifier is sent as uid with both the SMS request and the PIN
            // verification.
            var deviceId = DependencyServices.GetIdentifier();
            if (!string.IsNullOrEmpty(badge))
            {
                ctx.ActivityVisibility = true;

                // DisplayAlert returns true for the first (accept) button and false for the resend
                // button. So true means the PIN is already in hand, and the SMS request is
                // skipped.
                bool pinAlreadyReceived = await DisplayAlert(
                             LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                             LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PINALREADYRECIVED_ALERT),
                             LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.SI),
                             LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.RESEND));
                if (!pinAlreadyReceived)
                {
                    // No token is passed because the user is not authenticated yet.
                    // OnSuccessSendSms decides whether to move on to PIN entry.
                    await HttpHelper.GET<BoolResponse, DRIVERLocalizationKeys>(this,
                                                        GlobalObs.BaseUrl + "Authentication/SendSmsPIN?badgeId=" + badge + "&uid=" + deviceId,
                                                        null,
                                                        OnSuccessSendSms);
                    await DisplayHelper.WaitForActivity();
                }
                else
                {
                    // Page state CONFIRMBADGE and the badge are saved before switching view so that a restart
                    // resumes at PIN entry with the same badge; the same pair is written after a
                    // successful SMS send.
                    await DependencyServices.SaveValueForKey("PAGESTATE", (int)PageState.CONFIRMBADGE);
                    await DependencyServices.SaveValueForKey("BADGE", ctx.Badge);

                    ctx.SetStateVisibility(PageState.CONFIRMBADGE);
                    // Focus moves to the PIN field once its view is visible.
                    pinEntry.Focus();
                }

                ctx.ActivityVisibility = false;
            }
            else
            {
                await DisplayAlert(
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTBADGENULL),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
            }
        }

        private async void ToolbarLogOutCommand(object sender, EventArgs e)
        {
            // Without a token there is no session to end, so nothing happens.
            if (GlobalObs.LoggedUser == null || string.IsNullOrEmpty(GlobalObs.LoggedUser.AuthToken))
            {
                return;
            }

            // No callback is given here; the result is read directly. A true Value means a license
            // plate is still active, and logout is refused with an alert.
            var activePlateResponse = await HttpHelper.GET<BoolResponse, DRIVERLocalizationKeys>(this,
                                   GlobalObs.BaseUrl + "TOTEMOracle/CheckActiveLicensePlate",
                                   GlobalObs.LoggedUser.AuthToken);

            if (activePlateResponse.Value)
            {

                await DisplayAlert(
                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ACTIVELICENSEPLATEALERT),
                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                return;
            }


            bool risposta = await DisplayAlert(
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONFERMA),
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LOGOUTMSG),
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK),
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTEANNULLA));

            if (risposta)
            {
                ctx.ActivityVisibility = true;
                // The server-side PIN is deleted while the token is still available, before
                // HttpHelper.LogOut runs with the PAGESTATE key in its list.
                await HttpHelper.GET<VoidResponse, DRIVERLocalizationKeys>(this,
                                                    GlobalObs.BaseUrl + "TOTEMOracle/DeleteAppDriverPIN_ForLogOut",
                                                    GlobalObs.LoggedUser.AuthToken);
                await HttpHelper.LogOut<DRIVERLocalizationKeys>(this, new List<string>() { "PAGESTATE" });
                // The model is reset so the page shows an empty badge entry view right away,
                // without waiting for a new appearance.
                ctx.SetStateVisibility(PageState.INSERTBADGE);
                ctx.Badge = null;
                ctx.Nome = string.Empty;
                ctx.NumTel = string.Empty;
                ctx.Patente = string.Empty;
                await DisplayHelper.WaitForActivity();
                ctx.ActivityVisibility = false;
            }
        }

        private async void Verifica_Tapped(object sender, EventArgs e)
        {
            var deviceId = DependencyServices.GetIdentifier();

            // An empty PIN raises an alert instead of a request.
            if (!string.IsNullOrEmpty(ctx.Pin))
            {
                ctx.ActivityVisibility = true;
                await HttpHelper.GET<StringResponse, DRIVERLocalizationKeys>(this,
                                                    GlobalObs.BaseUrl + "Authentication/VerifyPIN?badgeID=" + ctx.Badge + "&pin=" + ctx.Pin + "&uid=" + deviceId,
                                                    null,
                                                    OnSuccessVerifyPIN);
                await DisplayHelper.WaitForActivity();
                ctx.ActivityVisibility = false;
            }
            else
            {
                await DisplayAlert(
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTPINNULL),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

            }

        }

        /// <summary>
        /// Covers three outcomes. A successful call with a token logs the user in. A successful
        /// call with an empty value is a rejection carrying a server message. A failed call is
        /// reported as a missing service and sends the user back to badge entry.
        /// </summary>
        private async Task OnSuccessVerifyPIN(StringResponse resp)
        {
            if (resp.Success)
            {
                if (string.IsNullOrEmpty(resp.Value))
                {
                    await DisplayAlert(
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                            LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary.ContainsKey(resp.ErrorMessage) ? 
                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary[resp.ErrorMessage]) : 
                                resp.ErrorMessage, 
                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                    // The stored token and step are cleared, but the view is left unchanged, so in
                    // this session the user stays on PIN entry and can retry.
                    await DependencyServices.RemoveKey("TOKEN");
                    await DependencyServices.RemoveKey("PAGESTATE");
                }
                else
                {
                    // These flags and the token are saved before GetInfoPerson runs, so they
                    // persist even if that call fails.
                    await DependencyServices.SaveValueForKey("NEWTYPETOKEN", true);
                    await DependencyServices.SaveValueForKey("TOKEN", resp.Value);

                    if (GlobalObs.LoggedUser == null)
                    {
                        GlobalObs.LoggedUser = new DriverUserData();
                    }

                    GlobalObs.LoggedUser.AuthToken = resp.Value;

                    await DependencyServices.SaveValueForKey("FLAGFCMTOKENTOSEND", true);
                    await GetInfoPerson();
                }
            }
            else
            {
                await DisplayAlert(
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI),
                        LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                // The stored token and step are cleared, and the view drops back to badge entry.
                await DependencyServices.RemoveKey("TOKEN");
                await DependencyServices.RemoveKey("PAGESTATE");
                ctx.SetStateVisibility(PageState.INSERTBADGE);
            }
        }

        /// <summary>
        /// Requires a non-null GlobalObs.LoggedUser with a token. OnAppearing checks this, and
        /// OnSuccessVerifyPIN sets both first.
        /// </summary>
        private async Task GetInfoPerson()
        {
            await HttpHelper.GET<BadgeInfoResponse, DRIVERLocalizationKeys>(this,
                                                GlobalObs.BaseUrl + "TASOracle/GetPersonInfoByBadgeId",
                                                GlobalObs.LoggedUser.AuthToken,
                                                OnSuccesGetInfoPerson);

        }

        /// <summary>
        /// Fills the model from the response. The name joins first name and surname with one space,
        /// so "A" and "B" give "A B". The badge, the saved "BADGE" value and Matricola all come
        /// from the server's Id, not from the typed text. NomeUtente reuses the composed name, and
        /// the view switches to the confirmed state.
        /// </summary>
        private async Task OnSuccesGetInfoPerson(BadgeInfoResponse obj)
        {
            ctx.Nome = obj.Value.FirstName + " " + obj.Value.SurName;
            ctx.NumTel = obj.Value.MobileNumber;
            ctx.Patente = obj.Value.DrivingLicence;
            ctx.Badge = obj.Value.Id.ToString();

            await DependencyServices.SaveValueForKey("BADGE", obj.Value.Id.ToString());
            GlobalObs.LoggedUser.Matricola = obj.Value.Id.ToString();
            GlobalObs.LoggedUser.NomeUtente = ctx.Nome;
            ctx.SetStateVisibility(PageState.CONFIMEDBADGE);
        }

        private async Task OnSuccessSendSms(BoolResponse resp)
        {
            if (resp.Success)
            {
                // A successful call with a false Value is a refusal and shows the server message,
                // localized when a key matches. When Success is false, this method shows nothing.
                if (!resp.Value)
                {
                    await DisplayAlert(
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                            LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary.ContainsKey(resp.ErrorMessage) ?
                                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary[resp.ErrorMessage]) :
                                                resp.ErrorMessage,
                            LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                }
                else
                {
                    // The step and badge are saved before the view switches, so a restart resumes
                    // at PIN entry with the same badge.
                    await DependencyServices.SaveValueForKey("PAGESTATE", (int)PageState.CONFIRMBADGE);
                    await DependencyServices.SaveValueForKey("BADGE", ctx.Badge);

                    ctx.SetStateVisibility(PageState.CONFIRMBADGE);
                    pinEntry.Focus();
                }

            }
        }

        /// <summary>
        /// Clears the PIN and badge in the model and removes both saved keys, so neither this
        /// session nor a restart returns to PIN entry for the old badge.
        /// </summary>
        private async void Annulla_Tapped(object sender, EventArgs e)
        {
            ctx.Pin = string.Empty;
            ctx.Badge = null;
            await DependencyServices.RemoveKey("PAGESTATE");
            await DependencyServices.RemoveKey("BADGE");
            ctx.SetStateVisibility(PageState.INSERTBADGE);
        }

        #endregion
    }
}
