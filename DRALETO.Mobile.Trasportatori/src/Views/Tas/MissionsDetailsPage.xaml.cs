/*
 * Shows one mission's details and drives two driver actions: adding a job to the pre-notice and
 * completing it. OnAppearing loads the stored token, builds the DTO-to-page-model mapper and hands
 * CompletaPreavvisoHandler to the view model, so it must run before either action. Adding checks
 * container validity, asks the server which job types remain and pushes AddMissionPage with a
 * model built from that answer and the mission. Completing goes through a location check, plate
 * confirmation and an active-plate check, then the automation check, whose '|'-separated codes
 * choose between area monitoring, a localized error or a reservation notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AutoMapper;

using Draleto.Common.Mobile;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Service;
using Draleto.GateCycle.Core;
using Draleto.Totem.OracleAccessService.Core;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Draleto.Totem.OracleAccessService.Core.Totem;

using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using DRALETO.TAS.DB2AccessService.Core.ResponseTypes;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MissionsDetailsPage : ContentPage
    {

        /// <summary>
        /// Null if the binding context is not a MissionItemModelPage; every handler dereferences it
        /// without a check, so the page must be bound before it appears or is tapped.
        /// </summary>
        private MissionItemModelPage ctx { get => BindingContext as MissionItemModelPage; }

        /// <summary>
        /// Rebuilt on every OnAppearing; Aggiungi_Tapped uses it to turn the available-load DTO
        /// into the next page's model.
        /// </summary>
        private Mapper mapper;

        /// <summary>
        /// Resolved once when the page is constructed; used to read the stored TOKEN and to save
        /// the completion-request mission id.
        /// </summary>
        IDependecyServices dependecyObj = DependencyService.Get<IDependecyServices>();

        /// <summary>
        /// Filled in OnAppearing and read by CompletaPreavvisoHandler; Aggiungi_Tapped and
        /// MakeReservation read the stored token afresh instead of using this field.
        /// </summary>
        private string token;

        public MissionsDetailsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {

            base.OnAppearing();

            // Re-read on each appearance, so a token stored while another page was on top is
            // picked up on return.
            token = dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string;

            var config = new MapperConfiguration(cfg =>
            {
                // Properties only: AutoMapper 10 scanning methods fails on .NET 7 and later runtimes.
                cfg.ShouldMapMethod = m => false;
                // Only this one map is configured; mapping any other type pair through this mapper
                // fails at run time.
                cfg.CreateMap<PreavvisoAvailableLoadDTO, AddMissionPageModel>();
            });

            mapper = new Mapper(config);

            // Gives the view model a way to start completion itself; the delegate is reassigned on
            // each appearance.
            ctx.CompletaPreavvisoHandler = CompletaPreavvisoHandler;
        }

        /// <summary>
        /// Returns the Quantity of the booking combination whose CombinationType equals type, or 0
        /// when the call fails or the list is empty. The value is written inside onSuccess, so the
        /// result reflects it only if HttpHelper awaits that callback before its own task
        /// completes.
        /// </summary>
        private async System.Threading.Tasks.Task<int> GetBookingInfo(string bookingReference, string type, string token)
        {

            int avaiability = 0;

            await HttpHelper.GET<BookingInfoResponse, DRIVERLocalizationKeys>
            (
                sender: this,
                Uri: GlobalObs.BaseUrl + "TASOracle/GetBookingCombinationInfo/" + bookingReference,
                Token: token,
                onSuccess: async s =>
                {
                    if (s.Success && s.Value.Any())
                    {
                        // Requires exactly one entry of the requested type in a non-empty list;
                        // e.g. entries of types A and B with type B yields B's quantity.
                        avaiability = s.Value.SingleOrDefault(t => t.CombinationType == type).Quantity;
                    }
                },
                onFail: null,
                false
            );

            return avaiability;

        }

        // SELEZIONA LA RECORD CHE SARA' INVIATO CON IL PREAVVISO
        private void Aggiungi_Tapped(object sender, EventArgs e)
        {
            // Set before the click guard so the spinner appears at once; each exit path inside the
            // lambda hides it again.
            ctx.ActivityVisibility = true;

            NoMultipleButtonClickHandler.ButtonTaskHandler(sender, e,
                async () =>
                {

                    // Every job must have a valid container status; one invalid job blocks the
                    // whole add, e.g. three jobs with one false show the alert and stop.
                    if (ctx.Jobs.Any(t => !t.ValidityContainerStatus))
                    {
                        await DisplayAlert(title: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ERRORE),
                                            message: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONTAINERNONVALIDOALERT),
                                            cancel: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));

                        ctx.ActivityVisibility = false;

                        return;
                    }

                    // Read from storage here rather than taken from the token field.
                    string token = dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string;

                    var availableJobRes = await HttpHelper.GET<PreavvisoAvailableLoadResponse, DRIVERLocalizationKeys>
                    (
                        sender: this,
                        Uri: GlobalObs.BaseUrl + $"TASOracle/PreavvisoJobAvailableType?missionID={ctx.Id}",
                        Token: token
                    );

                    // Proceeds if the call succeeded and at least one of the five job kinds is
                    // still enabled; a failed call short-circuits before Value is read and, like
                    // all flags being false, ends in the no-more-jobs alert.
                    if (availableJobRes.Success && (availableJobRes.Value.EnableExportEmpty || availableJobRes.Value.EnableExportFull ||
                        availableJobRes.Value.EnableImportEmpty || availableJobRes.Value.EnableImportEmptyQTA || availableJobRes.Value.EnableImportFull))
                    {
                        AddMissionPageModel addMissionPageModel = mapper.Map<PreavvisoAvailableLoadDTO, AddMissionPageModel>(availableJobRes.Value);

                        addMissionPageModel.MissionId = ctx.Id;
                        // A replacement plate wins when non-empty; e.g. NewLicensePlate empty and
                        // LicensePlate set yields LicensePlate.
                        addMissionPageModel.LicensePlate = string.IsNullOrEmpty(ctx.NewLicensePlate) ? ctx.LicensePlate : ctx.NewLicensePlate;
                        // Assigns the view model's own Jobs collection object to the new model.
                        addMissionPageModel.Jobs = ctx.Jobs;

                        NavigationHelper.SaveInstancePage<MissionsDetailsPage>(this);

                        await this.Navigation.PushAsync(new AddMissionPage
                        {
                            BindingContext = addMissionPageModel
                        }, true);

                    }

                    else
                    {
                        await DisplayAlert(title: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ERRORE),
                                           message: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOMOREJOBALERT),
                                           cancel: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.OK));
                    }

                    ctx.ActivityVisibility = false;
                });

        }

        private void EditTarga_Clicked(object sender, EventArgs e)
        {
            // Only sets the view-model flag; no server call is made here.
            ctx.EditTargaPopUpVisibility = true;
        }


        // COMPLETA IL PREAVVISO
        private async void Completa_Tapped(object sender, EventArgs e)
        {
            ctx.ActivityVisibility = true;

            // Completion proceeds only when LocationHelper reports true for the MissioneCarCheck2
            // step; otherwise only the spinner is hidden.
            if ( await LocationHelper.GetLocation(this, OneStopOfficeAccessInfoEnum.MissioneCarCheck2) )
            {
                await DisplayHelper.WaitForActivity(1000);

                // Marked before the plate check; CompletaPreavvisoHandler clears it when it
                // reaches its end.
                ctx.RequestToComplete = true;

                // Hidden before the plate confirmation dialog opens.
                ctx.ActivityVisibility = false;

                await CheckTarga();
            }

            // Runs on both paths; after CheckTarga it also hides the spinner that
            // CompletaPreavvisoHandler turned on.
            ctx.ActivityVisibility = false;

        }

        /// <summary>
        /// Server-side completion sequence: stops with an alert when CheckTargaAttivaForMission
        /// fails or returns true, then asks IsFullAutomated and branches on its answer. Uses the
        /// token field set in OnAppearing.
        /// </summary>
        private async System.Threading.Tasks.Task CompletaPreavvisoHandler()
        {
            ctx.ActivityVisibility = true;

            BoolResponse resTarga = await HttpHelper.GET<BoolResponse, DRIVERLocalizationKeys>
                                                        (
                                                            sender: this,
                                                            Uri: GlobalObs.BaseUrl + $"TOTEMOracle/CheckTargaAttivaForMission/{ctx.Id}",
                                                            Token: token
                                                        );

            // A failed check shows the server's own ErrorMessage rather than a localized key.
            if (!resTarga.Success)
            {
                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                   resTarga.ErrorMessage,
                                   LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                return;
            }

            // True means the plate is reported active for this mission, which blocks completion.
            if (resTarga.Value)
            {
                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                   LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.TARGAATTIVAERROR),
                                   LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                return;
            }

            await HttpHelper.GET<BoolResponse, DRIVERLocalizationKeys>
            (
                sender: this,
                Uri: GlobalObs.BaseUrl + $"TASOracle/IsFullAutomated/{ctx.Id}",
                Token: token,
                onSuccess: async s =>
                {
                    // When Success is false nothing is shown from this callback.
                    if (s.Success)
                    {
                        // Fully automated: the mission id is persisted under
                        // COMPLETIONREQUESTFORMISSIONID before the alert and the return to the
                        // root page.
                        if (s.Value)
                        {
                            await dependecyObj.SaveValueForKey("COMPLETIONREQUESTFORMISSIONID", ctx.Id);

                            await DisplayAlert(title: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                               message: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ELABORAZIONEPREAVVISO),
                                               cancel: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                            await this.Navigation.PopToRootAsync();
                        }
                        else
                        {
                            // ErrorMessage carries '|'-separated codes; e.g.
                            // "Succeded|Pass_in_not_reservation_lane" splits into two entries, and
                            // the second selects the reservation branch below.
                            List<string> errors = s.ErrorMessage.Split('|').ToList();

                            // Any of the three reservation-period codes, in any position of the
                            // list, selects the monitoring path.
                            if (errors.Any
                                (
                                    t => t == ErrorCodeEnum.Pass_in_not_defined_reservation_period.ToString()
                                      || t == ErrorCodeEnum.Pass_in_not_in_reservation_period.ToString()
                                      || t == ErrorCodeEnum.Pass_in_not_reservation_lane.ToString()
                                ))
                            {
                                bool userRes = false;

                                // The user is asked only when the mission is not yet monitored;
                                // otherwise userRes stays false and the monitoring call is
                                // skipped.
                                if (!await CheckAlreadyMonitored(token))
                                {
                                    userRes = await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                                           LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTIVAZIONEMONITORAGGIOAREEALERT),
                                                           LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK),
                                                           LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NO));
                                }
                                else
                                {
                                    await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NONEWAREASTOMONITORING),
                                                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                                }

                                if (userRes)
                                {
                                    // Enabling monitoring: a false Value gets an alert, and a
                                    // failed call shows the reservation notice.
                                    await HttpHelper.GET<BoolResponse, DRIVERLocalizationKeys>
                                    (
                                        sender: this,
                                        Uri: GlobalObs.BaseUrl + $"TASOracle/EnableMonitoring/{ctx.Id}",
                                        Token: token,
                                        onSuccess: async res =>
                                        {
                                            if (!res.Value)
                                            {
                                                await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                                               LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOAREASADDEDTOMONITORING),
                                                               LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                                            }
                                        },
                                        onFail: async exMessage =>
                                        {
                                            await AlertPrenotazioneOSO();
                                        }
                                    );
                                }

                                // Reached whether or not monitoring was offered or enabled.
                                await this.Navigation.PopToRootAsync();
                            }
                            else
                            {
                                // Looks for a real error code, ignoring the "Succeded" marker and
                                // the empty pieces left by leading, trailing or doubled '|'.
                                if (errors.Any(t => t != "Succeded" && t != string.Empty))
                                {
                                    LocalizationConfig<DRIVERLocalizationKeys> message = null;

                                    // The first such code is looked up by string in the
                                    // localization dictionary; e.g. "Succeded||X" uses X, and an X
                                    // with no entry falls back to PREVVISONONUTILIZZABILE.
                                    if (!LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary.TryGetValue(errors.First(t => t != "Succeded" && t != string.Empty), out message))
                                    {
                                        message = DRIVERLocalizationKeys.PREVVISONONUTILIZZABILE;
                                    }

                                    await DisplayAlert(title: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                                                       message: LocalizationHelper<DRIVERLocalizationKeys>.GetString(message),
                                                       cancel: LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

                                }
                                else
                                {
                                    // Only markers or empty pieces were returned, so the
                                    // reservation notice is shown.
                                    await AlertPrenotazioneOSO();
                                }
                            }
                        }
                    }
                }
            );

            // Cleared on every path that reaches the end, including errors inside the callback;
            // the two early returns above leave it set. Both callers hide the activity indicator.
            ctx.RequestToComplete = false;

        }

        private async System.Threading.Tasks.Task CheckTarga()
        {
            // The confirmation text substitutes ctx.LicensePlate for {0}; answering Yes continues
            // to completion.
            if (!await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                               LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONFERMATARGA).Replace("{0}", ctx.LicensePlate),
                           LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.SI),
                           LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NO)))
            {
                // Answering No opens the plate-edit popup, and completion does not run from here.
                ctx.EditTargaPopUpVisibility = true;
                return;
            }

            await CompletaPreavvisoHandler();
        }

        /// <summary>
        /// Returns the response Value without checking Success.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> CheckAlreadyMonitored(string token)
        {
            var response = await HttpHelper.GET<BoolResponse, DRIVERLocalizationKeys>(
                                                        sender: this,
                                                        Uri: GlobalObs.BaseUrl + $"TASOracle/CheckAlreadyMonitored/{ctx.Id}",
                                                        Token: token
                                                    );


            return response.Value;
        }

        /// <summary>
        /// Shows the reservation-request notice, then returns to the root page once it is
        /// dismissed.
        /// </summary>
        private async System.Threading.Tasks.Task AlertPrenotazioneOSO()
        {
            await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                               LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PRENOTAZIONEOSORICHIESTA),
                               LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

            await this.Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Reads the token from storage and returns the server's reservation DTO for this mission
        /// as received.
        /// </summary>
        private async System.Threading.Tasks.Task<TC_ELIMINA_CODEDTO> MakeReservation()
        {
            string token = dependecyObj.GetValueForKey("TOKEN", TypeCode.String) as string;

            return await HttpHelper.GET<TC_ELIMINA_CODEDTO, DRIVERLocalizationKeys>(
                                                    sender: this,
                                                    Uri: GlobalObs.BaseUrl + $"TASOracle/MakeReservation/{ctx.Id}",
                                                    Token: token
                                                );
        }
    }

}
