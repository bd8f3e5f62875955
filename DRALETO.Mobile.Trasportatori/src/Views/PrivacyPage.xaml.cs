/*
 * Shows the privacy policy in a web view bound to a PrivacyPageModel. The title comes from the
 * localized strings once the XAML loads, and the web address is set each time the page appears.
 */
using Draleto.Common.Mobile.Presentation;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.ViewContent;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract class PrivacyPageProxy : BaseContentPage<PrivacyPageModel> { }


    public partial class PrivacyPage : PrivacyPageProxy
    {
        protected override void InitializeComponentInternal()
        {
            InitializeComponent();            
            Title = LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.PRIVACY);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Ctx.ActivityVisibility = true;
            // The string converts implicitly to a URL web source, and reassigning it on every
            // appearance reloads the page.
            PrivacyWebview.Source = "https://privacy-portal.example/mobileprivacy";
            Ctx.ActivityVisibility = false;          
        }

    }
}
