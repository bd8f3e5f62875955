/*
 * Styles MyPicker controls on Android. It centers their text, caps the text size at 25 dp, sets a
 * transparent background, and uses the element's PlaceHolder as the hint shown while nothing is
 * selected.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using DRALETO.Mobile.Trasportatori.CustomRenderer;
using DRALETO.Mobile.Trasportatori.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(MyPicker), typeof(MyPickerRenderer))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class MyPickerRenderer : PickerRenderer
    {
        public MyPickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                Control.Gravity = GravityFlags.Center;
                if (e.NewElement.FontSize > 25)
                {
                    int newFontSize = 25;
                    Control.SetTextSize(ComplexUnitType.Dip, newFontSize);
                }
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);

                // The cast relies on this renderer being registered only for MyPicker, so the
                // element is always a MyPicker.
                Control.Hint = (e.NewElement as MyPicker).PlaceHolder;

            }
        }

    }
}
