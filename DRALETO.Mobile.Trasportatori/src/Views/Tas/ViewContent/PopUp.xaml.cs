/*
 * A reusable Xamarin.Forms content view whose layout is declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tas.ViewContent
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopUp : ContentView
    {
        public PopUp()
        {
            // Builds the children declared in XAML; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
