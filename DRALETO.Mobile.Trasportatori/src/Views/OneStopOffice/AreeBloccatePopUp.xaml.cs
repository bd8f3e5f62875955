/*
 * Code-behind for a Xamarin.Forms view whose content is declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.OneStopOffice
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AreeBloccatePopUp : ContentView
    {
        public AreeBloccatePopUp()
        {
            // Builds the elements declared in XAML, so named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
