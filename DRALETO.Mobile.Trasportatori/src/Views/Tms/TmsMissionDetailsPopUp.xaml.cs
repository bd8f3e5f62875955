/*
 * Xamarin.Forms view whose layout comes from its XAML, compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TmsMissionDetailsPopUp : ContentView
    {
        public TmsMissionDetailsPopUp()
        {
            // Creates the XAML-declared elements; without this call the view stays empty.
            InitializeComponent();
        }

    }
}
