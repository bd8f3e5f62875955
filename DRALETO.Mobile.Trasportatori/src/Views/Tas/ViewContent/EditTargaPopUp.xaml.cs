/*
 * A popup that lets the driver change the licence plate of the mission bound as its
 * BindingContext. Cancel only hides the popup. Confirm checks the plate, posts the mission id, new
 * plate and row version as JSON to SetMissionDriver with the stored token, and runs the container
 * check. If the context asks for it, confirm then continues with the completion handler. The
 * callback passed to the post copies the new plate into LicensePlate, shows a confirmation and
 * hides the popup.
 */
using System;
using System.Linq;
using System.Net.Http;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using Draleto.Common.Service;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.DTO.DTO;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.Mobile.Trasportatori.Views.Tas;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tas.ViewContent
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditTargaPopUp : ContentView
    {
        /// <summary>
        /// Null when BindingContext is not a MissionItemModelPage, and both handlers use it without
        /// a null check.
        /// </summary>
        private MissionItemModelPage ctx => BindingContext as MissionItemModelPage;

        public EditTargaPopUp()
        {
            InitializeComponent();
        }

        private void Annulla_Tapped(object sender, EventArgs e)
        {
            ctx.EditTargaPopUpVisibility = false;
        }

        private async void ProseguiEditTarga_Tapped(object sender, EventArgs e)
        {
            // Read before any await, so the alerts and the container check use the page that was
            // on top when the button was tapped.
            var senderPage = Navigation.NavigationStack.Last();
            // A plate shorter than five characters, such as "AB12", goes to the else branch and
            // only shows the invalid-plate alert.
            if (!string.IsNullOrEmpty(ctx.NewLicensePlate) && ctx.NewLicensePlate.Length >= 5)
            {
                ctx.ActivityVisibility = true;

                string accessToken = DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string;
                var dto = new SetMissionDriverDTO()
                {
                    MissionId = ctx.Id,
                    LicencePlate = ctx.NewLicensePlate,
                    MissionRowVersion = ctx.RowVersion
                };
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(dto);
                
                await HttpHelper.POSTAsync<Draleto.Common.Service.BoolResponse, DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>(null, GlobalObs.BaseUrl + "TASOracle/SetMissionDriver", new StringContent(json, System.Text.Encoding.UTF8, "application/json"), accessToken, async (s) => { ctx.LicensePlate = ctx.NewLicensePlate; await senderPage.DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONFERMA), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.CONFERMAEDITTARGA), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK)); ctx.EditTargaPopUpVisibility = false; }, null, true, false);
                // Runs once the post has been awaited, outside the callback, so it does not depend
                // on that callback having run.
                await MissionHelper.CheckContainer((ContentPage)senderPage, ctx);

                ctx.ActivityVisibility = false;

                // The busy indicator is cleared before this step and set to false again after the
                // completion handler returns.
                if (ctx.RequestToComplete)
                {
                    await ctx.CompletaPreavvisoHandler();
                    ctx.ActivityVisibility = false;
                }
            }
            else
            {
                await senderPage.DisplayAlert(
                                                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
                                                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ERRORECAMPOTARGANONVALIDO),
                                                       LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));

            }
        }
    }
}
