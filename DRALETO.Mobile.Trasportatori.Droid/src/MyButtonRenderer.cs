/*
 * Renders every Forms Button on Android with its text shown in the casing it was given, without
 * forcing all caps, and caps the text size at 25 dp.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using DRALETO.Mobile.Trasportatori.Droid;

[assembly: ExportRenderer(typeof(Button), typeof(MyButtonRenderer))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class MyButtonRenderer : ButtonRenderer
    {
        public MyButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            Android.Widget.Button nativeButton = (Android.Widget.Button)Control;

            nativeButton.SetAllCaps(false);

            // For example, FontSize 32 is shown at 25 dp, while a size of 25 or less keeps the
            // size Forms applied.
            if (e.NewElement.FontSize > 25)
            {
                int newFontSize = 25;
                Control.SetTextSize(ComplexUnitType.Dip, newFontSize);
            }
        }
    }
}
