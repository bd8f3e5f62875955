/*
 * Hosts news tabs in a tabbed page whose child pages are declared in the XAML.
 */
using DRALETO.Mobile.Trasportatori.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabbedNewsPage : TabbedPage
    {
        public TabbedNewsPage()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent and moves the Android tab bar from its default top
            // position to the bottom, while other platforms ignore this setting.
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.TabbedPage.SetToolbarPlacement(this.On<Xamarin.Forms.PlatformConfiguration.Android>(), Xamarin.Forms.PlatformConfiguration.AndroidSpecific.ToolbarPlacement.Bottom);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

    }
}
