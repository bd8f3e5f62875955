using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.CustomRenderer
{
    /// <summary>
    /// A Picker whose PlaceHolder the platform renderer shows as hint while nothing is chosen.
    /// </summary>
    public class MyPicker : Picker
    {
        public static readonly BindableProperty PlaceHolderProperty =
            BindableProperty.Create("PlaceHolder",
                                    typeof(string), typeof(MyPicker), default(string), propertyChanged: null);
        public string PlaceHolder
        {
            get => (string)GetValue(PlaceHolderProperty);
            set => SetValue(PlaceHolderProperty, value);
        }
    }
}
