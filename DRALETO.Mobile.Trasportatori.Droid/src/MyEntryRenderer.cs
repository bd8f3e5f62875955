/*
 * Styles MyEntry controls on Android. It gives them a transparent background without the underline
 * and a light grey hint, and caps the text size at 25 dp. It also turns keyboard suggestions off
 * and centers the text horizontally when the element asks for centered text.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using DRALETO.Mobile.Trasportatori.Droid;
using Android.Text;
using DRALETO.Mobile.Trasportatori.CustomRenderer;

[assembly: ExportRenderer(typeof(MyEntry), typeof(MyEntryRenderer))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class MyEntryRenderer : EntryRenderer
    {
        public MyEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                Control.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                Control.SetHintTextColor(global::Android.Graphics.Color.LightGray);
                if (e.NewElement.FontSize > 25)
                {
                    int newFontSize = 25;
                    Control.SetTextSize(ComplexUnitType.Dip, newFontSize);
                }
                // This transparent GradientDrawable replaces the background color set above, so it
                // is the background the control ends with.
                var gradient = new GradientDrawable();
                gradient.SetColor((int)global::Android.Graphics.Color.Transparent);
                Control.SetBackgroundDrawable(gradient);
                // Sets the raw input type to the no-suggestions flag alone, replacing the input
                // type Forms derived from the Entry's Keyboard.
                Control.SetRawInputType(InputTypes.TextFlagNoSuggestions);
                // Only Center is mapped here; Start and End keep the gravity Forms set.
                if(Element.HorizontalTextAlignment == TextAlignment.Center)
                    Control.Gravity=global::Android.Views.GravityFlags.CenterHorizontal;
            }
        }
    }
}
