/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MappaTerminalPage : ContentPage
    {
        public MappaTerminalPage()
        {
            // Builds the XAML-declared content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
