/*
 * Customizes every Forms DatePicker on Android. It centers the date text, caps the text size at 25
 * dp, and sets a transparent background, which replaces the native field's default underline.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using DRALETO.Mobile.Trasportatori.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DatePicker), typeof(MyDataPickerRenderer))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class MyDataPickerRenderer : DatePickerRenderer
    {
        public MyDataPickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);
            // When there is no native control, none of the changes below are made.
            if (Control != null)
            {
                Control.Gravity = GravityFlags.Center;
                if (e.NewElement.FontSize > 25)
                {
                    int newFontSize = 25;
                    Control.SetTextSize(ComplexUnitType.Dip, newFontSize);
                }

                // For example, FontSize 30 is drawn at 25 dp, and the transparent background color
                // replaces the field's default background drawable.
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);

            }
        }
    }
}
