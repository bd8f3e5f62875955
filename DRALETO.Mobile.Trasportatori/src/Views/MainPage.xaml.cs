/*
 * Runs the app's home screen: it resolves the backend endpoint, refreshes cached settings and
 * localized strings, and builds the menu of feature buttons from boolean settings in the device
 * key-value store. On first appearance, when no base URL is known yet, it fetches the raw
 * configuration, checks the app's validity date, sets GlobalObs.BaseUrl and may reset the
 * push-badge counter. Later appearances instead resend a pending FCM token and rooting statistics.
 * Most steps share state through the key-value store behind dependencyServices, notably TOKEN,
 * FCMTOKEN, OLDFCMTOKEN and FLAGFCMTOKENTOSEND. Menu handlers run reservation and advance-notice
 * checks against the backend before pushing the matching page.
 */
using Newtonsoft.Json;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using WELRATIX.Mobile.RAWConfigurationWebApi.DTO.Code;
using Welratix.Totem.VerificaContenitore.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Draleto.Common.DTO;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Enums;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Mobile.Model;
using Draleto.Common.Service;
using DRALETO.Configuration.DRIVER;
using DRALETO.Configuration.Service.DTO;
using DRALETO.Configuration.TAS;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.CustomRenderer;
using DRALETO.Mobile.Trasportatori.DTO;
using DRALETO.Mobile.Trasportatori.Views.Intechange;
using DRALETO.Mobile.Trasportatori.Views.OneStopOffice;
using DRALETO.Mobile.Trasportatori.Views.Tas;
using DRALETO.Mobile.Trasportatori.Views.Tms;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Draleto.Totem.OracleAccessService.Core.Totem;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using static Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [DesignTimeVisible(true)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Platform services used as the persistent key-value store (GetValueForKey,
        /// SaveValueForKey, RemoveKey) and for device operations such as the OS version, the app
        /// version, FCM token reload and the rooted-device shutdown.
        /// </summary>
        private IDependecyServices dependencyServices;
        /// <summary>
        /// Typed view of the BindingContext set in the constructor; it is null if the
        /// BindingContext is replaced by an object of another type.
        /// </summary>
        private new MainPageModel ctx => BindingContext as MainPageModel;

        /// <summary>
        /// Holds whichever credential the last reader stored: the BADGE value in OnAppearing and
        /// the TOKEN value in OneStopOffice_Clicked and OnSuccessEndPointRetrived.
        /// </summary>
        private string authenticationToken;
        /// <summary>
        /// In-memory copy of the persisted FLAGFCMTOKENTOSEND value; OnSuccessResetBadge sets it to
        /// true after replacing the FCM token.
        /// </summary>
        private bool flagSendToken;
        /// <summary>
        /// Last rooting detection read by CheckRootinPermission; null when the key has never been
        /// stored.
        /// </summary>
        private bool? detection;


        /// <summary>
        /// preavvisoCompleted is copied into the model, and LoadModel then opens the TotemMobile
        /// flow on its own when a TOKEN is also stored.
        /// </summary>
        public MainPage(bool preavvisoCompleted = false)
        {
            dependencyServices = DependencyService.Get<IDependecyServices>();
            authenticationToken = string.Empty;

            InitializeComponent();

            // Connectivity starts from the current network state, so the model is right before the
            // first ConnectivityChanged event arrives.
            BindingContext = new MainPageModel
            {
                Connectivity = CrossConnectivity.Current.IsConnected,
                PreavvisoCompleted = preavvisoCompleted
            };
            dependencyServices = DependencyService.Get<IDependecyServices>();
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetBackButtonTitle(this, string.Empty);
            On<iOS>().SetUseSafeArea(true);
            // Subscribes to the plugin's shared connectivity event, so this page reacts to network
            // changes as long as it stays subscribed.
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
        }

        /// <summary>
        /// Keeps the model's connectivity flag in step with the network. On reconnect it reloads
        /// only when no endpoint was ever obtained; if BaseUrl is already set, only the flag
        /// changes.
        /// </summary>
        private async void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (e.IsConnected)
            {
                ctx.Connectivity = true;
                if (string.IsNullOrEmpty(GlobalObs.BaseUrl))
                {
                    // Must finish before the log upload and LoadModel, because both build their
                    // URLs from GlobalObs.BaseUrl.
                    await GetEndpoint();

                    // The log upload is started on a background task and not awaited, so LoadModel
                    // runs without waiting for it.
                    Task.Run(() => LogHelper.SendLog((string)dependencyServices.GetValueForKey("TOKEN", TypeCode.String), GlobalObs.BaseUrl + "SendLog"));
                    LoadModel();
                }
            }
            else
            {
                ctx.Connectivity = false;
                // The alert is shown on every disconnect event, whichever page is on top.
                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONNECTIVITYLOST), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
            }
        }

        /// <summary>
        /// Checks in order: the mandatory advance-notice warning, then any open reservation, then
        /// the stored COMPLETIONREQUESTFORMISSIONID. With no mission id (missing key reads as 0),
        /// MissionsPage opens directly; otherwise the backend's preavviso flag chooses between an
        /// alert, MissionsPage or OneStopOfficePage.
        /// </summary>
        private async void TotemMobile_Clicked()
        {
            // Only shows a warning when the server reports false; it never stops the rest of the
            // flow.
            await CheckMandatoryNDV();
            //Controllo se ci sono reservation open
            var openReservation = await CheckHasReservationOpen();
            //Se ci sono reservation open aperte senza idmissione allora recupero il flusso interrotto
            if (openReservation != null)
            {
                // The mission id is dropped before resuming the interrupted reservation, so a
                // later tap does not query the flag for a stale mission.
                await dependencyServices.RemoveKey("COMPLETIONREQUESTFORMISSIONID");
                await Navigation.PushAsync(new FrontOfficeWaitingPage(), false);
            }
            // se non ho una reservation in corso verifico se ho una proposta appuntamento (senza prenotazione)
            // oppure verifico se posso prenotare
            else if (openReservation == null && !string.IsNullOrEmpty((string)dependencyServices.GetValueForKey("TOKEN", TypeCode.String)))
            {
                // A missing key casts to null and becomes 0, the same case as no pending mission.
                var missionId = (int?)dependencyServices.GetValueForKey("COMPLETIONREQUESTFORMISSIONID", TypeCode.Int32) ?? 0;
                if (missionId == 0)
                {
                    await Navigation.PushAsync(new MissionsPage(), false);
                }
                else
                {
                    // se ho movimento di import:
                    // se l anave non è ancora schedulata o non ho un NDV automatico mostro messaggio di 
                    // avviso (presentandosi in cabina potrebbe non essere accettato),
                    // se l anave è schedulata e c'è un NDV automatico mostro la proposta appuntamento
                    // se ho movimento di export con anitipo OPT oss oppure AUTO con NDV
                    //  mostro la proposta appuntamento
                    var baseUrl = GlobalObs.BaseUrl;
                    var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
                    // Example: missionId 42 requests TASOracle/GetPreavvisoFlag?sequence=42 with
                    // the stored TOKEN; the reply's Value is matched as a string code below.
                    var response = await HttpHelper.GET<StringResponse, DRIVERLocalizationKeys>(this,
                        baseUrl + $"TASOracle/GetPreavvisoFlag?sequence={missionId}",
                            token);
                    if (response != null && response.Success)
                    {
                        switch (response.Value)
                        {
                            // proposta appuntamento inconsistente o nave non valida il momento della chiamata
                            case "0":
                            // For "0" and "2" the mission id stays stored, so the next tap asks
                            // the server again for the same mission.
                            case "2":
                                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ELABORAZIONEPREAVVISOINCORSO), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                                break;
                            // proposta appuntamento valida 
                            case "1":
                                // rimuovo la misionid e vado alla missionpage per mostrare la proposta appuntamento al posto delle missioni
                                await dependencyServices.RemoveKey("COMPLETIONREQUESTFORMISSIONID");
                                await Navigation.PushAsync(new MissionsPage(), false);
                                break;
                            // movimento di gate out oppure di import con nave schedulata e ndv mancante
                            case "3":
                            // movimento di export, nessun terminal. forzo appuntamento
                            case "6":
                                // For "3" and "6" the mission id is also kept, and after the alert
                                // the user is sent to One Stop Office to book.
                                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PRENOTAZIONEOSORICHIESTA), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                                await Navigation.PushAsync(new OneStopOfficePage(), true);
                                break;
                            default:
                                // Any other code clears the mission id without navigating; the
                                // next tap then takes the missionId == 0 path straight to
                                // MissionsPage.
                                await dependencyServices.RemoveKey("COMPLETIONREQUESTFORMISSIONID");
                                break;
                        }
                    }
                    else
                    {
                        // se ci sono stati problemi con la chiamata, rimuovo la missionid e mostro la page missioni
                        // nella quale ci sarà un messaggio di errore al posto delle proposte appuntamento
                        await dependencyServices.RemoveKey("COMPLETIONREQUESTFORMISSIONID");
                        await Navigation.PushAsync(new MissionsPage(), false);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the backend to reserve the given mission. On the callback the stored mission id is
        /// removed, which sends later TotemMobile taps straight to MissionsPage. Returns what
        /// HttpHelper.GET returns for the call.
        /// </summary>
        private async Task<TC_ELIMINA_CODEDTO> MakeReservation(int missionId)
        {
            var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
            return await HttpHelper.GET<TC_ELIMINA_CODEDTO, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl +
                $"TASOracle/MakeReservation/{missionId}", token,
                    async s =>
                    {
                        await dependencyServices.RemoveKey("COMPLETIONREQUESTFORMISSIONID");
                    });
        }
        /// <summary>
        /// Uses the same TOKEN as the other calls and suppresses the helper's default error
        /// message, so a failed check gives no visible error.
        /// </summary>
        private async Task<TC_ELIMINA_CODEDTO> CheckHasReservationOpen()
        {
            var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
            var response = await
                HttpHelper.GET<ReservationOpenResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl +
                  $"TASOracle/HasReservationOpen", token, displayDefaultMessageOnError: false);
            // Null covers both "no open reservation" and a failed call (displayDefaultMessageOnError: false), and
            // callers treat both alike.
            return response?.Value;

        }

        private async void News_Clicked()
        {
            await Navigation.PushAsync(new TabbedNewsPage(), false);
        }

        private async void EditProfileTapped(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new BadgePage(), false);
        }

        private async void VerificaContainer_Clicked()
        {
            await Navigation.PushAsync(new VerificaContainerPage(), false);
        }

        private async void Tms_Clicked()
        {
            await Navigation.PushAsync(new TmsMissionPage(), true);
        }

        /// <summary>
        /// Shows the busy indicator for the whole check and clears it on every exit path. The
        /// mandatory-NDV check runs before the token test, so it is sent even when no TOKEN is
        /// stored.
        /// </summary>
        private async void OneStopOffice_Clicked()
        {
            await CheckMandatoryNDV();

            ctx.ActivityVisibility = true;
            authenticationToken = (string)dependencyServices.GetValueForKey("TOKEN", TypeCode.String) ?? string.Empty;

            // Without a TOKEN the user is told the badge is empty and sent to BadgePage to provide
            // one.
            if (string.IsNullOrEmpty(authenticationToken))
            {
                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.EMPTYBADGEALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                await Navigation.PushAsync(new BadgePage(), false);
                ctx.ActivityVisibility = false;
                return;
            }
            //Controllo se ci sono reservation open
            var openReservation = await CheckHasReservationOpen();
            //Se ci sono reservation open aperte senza idmissione allora recupero il flusso interrotto
            if (openReservation != null)
            {
                await Navigation.PushAsync(new FrontOfficeWaitingPage(), false);
                ctx.ActivityVisibility = false;
            }
            // se non ho una reservation in corso verifico se ho una proposta appuntamento (senza prenotazione)
            // oppure verifico se posso prenotare
            else if (openReservation == null && !string.IsNullOrEmpty((string)dependencyServices.GetValueForKey("TOKEN", TypeCode.String)))
            {
                await Navigation.PushAsync(new OneStopOfficePage(), false);
                ctx.ActivityVisibility = false;
            }
            else
            {
                ctx.ActivityVisibility = false;
            }
        }

        private async void InterchangeAttivi_Clicked()
        {
            await Navigation.PushAsync(new InterchangeListPage(), false);
        }

        private async void MappaTerminal_Clicked()
        {
            await Navigation.PushAsync(new MappaTerminalPage());
        }

        /// <summary>
        /// Calls TOTEMOracle/GetIfPreavvisoWithNDVexists. The result is handled only in
        /// OnSuccessCheckMandatoryNDV, and errors are not shown because the default message is
        /// suppressed.
        /// </summary>
        private async Task CheckMandatoryNDV()
        {
            var baseUrl = GlobalObs.BaseUrl;
            var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
            await HttpHelper.HttpRequest<BoolResponse, DRIVERLocalizationKeys>(this, baseUrl + "TOTEMOracle/GetIfPreavvisoWithNDVexists", HttpRequestTypeEnum.GET, null,
                    token, OnSuccessCheckMandatoryNDV, displayDefaultMessageOnError: false);

        }

        private async Task OnSuccessCheckMandatoryNDV(BoolResponse resp)
        {
            // A false answer only raises an alert; callers carry on regardless.
            if (!resp.Value)
            {
                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOPREAVVISIWITHOUTNDVALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));

            }
        }

        /// <summary>
        /// Runs on every appearance. The first branch handles a cold start with no endpoint; the
        /// second resends a pending FCM token once the endpoint is known. LoadModel runs in both
        /// cases.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Resets the shared scroll index so lists opened from here start at the top.
            GlobalObs.ScrollPositionIndex = 0;
            //Controllo prima di tutto se ho il token, se lo ho allora vuol dire che si è collegato con successo e quindi reset badge counter.
            authenticationToken = (string)dependencyServices.GetValueForKey("BADGE", TypeCode.String) ?? string.Empty;
            flagSendToken = (bool?)dependencyServices.GetValueForKey("FLAGFCMTOKENTOSEND", TypeCode.Boolean) ?? default(bool);

            if (string.IsNullOrEmpty(GlobalObs.BaseUrl))
            {
                // Repeats until the configuration call yields a non-null result, so the log,
                // rooting check and LoadModel all see a set BaseUrl.
                await GetEndpoint();
                var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
                Task.Run(() => LogHelper.SendLog(token, GlobalObs.BaseUrl + "SendLog"));
                await CheckRootinPermission();
            }
            else if (flagSendToken && !string.IsNullOrEmpty(authenticationToken))
            {
                // Both tasks are started without awaiting, so they run alongside LoadModel. This
                // branch needs a known endpoint, a pending-send flag and a non-empty BADGE value.
                SendFCMToken();
                SendRootingPermissionData();
            }
            LoadModel();


        }

        /// <summary>
        /// Posts OS version, runtime platform and the stored rooting detection to
        /// TASOracle/SetRootingPermissionStatistics. A missing detection key is sent as false.
        /// </summary>
        private async Task SendRootingPermissionData()
        {
            var detection = (bool?)dependencyServices.GetValueForKey("ROOTINGPERMISSIONDETECTION", TypeCode.Boolean) ?? default(bool);
            var jsonObj = JsonConvert.SerializeObject(new RootingPermissionDTO
            {
                OsVersion = dependencyServices.GetOSVersion(),
                Platform = Device.RuntimePlatform,
                RootingPermission = detection
            });

            await HttpHelper.HttpRequest<Task, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TASOracle/SetRootingPermissionStatistics",
                    HttpRequestTypeEnum.POST, new StringContent(jsonObj, Encoding.UTF8, "application/json"), dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string,
                    displayDefaultMessageOnError: false);
        }

        /// <summary>
        /// Only a stored true detection triggers anything. If CAN_START_ROOTED is explicitly false,
        /// the app is shut down after the alert. If it is missing or true, the user is only warned
        /// and the app continues.
        /// </summary>
        private async Task CheckRootinPermission()
        {
            detection = (bool?)dependencyServices.GetValueForKey("ROOTINGPERMISSIONDETECTION", TypeCode.Boolean);
            if (detection.HasValue && detection.Value)
            {

                var canStart = (bool?)dependencyServices.GetValueForKey("CAN_START_ROOTED", TypeCode.Boolean);
                if (canStart.HasValue && !canStart.Value)
                {
                    await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOPERMITTEDROOTEDDEVICEDALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));

                    // Called after the awaited alert, so the message is dismissed before the app
                    // is closed.
                    dependencyServices.KillAppForDectectedRooting();
                }
                else
                {
                    await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ROOTEDDEVICEDALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                }
            }

        }

        /// <summary>
        /// Resets the server-side badge counter for this device's FCM token. The call is made only
        /// when an FCM token exists, no token send is pending and a TOKEN is stored; otherwise it
        /// does nothing.
        /// </summary>
        private async Task ResetFCMTokenCounter(bool flagSendToken)
        {
            var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
            var tokenFCM = dependencyServices.GetValueForKey("FCMTOKEN", TypeCode.String) as string;
            var platform = Device.RuntimePlatform;
            // The URL is DeviceToken/ResetBadgeCounter/{fcmToken}/{platform}, for example
            // .../ResetBadgeCounter/abc/Android.
            if (!string.IsNullOrEmpty(tokenFCM) && !flagSendToken && token != null)
                await HttpHelper.GET<string, DRIVERLocalizationKeys>(null, GlobalObs.BaseUrl + "DeviceToken/ResetBadgeCounter/" + tokenFCM + "/" + platform, token, OnSuccessResetBadge, displayDefaultMessageOnError: false);
        }

        /// <summary>
        /// A "REMOVED" reply means the server dropped this FCM token. The current token is kept as
        /// OLDFCMTOKEN, a fresh one is obtained, and the send flag is raised. The next OnAppearing
        /// with a known endpoint then posts old and new tokens through SendFCMToken. Any other
        /// reply changes nothing.
        /// </summary>
        private async Task OnSuccessResetBadge(string response)
        {
            if (response == "REMOVED")
            {
                var oldFcmToken = dependencyServices.GetValueForKey("FCMTOKEN", TypeCode.String) as string;
                // Saved before the key is removed, so SendFCMToken can report which token the new
                // one replaces.
                await dependencyServices.SaveValueForKey("OLDFCMTOKEN", oldFcmToken);
                await dependencyServices.RemoveKey("FCMTOKEN");
                await dependencyServices.ReloadFCMToken();
                await dependencyServices.SaveValueForKey("FLAGFCMTOKENTOSEND", true);
                flagSendToken = true;
            }
        }

        /// <summary>
        /// Refreshes settings (awaited) and strings, then rebuilds the menu. Each button appears
        /// only when its configuration key is stored as true. TOTEMMOBILE, TMS and
        /// INTERCHANGE_ATTIVI also require a TOKEN. Example: with only OSO and MAPPA_TERMINAL set
        /// to true and no TOKEN, the menu shows exactly those two buttons.
        /// </summary>
        private async void LoadModel()
        {
            var token = dependencyServices.GetValueForKey("TOKEN", TypeCode.String) as string;
            // Awaited, so the button flags below are read after any fresh settings have been
            // stored.
            await LoadSystemSettings();
            // Started without awaiting; downloaded strings are applied once StringReceived runs.
            UpdateStrings();
            // se ho una proposta appuntamento di terminal valida, vado automaticamente nella missionpage 
            // (come se avessi premuto il bottone totemmobile)
            if (ctx.PreavvisoCompleted && !string.IsNullOrEmpty(token))
            {
                // Not awaited, so the menu below is built while the TotemMobile checks and
                // navigation proceed.
                TotemMobile_Clicked();
            }
            // Clears the list currently bound; a new collection is then assigned to ctx.Buttons at
            // the end.
            ctx.Buttons.Clear();
            ctx.ActivityVisibility = false;


            ObservableCollection<MainPageButton> listMenu = new ObservableCollection<MainPageButton>();

            // Maps each configuration code to the command its button runs; the order of the
            // buttons comes from the if-blocks below, not from this dictionary.
            Dictionary<string, Command> commandsDict = new Dictionary<string, Command>
            {
                {DriverConfigurationKeys.MOBILE_SESSION_NEWS.Code, new Command(() => News_Clicked()) },
                {DriverConfigurationKeys.MOBILE_SESSION_TOTEMMOBILE.Code, new Command(() => TotemMobile_Clicked()) },
                {DriverConfigurationKeys.MOBILE_SESSION_VERIFICA_CONTENITORE.Code, new Command(() => VerificaContainer_Clicked()) },
                {DriverConfigurationKeys.MOBILE_SESSION_TMS.Code, new Command(() => Tms_Clicked()) },
                {DriverConfigurationKeys.MOBILE_SESSION_OSO.Code, new Command(() => OneStopOffice_Clicked()) },
                {DriverConfigurationKeys.MOBILE_SESSION_INTERCHANGE_ATTIVI.Code, new Command(() => InterchangeAttivi_Clicked()) },
                {DriverConfigurationKeys.MOBILE_SESSION_MAPPA_TERMINAL.Code, new Command(() => MappaTerminal_Clicked()) }
            };

            // A missing key reads as null and counts as disabled, so a feature stays hidden until
            // its setting has been stored as true.
            if ((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_NEWS.Code, TypeCode.Boolean) ?? false)
            {
                listMenu.Add(new MainPageButton { LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_NEWS.Code, ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_NEWS.Code] });
            }

            if ((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_VERIFICA_CONTENITORE.Code, TypeCode.Boolean) ?? false)
            {
                listMenu.Add(new MainPageButton
                {
                    LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_VERIFICA_CONTENITORE.Code,
                    ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_VERIFICA_CONTENITORE.Code]
                });
            }

            if (((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_TOTEMMOBILE.Code, TypeCode.Boolean) ?? false) && !string.IsNullOrEmpty(token))
            {
                listMenu.Add(new MainPageButton { LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_TOTEMMOBILE.Code, ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_TOTEMMOBILE.Code] });
            }

            if (((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_TMS.Code, TypeCode.Boolean) ?? false) && !string.IsNullOrEmpty(token))
            {
                listMenu.Add(new MainPageButton { LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_TMS.Code, ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_TMS.Code] });
            }

            if ((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_OSO.Code, TypeCode.Boolean) ?? false)
            {
                listMenu.Add(new MainPageButton { LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_OSO.Code, ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_OSO.Code] });
            }

            if (((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_INTERCHANGE_ATTIVI.Code, TypeCode.Boolean) ?? false) && !string.IsNullOrEmpty(token))
            {
                listMenu.Add(new MainPageButton
                {
                    LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_INTERCHANGE_ATTIVI.Code,
                    ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_INTERCHANGE_ATTIVI.Code]
                });
            }

            if ((bool?)dependencyServices.GetValueForKey(DriverConfigurationKeys.MOBILE_SESSION_MAPPA_TERMINAL.Code, TypeCode.Boolean) ?? false)
            {
                listMenu.Add(new MainPageButton { LocalizationCode = DriverConfigurationKeys.MOBILE_SESSION_MAPPA_TERMINAL.Code, ClickEvent = commandsDict[DriverConfigurationKeys.MOBILE_SESSION_MAPPA_TERMINAL.Code] });
            }

            // The empty label is shown exactly when no feature passed its checks, for example when
            // settings have never been downloaded.
            if (listMenu.Any())
            {
                ctx.EmptyLabelVisibility = false;
            }
            else
            {
                ctx.EmptyLabelVisibility = true;
            }
            ctx.Buttons = listMenu;
            ctx.ActivityVisibility = false;
        }
        /// <summary>
        /// Fetches the SystemSettings list, without a TOKEN, when the polling interval has elapsed.
        /// The timestamp is written only by OnSuccessLoadingSettings, so a failed download is
        /// retried on the next call. Example: pollingTime 60 with last update at 10:00 skips the
        /// call at 10:30 and fetches at 10:01 of the next hour.
        /// </summary>
        private async Task LoadSystemSettings()
        {
            var pollingTime = (int?)dependencyServices.GetValueForKey(DriverConfigurationKeys.UPDATE_POLLING_TIME_FOR_SETTING.Code, TypeCode.Int32);

            var lastUpdate = DateTime.MinValue;
            lastUpdate = DateTime.MinValue;
            // The timestamp was written with DateTime.Now.ToString() and is parsed here with
            // DateTime.TryParse, both using the current culture.
            var lastUpdateStr = (string)dependencyServices.GetValueForKey("LASTSETTINGUPDATE", TypeCode.String);
            if (!string.IsNullOrEmpty(lastUpdateStr) && DateTime.TryParse(lastUpdateStr, out DateTime lastUpdateDate))
                lastUpdate = lastUpdateDate;

            // When LASTSETTINGUPDATE is missing or unparseable, lastUpdate stays at MinValue, so
            // the settings are fetched. They are also fetched when no polling time is stored.
            // Otherwise they are fetched only after pollingTime minutes have passed.
            if (!pollingTime.HasValue || DateTime.Now > lastUpdate.AddMinutes((int)pollingTime))
            {
                await HttpHelper.GET<List<SystemSettingDTO>, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "SystemSettings", null, OnSuccessLoadingSettings, displayDefaultMessageOnError: false);
            }
        }

        /// <summary>
        /// Stores each setting under its Code in the store that LoadModel and the polling checks
        /// read. The DataType letter picks the stored type. Settings with an unknown letter are
        /// skipped.
        /// </summary>
        private async Task OnSuccessLoadingSettings(List<SystemSettingDTO> listSettings)
        {

            IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();
            foreach (var setting in listSettings)
            {
                switch (setting.DataType)
                {
                    case "B":
                        // A null boolean is stored as false and a null integer as 0, so a stored
                        // key never holds null for these types.
                        await dependecyObj.SaveValueForKey(setting.Code, setting.BooleanValue ?? default(bool));
                        break;
                    case "I":
                        await dependecyObj.SaveValueForKey(setting.Code, setting.IntValue ?? default(int));
                        break;
                    case "S":
                        await dependecyObj.SaveValueForKey(setting.Code, setting.StringValue);
                        break;
                    case "D":
                        // Dates are stored as sortable "s" strings, for example
                        // 2000-01-31T08:05:00. A null date becomes DateTime.MinValue in the same
                        // format.
                        await dependecyObj.SaveValueForKey(setting.Code, setting.DateValue.HasValue ? string.Format("{0:s}", setting.DateValue.Value) : string.Format("{0:s}", DateTime.MinValue));
                        break;
                    case "F":
                        // Doubles are kept as integers scaled by 1,000,000; for example 45.123456
                        // becomes 45123456. Convert.ToInt32 rounds to nearest and throws
                        // OverflowException for values above about 2147.48 in magnitude.
                        await dependecyObj.SaveValueForKey(setting.Code, Convert.ToInt32((setting.DoubleValue ?? default(double)) * 1000000));
                        break;
                }
            }
            // Written after the loop, so if any save throws, the timestamp is not updated and the
            // settings are fetched again next time.
            await dependecyObj.SaveValueForKey("LASTSETTINGUPDATE", DateTime.Now.ToString());
        }

        /// <summary>
        /// Posts the current FCM token, plus the replaced one if known, to
        /// DeviceToken/InsertResetToken. An empty FCMTOKEN is reloaded first. If it is still empty,
        /// nothing is sent and the pending flag stays set for a later attempt.
        /// </summary>
        private async Task SendFCMToken()
        {
            IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();
            string tokenFCM = dependecyObj.GetValueForKey("FCMTOKEN", TypeCode.String) as string;
            string oldToken = dependecyObj.GetValueForKey("OLDFCMTOKEN", TypeCode.String) as string;


            if (string.IsNullOrEmpty(tokenFCM))
            {
                await dependecyObj.ReloadFCMToken();
                tokenFCM = dependecyObj.GetValueForKey("FCMTOKEN", TypeCode.String) as string;
            }

            Console.WriteLine("NewToken: [" + tokenFCM + "]");
            if (!string.IsNullOrEmpty(tokenFCM))
            {
                DeviceTokenDTO deviceTokenDTO = new DeviceTokenDTO()
                {
                    OldToken = oldToken == null ? string.Empty : oldToken,
                    NewToken = tokenFCM,
                    Platform = Device.RuntimePlatform,
                    Enable = true,
                    LastBadge = 1
                };
                var jsonObj = JsonConvert.SerializeObject(deviceTokenDTO);
                await HttpHelper.POSTAsync<DeviceTokenDTO, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "DeviceToken/InsertResetToken",
                    new StringContent(jsonObj, Encoding.UTF8, "application/json"), dependecyObj.GetValueForKey("TOKEN",
                TypeCode.String) as string, OnSuccesInsertToken, displayDefaultMessageOnError: false);
            }
        }

        /// <summary>
        /// Runs only after a successful insert: lowering the flag stops later resends, and removing
        /// OLDFCMTOKEN keeps the next send from reporting the same old token.
        /// </summary>
        private async Task OnSuccesInsertToken(DeviceTokenDTO obj)
        {
            await dependencyServices.SaveValueForKey("FLAGFCMTOKENTOSEND", false);
            await dependencyServices.RemoveKey("OLDFCMTOKEN");
        }

        /// <summary>
        /// Downloads localized strings for the current UI culture when the interval has passed.
        /// Unlike the settings, LASTSTRINGUPDATE is written before the request, so a failed
        /// download also waits for the next interval.
        /// </summary>
        private async Task UpdateStrings()
        {
            var pollingTime = (int?)dependencyServices.GetValueForKey(DriverConfigurationKeys.UPDATE_POLLING_TIME_FOR_STRING.Code, TypeCode.Int32);
            var lastUpdateStr = (string)dependencyServices.GetValueForKey("LASTSTRINGUPDATE", TypeCode.String);

            var lastUpdate = DateTime.MinValue;
            if (!string.IsNullOrEmpty(lastUpdateStr) && DateTime.TryParse(lastUpdateStr, out DateTime lastUpdateDate))
                lastUpdate = lastUpdateDate;

            // A missing polling time, or one of zero or less, forces a download on every call.
            if (!pollingTime.HasValue || pollingTime <= 0 || DateTime.Now > lastUpdate.AddMinutes((int)pollingTime))
            {
                // The culture name, such as it-IT, is URL-encoded into the path.
                string uri = $"{GlobalObs.BaseUrl}StringLocalizzation/{System.Web.HttpUtility.UrlEncode(System.Globalization.CultureInfo.CurrentUICulture.Name)}";

                await dependencyServices.SaveValueForKey("LASTSTRINGUPDATE", DateTime.Now.ToString());
                await HttpHelper.GET<StringDTO, DRIVERLocalizationKeys>(null, uri, null, StringReceived, displayDefaultMessageOnError: false);
            }
        }

        /// <summary>
        /// Saves the received strings only when the server's LastDataChange is newer than the
        /// stored one. It always reloads the strings for the current UI culture afterwards, so
        /// cached strings are applied even when nothing newer arrived.
        /// </summary>
        private async Task StringReceived(StringDTO stringDTO)
        {
            IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();
            var lastChangeStr = dependecyObj.GetValueForKey("LastDataChange", TypeCode.String) as string;
            // The stored value is written and parsed with the invariant culture, so the comparison
            // does not depend on the device's locale.
            var lastChange = string.IsNullOrEmpty(lastChangeStr) ? DateTime.MinValue : Convert.ToDateTime(lastChangeStr, System.Globalization.CultureInfo.InvariantCulture);

            if (lastChange < stringDTO.LastDataChange)
            {
                await dependecyObj.SaveValueForKey("LastDataChange", Convert.ToString(stringDTO.LastDataChange, System.Globalization.CultureInfo.InvariantCulture));
                await LocalizationHelper<DRIVERLocalizationKeys>.SaveStrings(stringDTO, System.Globalization.CultureInfo.CurrentUICulture.Name);
            }

            await LocalizationHelper<DRIVERLocalizationKeys>.LoadStrings(System.Globalization.CultureInfo.CurrentUICulture.Name);
        }

        /// <summary>
        /// Requests the raw configuration for application DRIVER with the platform upper-cased (for
        /// example ANDROID or IOS) and the app version. It shows the busy indicator, which
        /// LoadModel clears later.
        /// </summary>
        private async Task GetEndpoint()
        {
            var uri = string.Empty;
            ctx.ActivityVisibility = true;
            var version = dependencyServices.GetVersion();

            uri = $"{App.RAWConfigurationApiURL}/GetRawConfiguration?applicationCode=DRIVER&platform={Device.RuntimePlatform.ToUpper()}&clientVersion={version}";

            RawConfigurationElement raw = null;

            // Forzo l'uso del while perchè la chiamata restituisce null in caso persistente
            // sui dispositivi Android 8.x in particolare sono risultati positivi con un while + delay 150ms
            do
            {
                // Repeats every 150 ms until a non-null element is returned; there is no attempt
                // limit, so without a working connection to the configuration API the caller keeps
                // waiting.
                raw = await HttpHelper.GET<RawConfigurationElement, DRIVERLocalizationKeys>(this, uri, null, OnSuccessEndPointRetrived);
                if (raw == null)
                {
                    await Task.Delay(150);
                }
            }
            while (raw == null);
        }

        /// <summary>
        /// Reacts to the validity date in the configuration. For 1 or 0 it sets BaseUrl, warns on 0
        /// that an update is due, and resets the badge counter when a TOKEN exists. For -1 it never
        /// sets BaseUrl.
        /// </summary>
        private async Task OnSuccessEndPointRetrived(RawConfigurationElement rawConfigurationElement)
        {
            int ret = CheckAllowedMobileVersion(rawConfigurationElement.EndDate);

            if (ret == 1 || ret == 0)
            {
                GlobalObs.BaseUrl = rawConfigurationElement.Endpoint;
                if (ret == 0)
                {
                    await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.VERSIONEDAAGGIRONAREALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                }

                authenticationToken = (string)dependencyServices.GetValueForKey("TOKEN", TypeCode.String) ?? string.Empty;
                flagSendToken = (bool?)dependencyServices.GetValueForKey("FLAGFCMTOKENTOSEND", TypeCode.Boolean) ?? default(bool);

                if (!string.IsNullOrEmpty(authenticationToken))
                {
                    // Started without awaiting; it uses the flag value read just above.
                    ResetFCMTokenCounter(flagSendToken);
                }
            }
            else if (ret == -1)
            {
                // The expired-version alert is shown again every time it is dismissed, so the user
                // cannot go past it.
                while (true)
                {
                    await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.VERSIONESCADUTAALERT), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                }
            }
        }


        #region control max date valid
        /// <summary>
        /// Returns -1 once the current local time is past maxValidityDate, 0 during the seven days
        /// before it, and 1 otherwise. Example: with the limit 10 days away the result is 1; with
        /// it 3 days away, 0; one hour after it, -1.
        /// </summary>
        private int CheckAllowedMobileVersion(DateTime maxValidityDate)
        {
            int ret = 1; //ok

            if (DateTime.Now > maxValidityDate)
                ret = -1;

            else if (DateTime.Now > maxValidityDate.AddDays(-7))
                ret = 0;


            return ret;
        }
        #endregion
        /// <summary>
        /// Opens PrivacyPage with the default animated push, unlike most pushes here, which pass
        /// false.
        /// </summary>
        private async void Privacy_Tapped(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PrivacyPage());
        }

    }

}
