/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tas.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MissionInformationContentView : ContentView
    {
        public MissionInformationContentView()
        {
            // Builds the XAML-declared elements; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
