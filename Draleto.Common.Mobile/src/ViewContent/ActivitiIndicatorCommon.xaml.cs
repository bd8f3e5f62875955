/*
 * A content view whose layout comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Draleto.Common.Mobile.ViewContent
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActivitiIndicatorCommon : ContentView
	{

		public ActivitiIndicatorCommon()
		{
			// Builds the XAML-declared child elements, so that they exist before the view is used.
			InitializeComponent();
		}



	}
}
