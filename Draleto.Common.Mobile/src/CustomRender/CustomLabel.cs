/*
 * Label subclass that defaults to a single unwrapped, vertically centred line and adds two
 * bindable settings, JustifyText and ForcedFontSize. They default to false and 0 and have no
 * change callback, so setting them does nothing in this class until other code reads them.
 */
using Xamarin.Forms;

namespace Draleto.Common.Mobile.CustomRender
{
    public class CustomLabel : Label
    {
        public CustomLabel()
        {
            this.LineBreakMode = LineBreakMode.NoWrap;
            this.VerticalTextAlignment = TextAlignment.Center;
        }

        public static readonly BindableProperty JustifyTextProperty =
            BindableProperty.Create("JustifyText",
                                    typeof(bool), typeof(CustomLabel), default(bool), propertyChanged: null);
        public bool JustifyText
        {
            get => (bool)GetValue(JustifyTextProperty);
            set => SetValue(JustifyTextProperty, value);
        }

        public static readonly BindableProperty ForcedFontSizeProperty =
            BindableProperty.Create("ForcedFontSize",
                                    typeof(int), typeof(CustomLabel), default(int), propertyChanged: null);
        public int ForcedFontSize
        {
            get => (int)GetValue(ForcedFontSizeProperty);
            set => SetValue(ForcedFontSizeProperty, value);
        }
    }
}
