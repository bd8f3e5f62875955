/*
 * Shows a driver's place in a front-office queue and lets the driver cancel. Each time the page
 * appears, or refresh is triggered, it reads the stored token and makes two requests in order. The
 * queue-position request fills the queue, number and order on the bound model. The ticket-status
 * request then matches against those values to decide whether the driver is being called and to
 * which counter. Cancelling calls two void endpoints and leaves the page once one of them
 * succeeds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Draleto.Common.Service;

namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FrontOfficeWaitingPage : ContentPage
    {
        #region PROPERTIES

        private IDependecyServices dependencyServices;
        /// <summary>
        /// The service is resolved once as the global instance on first access and cached in the
        /// field for later calls.
        /// </summary>
        public IDependecyServices DependencyServices => dependencyServices ?? (dependencyServices = DependencyService.Get<IDependecyServices>(DependencyFetchTarget.GlobalInstance));

        /// <summary>
        /// Returns null if the binding context is not a FrontOfficeWaitingPageModel; the
        /// constructor sets one, and every handler dereferences it without a check.
        /// </summary>
        private FrontOfficeWaitingPageModel ctx => BindingContext as FrontOfficeWaitingPageModel;

        /// <summary>
        /// Refreshed on every load, so a token stored after the page was created is picked up on
        /// the next appearance or refresh.
        /// </summary>
        private string authenticationToken = string.Empty;
        #endregion

        public FrontOfficeWaitingPage()
        {
            this.InitializeComponent();
            this.BindingContext = new FrontOfficeWaitingPageModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.LoadModel();
        }

        private async void LoadModel()
        {
            // A missing "TOKEN" value becomes an empty string rather than null before it is passed
            // to the requests.
            this.authenticationToken = (string)this.DependencyServices.GetValueForKey("TOKEN", TypeCode.String) ?? string.Empty;

            // The position must be fetched first because the ticket-status handler compares live
            // tickets against MyQueue and MyNumInQueue, which this call sets.
            await this.GetEstimatiedQueuePosition();
            await this.GetCurrentTicketStatus();
        }

        private void RefreshCommand(object sender, EventArgs e)
        {
            // Repeats the same token read and both requests that run when the page appears.
            this.LoadModel();
        }

        private async Task GetEstimatiedQueuePosition()
        {
            await HttpHelper.GET<OrderedTicketResponse, DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>(this, Draleto.Common.Mobile.Code.GlobalObs.BaseUrl + "TOTEMOracle/EstimatiedQueuePosition",
                authenticationToken, OnSuccessGetEstimatiedQueuePosition);
        }

        private Task OnSuccessGetEstimatiedQueuePosition(OrderedTicketResponse obj)
        {
            // With a null Value the model keeps the figures from the previous load.
            if (obj.Value != null)
            {
                this.ctx.MyNumInQueue = obj.Value.QueueNumber.ToString();
                this.ctx.MyQueue = obj.Value.Queue;
                this.ctx.TotNumInQueue = obj.Value.Order.ToString();
            }
            return Task.CompletedTask;
        }

        private async Task GetCurrentTicketStatus()
        {
            await HttpHelper.GET<CurrentTicketStatusResponse, DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>(this, Draleto.Common.Mobile.Code.GlobalObs.BaseUrl + "TOTEMOracle/CurrentTicketStatus",
                this.authenticationToken, OnSuccessGetCurrentTicketStatus);
        }

        private Task OnSuccessGetCurrentTicketStatus(CurrentTicketStatusResponse obj)
        {
            if (obj.Value != null)
            {
                // Picks the first live ticket whose queue and number both equal the driver's own
                // values, or null if none matches.
                var myQueueLive = obj.Value.Where(item => item.Queue == this.ctx.MyQueue && item.QueueNumber == this.ctx.MyNumInQueue).FirstOrDefault();
                // The driver is called only when nobody is ahead (order "0") and a matching live
                // ticket exists; for example, order 0 with a match at counter 3 gives CallBranch
                // "3" and shows the turn banner.
                if (this.ctx.TotNumInQueue == "0" && myQueueLive != null)
                {
                    this.ctx.CallBranch = myQueueLive.SportelloNum.ToString();
                    this.ctx.MyTurnVisibility = true;
                }
                else
                {
                    // Any other case, including order 0 without a matching ticket, resets the
                    // counter display to "--" and hides the banner.
                    this.ctx.CallBranch = "--";
                    this.ctx.MyTurnVisibility = false;
                }
            }
            return Task.CompletedTask;
        }


        /// <summary>
        /// Both void calls run one after another when confirmed; the first success handler to run
        /// pops the page and the later one then leaves it as is.
        /// </summary>
        private async void Annulla_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ATTENZIONE),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTCONFERMAANNULLA),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK),
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PULSANTEANNULLA)))
            {
                // Shows the activity indicator while both cancellation requests are made.
                this.ctx.ActivityVisibility = true;

                // The token is read again into a local variable that hides the field, so these
                // requests use the stored value at the moment of confirmation.
                string authenticationToken = (string)this.DependencyServices.GetValueForKey("TOKEN", TypeCode.String) ?? string.Empty;
                bool popped = false;

                // Annullamento processo OSO
                await HttpHelper.GET<OneStopOfficeAccessInfoResponse, DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/VoidOneStopOfficeAccess",
                    authenticationToken, async obj =>
                    {
                        popped = true;
                        await this.Navigation.PopAsync();
                    });

                // Annullamento richiesta corrente
                await HttpHelper.GET<BoolResponse, DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TOTEMOracle/VoidCurrentRequest",
                    authenticationToken, async obj =>
                    {
                        if (popped)
                        {
                            return;
                        }
                        // A false Value means the current request was not voided, so the page
                        // stays open and an error alert is shown.
                        if (obj.Value)
                        {
                            await this.Navigation.PopAsync();
                        }
                        else
                        {
                            await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI),
                                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
                        }
                    });
                // Hidden again after both requests, whether or not the page was popped.
                this.ctx.ActivityVisibility = false;
            }
        }
    }
}
