/*
 * Draws every Forms Frame on Android as a rounded rectangle with an 8 px corner radius and a 2 px
 * border in the frame's OutlineColor, filled with its BackgroundColor. It also forces a padding of
 * 5 on all four sides.
 */
using Android.Content;
using Android.Graphics.Drawables;
using DRALETO.Mobile.Trasportatori.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Frame), typeof(MyFrameRenderer))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class MyFrameRenderer : FrameRenderer
    {
        public MyFrameRenderer(Context context) : base(context)
        {
                
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            var frame = e.NewElement;
            // This replaces any Padding set on the Frame itself.
            frame.Padding = new Thickness(5, 5, 5, 5);
            GradientDrawable gradientDrawable = new GradientDrawable();
            // The colors are read only when an element is attached, so later changes to
            // BackgroundColor or OutlineColor do not change this drawable.
            gradientDrawable.SetColor((int)frame.BackgroundColor.ToAndroid());
            gradientDrawable.SetStroke(2, frame.OutlineColor.ToAndroid());
            gradientDrawable.SetCornerRadius(8f);
            this.SetBackgroundDrawable(gradientDrawable);
        }
    }
}
