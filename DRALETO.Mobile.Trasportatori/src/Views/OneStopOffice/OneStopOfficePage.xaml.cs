/*
 * Shows a driver's place in the one-stop-office access queue and lets them book, cancel, refresh
 * or confirm presence. Each time the page appears it clears a stored key, reads the token, builds
 * the presence popup model and asks the server for the current access info. OnSuccess updates a
 * stored refresh time and hands the returned value to LoadModel, which picks the step buttons and
 * visibility flags from its status. Booking, cancelling and confirming presence each call an
 * endpoint; the first two pass their result back through OnSuccess, and presence confirmation
 * reloads the access info. All screen state lives on the view model reached through ctx.
 */
using System;
using Draleto.Common.Mobile.Model;
using Draleto.Common.Mobile.Interface;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Xamarin.Forms;
using DRALETO.Localization.DRIVER;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Draleto.Common.Service;
using DRALETO.Mobile.Trasportatori.Code;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using System.Linq;
using DRALETO.Configuration.DRIVER;
using System.Collections.Generic;
using DRALETO.Mobile.Trasportatori.Helpers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DRALETO.Mobile.Trasportatori.Views.Tas;

namespace DRALETO.Mobile.Trasportatori.Views.OneStopOffice
{
    public partial class OneStopOfficePage : ContentPage
    {
        #region Variabili Globali
        /// <summary>
        /// Platform key/value store, resolved once per page instance; the token, refresh time,
        /// booking hours and feature flags are all read from it.
        /// </summary>
        public IDependecyServices DependencyServices = DependencyService.Get<IDependecyServices>();
        /// <summary>
        /// Empty until OnAppearing fills it; the access-info, locked-areas and presence calls send
        /// this value, while booking and cancelling get their token elsewhere.
        /// </summary>
        private string authenticationToken = string.Empty;
        /// <summary>
        /// Re-cast on every use, so every handler depends on the constructor having set a
        /// OneStopOfficePageModel; any other context makes this null.
        /// </summary>
        private OneStopOfficePageModel ctx => BindingContext as OneStopOfficePageModel;

        #endregion

        #region LoadPage
        public OneStopOfficePage()
        {
            InitializeComponent();
            // Set before any appearance so that ctx is non-null in OnAppearing and in every
            // handler after it.
            BindingContext = new OneStopOfficePageModel();
        }


        /// <summary>
        /// Runs on every appearance, so the popup model is rebuilt and the server is queried again
        /// each time the page returns to the top.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            await DependencyServices.RemoveKey("COMPLETIONREQUESTFORMISSIONID");
            ctx.IconRefreshSource = null;
            ctx.NoRefreshLabelVisibility = true;
            // A missing token becomes an empty string rather than null.
            authenticationToken = (string)DependencyServices.GetValueForKey("TOKEN", TypeCode.String) ?? string.Empty;
            //inizializzo il modelpopup
            ctx.ModelPopUp = new ConfirmPresencePopUpModel()
            {
                Sender = this,
                CancelCommand = new Command(() =>
                {
                    // Both popup buttons go through the same call and differ only in the presence
                    // flag sent to the server.
                    ConfirmPresenceOSOAccessQueue(false);
                }),
                ProseguiCommand = new Command(() =>
                {
                    ConfirmPresenceOSOAccessQueue(true);
                })
            };
            // Not awaited (async void), so OnAppearing finishes before the data arrives and the
            // screen fills in later.
            GetOneStopOfficeAccessInfo();

        }

        /// <summary>
        /// Popolo il view model con i dati ricevuti dal server
        /// </summary>
        /// <param name="value">dato ricevuto dal server</param>

        private async void LoadModel(OneStopOfficeAccessInfoDTO value)
        {

            // These are the placeholder values handed to the step buttons that show queue data. A
            // missing session date, start or end time is shown as "--" rather than failing on the
            // format.
            var dict = new Dictionary<string, string>();
            dict.Add("QueueNum", value.QueueNum.ToString());
            dict.Add("PrecNumbers", value.PrecNumbers.ToString());
            dict.Add("Date", value.StartOSOSessionValidity?.ToString("dd/MM/yyyy") ?? "--");
            // The date and the start time come from the same value; a start at 09:05 gives "09:05"
            // here.
            dict.Add("StartOSOSessionValidity", value.StartOSOSessionValidity?.ToString("HH:mm") ?? "--");
            dict.Add("EndOSOSessionValidity", value.EndOSOSessionValidity?.ToString("HH:mm") ?? "--");

            // Most branches clear Buttons and add the four steps again; the step 1 handler is
            // wired with true or false, and at most one later step is marked isActive.
            switch (value.Status)
            {
                // Only step 1 gets a tap handler, and no other step is marked active; the end
                // button stays hidden.
                case OneStopOfficeAccessInfoEnum.TOTEM_PREMIUM_ERROR:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.Buttons.Clear();

                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP1", BookingAccessStep1_Clicked, true);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP3");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP4");
                    ctx.EndButtonVisibility = false;
                    break;
                case OneStopOfficeAccessInfoEnum.CALLED_BOOKING:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.Buttons.Clear();
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP1BIS", BookingAccessStep1_Clicked, false);

                    // With PrecNumbers 0 the text without a count of preceding numbers is used;
                    // with 3 the V2 text gets the dict placeholders, including the count.
                    if (value.PrecNumbers == 0)
                    {
                        OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2BISNONUMBERV2", isActive: true, placeholders: dict);
                    }
                    else
                    {
                        OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2BISV2", isActive: true, placeholders: dict);
                    }
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP3");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP4");
                    ctx.EndButtonVisibility = true;
                    ctx.AnnullaButtonEnabled = true;
                    break;
                // Buttons are not cleared here, so the list from any earlier status stays on
                // screen while the confirm-presence popup opens.
                case OneStopOfficeAccessInfoEnum.GATECYCLE_ERROR:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    var model = ctx.ModelPopUp;
                    // The location result is stored on the popup model before the popup is shown.
                    model.Location = await LocationHelper.GetLocation(this, value.Status);

                    ctx.ConfirmPresencePopUpVisibility = true;
                    ctx.EndButtonVisibility = true;
                    ctx.AnnullaButtonEnabled = true;

                    break;
                case OneStopOfficeAccessInfoEnum.CALLED_STEP1:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.Buttons.Clear();
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP1BIS", BookingAccessStep1_Clicked, false);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2TRIS");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP3BISV2", isActive: true, placeholders: dict);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP4");
                    ctx.EndButtonVisibility = true;
                    ctx.AnnullaButtonEnabled = true;
                    break;
                case OneStopOfficeAccessInfoEnum.CALLED_PRESENCE:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.Buttons.Clear();
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP1BIS", BookingAccessStep1_Clicked, false);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2TRIS");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP3QUADRO");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP4BIS", isActive: true);
                    ctx.EndButtonVisibility = true;
                    // Once presence has been called, the cancel button is disabled but still
                    // visible.
                    ctx.AnnullaButtonEnabled = false;
                    break;
                // The waiting page is inserted beneath this one and this page is then popped, so
                // back navigation from the waiting page skips this page.
                case OneStopOfficeAccessInfoEnum.CONFIRMED_BOOKING:
                case OneStopOfficeAccessInfoEnum.LEAVING_OSO_ACCESS:
                    ctx.ScrollPrenotazioneTotemVisibility = false;
                    ctx.Buttons.Clear();
                    ctx.EndButtonVisibility = false;
                    // The activity indicator is left on, because this page is being removed.
                    ctx.ActivityVisibility = true;
                    Navigation.InsertPageBefore(new FrontOfficeWaitingPage(), this);
                    await Navigation.PopAsync();

                    break;
                // Same buttons as TOTEM_PREMIUM_ERROR, but the list frame is also hidden.
                case OneStopOfficeAccessInfoEnum.CALLED_SERVICE:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.Buttons.Clear();
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP1", BookingAccessStep1_Clicked, true);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP3");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP4");
                    ctx.FrameListviewisibility = false;
                    ctx.EndButtonVisibility = false;
                    break;
                case OneStopOfficeAccessInfoEnum.COMPLETING:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.Buttons.Clear();
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP1TRIS", BookingAccessStep1_Clicked, true);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP2QUADRO");
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP3TRIS", isActive: true);
                    OneStopOfficeButtonsHelper.AddButton(ctx.Buttons, "BOOKINGACCESSSTEP4");
                    ctx.EndButtonVisibility = false;
                    break;
                // NONE keeps whatever buttons were already there and only hides the end button.
                case OneStopOfficeAccessInfoEnum.NONE:
                    ctx.ScrollPrenotazioneTotemVisibility = true;
                    ctx.EndButtonVisibility = false;
                    break;
                // Any other status leaves the screen as it is.
                default:
                    break;
            }

        }

        #endregion

        #region Chiamate al server



        /// <summary>
        /// Async void, so callers cannot wait for it; the indicator stays on until HttpHelper
        /// returns, after the OnSuccess or OnFail callback.
        /// </summary>
        private async void GetOneStopOfficeAccessInfo()
        {
            ctx.ActivityVisibility = true;
            await HttpHelper.GET<OneStopOfficeAccessInfoResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/OneStopOfficeAccessInfo", authenticationToken, OnSuccess, OnFail);
            ctx.ActivityVisibility = false;
        }

        /// <summary>
        /// Every failure shows the same slowdown alert; the exception message is not shown.
        /// </summary>
        private async Task OnFail(string exMessage)
        {
            await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.RALLENTAMENTO_ALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
        }
        private async Task OnSuccess(OneStopOfficeAccessInfoResponse obj)
        {
            #region Check su refresh manuale veloce

            // A missing or unparsable stored time falls back to DateTime.MinValue, so the first
            // load always counts as past the wait.
            var lastRefresh = (string)DependencyServices.GetValueForKey(LocalAppConst.LAST_OSO_REFRESH, TypeCode.String);
            var timetowait = (int)DependencyServices.GetValueForKey(DriverConfigurationKeys.TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH.Code, System.TypeCode.Int32);
            var lastRefreshdt = DateTime.MinValue;
            if(DateTime.TryParse(lastRefresh, out var lastRefreshTryParse) == true)
            {
                lastRefreshdt = lastRefreshTryParse;
            }

            // With timetowait 10 and a last refresh at 10:00:00, the limit is 10:00:11; a response
            // at 10:00:12 records the new time.
            if (lastRefreshdt.AddSeconds(timetowait + 1) < DateTime.Now)
            {
                await DependencyService.Get<IDependecyServices>().SaveValueForKey(LocalAppConst.LAST_OSO_REFRESH, DateTime.Now.ToString());
                ctx.NoRefreshLabelVisibility = true;
            }

            #endregion

            // LoadModel is async void, so this task can finish before LoadModel's location lookup
            // or navigation does.
            LoadModel(obj.Value);
        }

        /// <summary>
        /// A step button hands its tap on to the handler stored on its model, when it has one.
        /// </summary>
        private void StepButton_Clicked(object sender, EventArgs e)
        {
            ((sender as Button)?.BindingContext as DRALETO.Mobile.Trasportatori.Models.OneStopOfficeButtonModel)?.ButtonClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Gestione del tap sul passo 1 se parte
        /// </summary>
        private async void BookingAccessStep1_Clicked(object sender, EventArgs e)
        {
            // The location check runs first, and the booking-hours check runs only if it passes;
            // either one returning false stops the booking.
            ctx.ActivityVisibility = true;
            var res = await LocationHelper.GetLocation(this, OneStopOfficeAccessInfoEnum.TOTEM_PREMIUM_ERROR);
            if (res == true)
            {
                res = await IsInTimeForBooking();
            }
            if (res == true)
            {
                //richiedo l'accesso al oss 
                if ((bool)DependencyServices.GetValueForKey("ENABLE_SHOW_OSO_PDF", TypeCode.Boolean))
                    await Navigation.PushAsync(new DRALETO.Mobile.Trasportatori.Views.OneStopOffice.VolantinoPage());
                else
                {
                    // Uses the logged-in user's token and passes no failure callback, so failures
                    // are left to HttpHelper's own handling.
                    await HttpHelper.GET<OneStopOfficeAccessInfoResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/RequireOneStopOfficeAccess", GlobalObs.LoggedUser.AuthToken, OnSuccess);
                }
            }
            // Reached on every path, including after a page push or a rejected check.
            ctx.ActivityVisibility = false;
        }

        /// <summary>
        /// Returns true only when the current time of day falls inside the window for today;
        /// otherwise it alerts and returns false.
        /// </summary>
        private async Task<bool> IsInTimeForBooking()
        {
            //controllo che non sia domenica, in quel caso visualizzo una messaggio che lo richiudo la prenotazione 
            var startDate = DateTime.MinValue;
            var endDate = DateTime.MaxValue;
            // On Sundays booking is always refused; the message still quotes the weekday start
            // time.
            if (DateTime.Today.DayOfWeek == DayOfWeek.Sunday)
            {
                startDate = Convert.ToDateTime((string)DependencyServices.GetValueForKey("WEEK_OSO_BOOKING_STARTTIME", TypeCode.String));
                var sundayMessage = LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOOSOBOOKINGONSUNDAY).Replace("{0}", startDate.ToString("HH:mm"));

                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), sundayMessage, LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                return false;
            }
            else if (DateTime.Today.DayOfWeek == DayOfWeek.Saturday)
            {
                startDate = Convert.ToDateTime((string)DependencyServices.GetValueForKey("WEEKEND_OSO_BOOKING_STARTTIME", TypeCode.String));
                endDate = Convert.ToDateTime((string)DependencyServices.GetValueForKey("WEEKEND_OSO_BOOKING_ENDTIME", TypeCode.String));
            }
            else
            {
                startDate = Convert.ToDateTime((string)DependencyServices.GetValueForKey("WEEK_OSO_BOOKING_STARTTIME", TypeCode.String));
                endDate = Convert.ToDateTime((string)DependencyServices.GetValueForKey("WEEK_OSO_BOOKING_ENDTIME", TypeCode.String));
            }

            //pernaietto alla prenotazinoe se sono orario permanenza
            if (DateTime.Now.TimeOfDay >= startDate.TimeOfDay)
            {
                if (DateTime.Now.TimeOfDay <= endDate.TimeOfDay)
                {
                    return true;
                }
            }
            // The {0} and {1} placeholders are replaced with the window's start and end as HH:mm.
            var outOfHoursMessage = LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OUT_OF_HOUR_BOOKING).Replace("{0}", startDate.ToString("HH:mm")).Replace("{1}", endDate.ToString("HH:mm"));
            await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), outOfHoursMessage, LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
            return false;
        }

        /// <summary>
        /// The void request is sent only if the user picks OK in the alert; choosing the cancel
        /// label does nothing.
        /// </summary>
        private async void Annulla_Clicked(object sender, EventArgs e)
        {
            //vado a modificare la situazione dell'accessso allo sportello
            if (await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTCONFERMAANNULLA),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTEANNULLA)))
            {
                ctx.ActivityVisibility = true;
                // The token is read again here into a local variable that hides the field.
                var authenticationToken = (string)DependencyServices.GetValueForKey("TOKEN", TypeCode.String) ?? string.Empty;
                await HttpHelper.GET<OneStopOfficeAccessInfoResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/VoidOneStopOfficeAccess", authenticationToken, OnSuccess);
                ctx.ActivityVisibility = false;
            }
        }

        /// <summary>
        /// Metodo chiamato da refresh
        /// </summary>
        private async void RefreshCommand(object sender, EventArgs e)
        {
            // Uses the same limit as OnSuccess. Because both save the stamp, a tap within
            // timetowait plus one second of the last successful load does nothing.
            var timetowait = (int)DependencyServices.GetValueForKey(DriverConfigurationKeys.TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH.Code, System.TypeCode.Int32);

            var lastRefresh = (string)DependencyServices.GetValueForKey(LocalAppConst.LAST_OSO_REFRESH, TypeCode.String);
            var lastRefreshdt = DateTime.MinValue;
            if (DateTime.TryParse(lastRefresh, out var lastRefreshTryParse) == true)
            {
                lastRefreshdt = lastRefreshTryParse;
            }

            // With timetowait 10 and a stamp at 10:00:00, a tap at 10:00:05 is ignored and one at
            // 10:00:12 fetches. The stamp is saved first, so OnSuccess sees it as fresh and does
            // not save it again.
            if (lastRefreshdt.AddSeconds(timetowait + 1) < DateTime.Now)
            {
                await DependencyServices.SaveValueForKey(LocalAppConst.LAST_OSO_REFRESH, DateTime.Now.ToString());
                ctx.NoRefreshLabelVisibility = true;
                GetOneStopOfficeAccessInfo();
            }

        }

        /// <summary>
        /// The indicator is switched on here and switched off in GetLockedAreas once the request
        /// returns.
        /// </summary>
        private async void AreeBloc_Clicked(object sender, EventArgs e)
        {
            ctx.ActivityVisibility = true;
            await GetLockedAreas();           
        }

        private async Task GetLockedAreas()
        {
            await HttpHelper.GET<LockedAreaInfoDTOResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/LockedAreas", authenticationToken, OnSuccessGetLockedAreas);
            ctx.ActivityVisibility = false;
        }

        private async Task OnSuccessGetLockedAreas(LockedAreaInfoDTOResponse obj)
        {
            // An empty list shows the no-blocked-area alert instead of opening the popup.
            if (obj.Value.Any())
            {
                ctx.LockedAreasPopUpModel = new LockedAreasPopUpModel() { LockedAreasList = obj.Value};
                ctx.PopUpArreBlocVisibility = true;
            }
            else
            {
                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOBLOCKEDAREA), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
            }
        }

        /// <summary>
        /// Closes the locked-areas popup; the list model stays set until the next fetch replaces
        /// it.
        /// </summary>
        private void Return_Clicked(object sender, EventArgs e)
        {
            ctx.PopUpArreBlocVisibility = false; 
        }

        private async void ConfirmPresenceOSOAccessQueue(bool presence)
        {
            // The popup is hidden before the request, so a second tap on it cannot send another
            // request.
            ctx.ConfirmPresencePopUpVisibility = false;
            ctx.ActivityVisibility = true;
            var presenceJson = JsonConvert.SerializeObject(new PresenceConfirmationDTO { Presence = presence});

            // The response body is not used, and the page reloads afterwards whatever the outcome.
            await HttpHelper.POSTAsync<VoidResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/ConfirmPresenceOSOAccessQueue",
                    new StringContent(presenceJson, Encoding.UTF8, "application/json"), authenticationToken);

            ctx.ActivityVisibility = false;
            // Reloading lets LoadModel redraw the page from the status the server returns after
            // the confirmation.
            GetOneStopOfficeAccessInfo();
        }


        #endregion

    }
}
