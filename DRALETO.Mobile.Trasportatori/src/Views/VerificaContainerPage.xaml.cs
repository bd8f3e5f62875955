/*
 * Looks up a container's status from a code entered on the page. When the verify control is
 * tapped, the code is read from the VerificaContainerPageModel set as BindingContext. An empty
 * code shows a localized error alert; otherwise LoadStatoContainer issues a GET to the
 * StatusContainer endpoint under GlobalObs.BaseUrl through HttpHelper, passing ShowResult as the
 * handler that shows the returned message.
 */
using System;
using System.Threading.Tasks;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Mobile.Trasportatori.Models;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VerificaContainerPage : ContentPage
    {
        public VerificaContainerPage()
        {
            InitializeComponent();
            BindingContext = new VerificaContainerPageModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private async void Verifica_Tapped(object sender, EventArgs e)
        {
            // Relies on BindingContext still being the model set in the constructor; any other
            // type makes the as cast null and the property access throw.
            string codCont = (BindingContext as VerificaContainerPageModel).ContainerCode;

            if(!string.IsNullOrEmpty(codCont))
            {
                await LoadStatoContainer(codCont);
            }
            else
            {
                await DisplayAlert(
                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>.ERRORE),
                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MANCANZACONTAINERCOD),
                    LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>.OK));
            }
        }

        private async Task LoadStatoContainer(string containerCod)
        {
            try
            {
                // The code is appended to the path as given, so a code "ABC1" requests BaseUrl +
                // "StatusContainer/ABC1".
                await HttpHelper.GET<DRALETO.Mobile.Trasportatori.Models.StatusContainerResultLight, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "StatusContainer/" + containerCod, null,
                    new ActionDelegate<StatusContainerResultLight>(ShowResult), null, true, false);
            }
            catch (Exception exception)
            {
                // Failures are only logged, with the matricola or an empty string when no user is
                // logged in, so no alert reaches the user here.
                LogHelper.Write(Draleto.Common.Mobile.Enums.LogType.Error, GlobalObs.BaseUrl + "StatusContainer/" + containerCod, exception.Message, string.Empty,
                    GlobalObs.LoggedUser != null ? GlobalObs.LoggedUser.Matricola : string.Empty);
            }
        }

        private async Task ShowResult(StatusContainerResultLight resp)
        {
            await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.STATOCONTAINER), resp.Message,
                LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>.OK));
        }
    }
}
