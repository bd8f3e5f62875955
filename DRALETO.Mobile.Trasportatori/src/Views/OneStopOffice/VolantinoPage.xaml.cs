/*
 * Shows a server-provided HTML document in a web view and computes great-circle distances. Each
 * time the page appears it requests the document for the current UI culture and sets
 * ActivityVisibility while the request runs. The response bytes are decoded as UTF-8 HTML. An
 * empty (null) response brings up an error alert and closes the page. Tapping return sends one
 * more request and then pops the page.
 */
using Plugin.Connectivity;
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.ROSTER;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.Converters;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Presentation;
using Draleto.GateCycle.Core;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.OneStopOffice
{
    using System;

    internal class UfficioMerci
    {
        public static double degreesToRadians(double degrees)
        {
            // Example: 180 degrees gives π.
            return degrees * Math.PI / 180;
        }

        public static decimal GetDistance(double lat1, double lon1, double lat2, double lon2)
        {
            // If the first point has a zero latitude or longitude, the result is 0 and the second
            // point is ignored.
            if (lat1 == 0 || lon1 == 0)
            {
                return 0;
            }
            double R = 6371; // Radius of the earth in km
            double dLat = degreesToRadians(lat2 - lat1);
            double dLon = degreesToRadians(lon2 - lon1);
            lat1 = degreesToRadians(lat1);
            lat2 = degreesToRadians(lat2);
            // Haversine formula. Example: (1,1) to (2,1) gives dLat ≈ 0.017453 rad, a ≈ 7.615e-5,
            // c ≈ 0.017453 and d ≈ 111.19 km.
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Sin(dLon / 2) * Math.Sin(dLon / 2) * Math.Cos(lat1) * Math.Cos(lat2);
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            double d = R * c; // Distance in km
            return Convert.ToDecimal(d);
        }
    
    }

    /// <summary>
    /// Non-generic abstract layer between the page and BaseContentPage&lt;VolantinoPageModel&gt;,
    /// so the partial page derives from it and not from the generic type.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract class VolantinoPageProxy : BaseContentPage<VolantinoPageModel> { }
    public partial class VolantinoPage : VolantinoPageProxy
    {

        protected override void InitializeComponentInternal()
        {
            InitializeComponent();
            Title = LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PRIVACY);
        }

        public VolantinoPage()
        {
            // The navigation bar is hidden, so leaving the page goes through Return_Tapped or
            // OnFail.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the document is fetched again each time.
            LoadDocument();
        }

        private async void LoadDocument()
        {
            Ctx.ActivityVisibility = true;
            // The lang query value is the current UI culture's string form, so the server gets the
            // device's display language.
            var volantinoUrl = GlobalObs.BaseUrl + $"TASOracle/GetVolantinoAdSPFile?lang={CultureInfo.CurrentUICulture}";
            // The response body goes to OnSuccessLoadDocument as raw bytes.
            await HttpHelper.GET<byte[], ROSTERLocalizationKeys>(this, volantinoUrl, GlobalObs.LoggedUser.AuthToken, OnSuccessLoadDocument, null, true, true);
        }
        private async Task OnSuccessLoadDocument(byte[] obj)
        {
            if (obj != null)
            {
                var source = new HtmlWebViewSource();
                source.Html = Encoding.UTF8.GetString(obj, 0, obj.Length);
                VolantinoWebview.Source = source;
            }
            else
            {
                // A null body shows the error alert and pops the page before the indicator is
                // cleared.
                await this.OnFail(string.Empty);
            }
            // Reached in both branches, so the indicator is always turned off.
            Ctx.ActivityVisibility = false;
        }

        private async Task OnFail(string empty)
        {
            await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE),
           LocalizationHelper<DRIVERLocalizationKeys>.GetString(Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI),
           LocalizationHelper<DRIVERLocalizationKeys>.GetString(Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
            await this.Navigation.PopAsync();
        }

        private async void Return_Tapped(object sender, EventArgs e)
        {
            Ctx.ActivityVisibility = true;
            // The response is not used here; no success or failure callback is passed.
            await HttpHelper.GET<OneStopOfficeAccessInfoResponse, DRIVERLocalizationKeys>
                (this, GlobalObs.BaseUrl + "TOTEMOracle/RequireOneStopOfficeAccess", GlobalObs.LoggedUser.AuthToken, null, null, true, false);

            // Pops only after the request above has been awaited.
            await this.Navigation.PopAsync();
        }
    }
}
