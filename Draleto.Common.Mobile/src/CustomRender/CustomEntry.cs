/*
 * Entry subclass that only carries extra settings, a bindable ForcedFontSize and a plain
 * centreText flag. Nothing here applies them to the control, so any effect must come from code
 * that reads them.
 */
using Xamarin.Forms;

namespace Draleto.Common.Mobile.CustomRender
{
    public class CustomEntry : Entry
    {
        public static readonly BindableProperty ForcedFontSizeProperty =
            BindableProperty.Create("ForcedFontSize",
                                    typeof(int), typeof(CustomEntry), default(int), propertyChanged: null);

        /// <summary>
        /// A plain CLR property, not bindable, so bindings cannot target it and changes raise no
        /// notification.
        /// </summary>
        public bool centreText { get; set; }

        public CustomEntry() : base()
        {
        }

        public CustomEntry(bool centreText) : base()
        {
            this.centreText = centreText;
        }

        public int ForcedFontSize
        {
            get => (int)GetValue(ForcedFontSizeProperty);
            set => SetValue(ForcedFontSizeProperty, value);
        }
    }
}
