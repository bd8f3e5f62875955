/*
 * Shows a mission's interchange document in a web view. Each time the page appears it fetches the
 * document over HTTP, decodes the returned bytes as HTML, saves a copy to the device and displays
 * it. A null payload or a failed request shows a generic error alert and closes the page.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using Draleto.Common.Mobile.Presentation;
using Draleto.Common.Mobile.ViewContent;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using static DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>;
using static Draleto.Common.Mobile.Helpers.LocalizationHelper<DRALETO.Localization.DRIVER.DRIVERLocalizationKeys>;

namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract class InterchangePDFPageProxy : BaseContentPage<InterchangePDFPageModel> { }

    [InitializeModelOnConstructor]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InterchangePDFPage : InterchangePDFPageProxy
    {
        protected override void InitializeComponentInternal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is async void because it overrides a void method. It runs on every appearance, so
        /// returning to the page fetches the document again.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await LoadDocument();
        }

        private async Task LoadDocument()
        {
            // The busy indicator is cleared only after the GET call has been awaited.
            Ctx.ActivityVisibility = true;

            // No separator is added, so BaseUrl must end with a slash. For example, MissionID 42
            // gives BaseUrl followed by "Document/GetInterchangePDF/42".
            var url = GlobalObs.BaseUrl + $@"Document/GetInterchangePDF/{Ctx.MissionID}";

            await HttpHelper.GET<ZPreavvisoFileRepsonse, DRIVERLocalizationKeys>(
             null,
             url,
             Xamarin.Forms.DependencyService.Get<Draleto.Common.Mobile.Interface.IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string,
             OnSuccessLoadDocument,
             OnFail);
            Ctx.ActivityVisibility = false;
        }

        private async Task OnFail(string exMessage)
        {
            // The exception message is ignored, so every failure shows the same alert before the
            // page is popped.
            await DisplayAlert(GetString(ERRORE), GetString(ASSENZASERVIZI), GetString(OK));
            await Navigation.PopAsync();
        }

        private async Task OnSuccessLoadDocument(ZPreavvisoFileRepsonse obj)
        {
            // A response with no bytes is handled the same way as a failed request.
            if (obj.Value != null)
            {
                HtmlWebViewSource htmlSource = new HtmlWebViewSource();
                // The bytes are decoded as UTF-8 text and rendered as HTML, despite the PDF name
                // in the route.
                var html = Encoding.UTF8.GetString(obj.Value, 0, obj.Value.Length);
                // The document is kept on the device; Uri is where it was saved.
                Ctx.Uri = await DependencyServices.SaveFileToDisk(new MemoryStream(obj.Value), $"Interchange_{Ctx.MissionID}.html");

                htmlSource.Html = html;
                MyWebview.Source = htmlSource;
            }
            else
            {
                // An empty message is passed because there is no exception text to report.
                await OnFail(string.Empty);
            }
        }
    }
}
