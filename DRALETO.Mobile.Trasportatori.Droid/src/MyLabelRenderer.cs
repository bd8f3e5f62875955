/*
 * Renders every Forms Label on Android with the text size capped at 20 dp. A MyLabel can override
 * that size with ForcedFontSize, and when JustifyText is set its text is justified word by word on
 * Android 8.0 and later.
 */
using Android.Content;
using Android.Text;
using DRALETO.Mobile.Trasportatori.CustomRenderer;
using DRALETO.Mobile.Trasportatori.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Label), typeof(MyLabelRenderer))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class MyLabelRenderer : LabelRenderer
    {
        public MyLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // NewElement is null when the renderer is detached from its element, so nothing is
            // styled then.
            if (e.NewElement == null)
                return;


            MyLabel LabelCustom = Element as MyLabel;

            if (e.NewElement.FontSize > 20)
            {
                int newFontSize = 20;
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, newFontSize);
            }

            // Runs after the cap, so ForcedFontSize wins, even above 20: FontSize 24 with
            // ForcedFontSize 22 ends at 22 dp, and ForcedFontSize 0 keeps the capped size.
            if (LabelCustom != null && LabelCustom.ForcedFontSize > 0)
            {
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, LabelCustom.ForcedFontSize);
            }

            if (LabelCustom != null)
            {
                if (LabelCustom.JustifyText == true)
                {
                    // JustificationMode exists only from API 26.
                    if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.O)
                    {
                        Control.JustificationMode = JustificationMode.InterWord;
                    }
                }
            }
        }

    }
}
