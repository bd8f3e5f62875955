// Stand-in for the Xamarin.Forms.PinchZoomImage package (not served here): a ContentView whose
// content is scaled by a pinch and moved by a pan, kept inside the view's bounds.
using System;

namespace Xamarin.Forms.PinchZoomImage
{
    /// <summary>
    /// Scales its content with a pinch, anchored at the top-left corner and never below 1, and
    /// moves it with a pan only while it is scaled up. Each translation is clamped so the scaled
    /// content keeps covering its unscaled area. Both gestures start from the offsets saved when
    /// the last gesture completed.
    /// </summary>
    public class PinchZoom : ContentView
    {
        double currentScale = 1;
        double startScale = 1;
        double xOffset;
        double yOffset;

        public PinchZoom()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
                return;
            if (e.Status == GestureStatus.Started)
            {
                startScale = Content.Scale;
                Content.AnchorX = 0;
                Content.AnchorY = 0;
            }
            if (e.Status == GestureStatus.Running)
            {
                currentScale = Math.Max(1, currentScale + (e.Scale - 1) * startScale);

                // Il punto tra le dita resta fermo sul contenuto mentre la scala cambia.
                double renderedX = Content.X + xOffset;
                double deltaX = renderedX / Width;
                double deltaWidth = Width / (Content.Width * startScale);
                double originX = (e.ScaleOrigin.X - deltaX) * deltaWidth;

                double renderedY = Content.Y + yOffset;
                double deltaY = renderedY / Height;
                double deltaHeight = Height / (Content.Height * startScale);
                double originY = (e.ScaleOrigin.Y - deltaY) * deltaHeight;

                double targetX = xOffset - (originX * Content.Width) * (currentScale - startScale);
                double targetY = yOffset - (originY * Content.Height) * (currentScale - startScale);

                Content.TranslationX = Clamp(targetX, -Content.Width * (currentScale - 1), 0);
                Content.TranslationY = Clamp(targetY, -Content.Height * (currentScale - 1), 0);
                Content.Scale = currentScale;
            }
            if (e.Status == GestureStatus.Completed)
            {
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
            }
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (Content == null || Content.Scale <= 1)
                return;
            if (e.StatusType == GestureStatus.Running)
            {
                Content.TranslationX = Clamp(xOffset + e.TotalX, -Content.Width * (Content.Scale - 1), 0);
                Content.TranslationY = Clamp(yOffset + e.TotalY, -Content.Height * (Content.Scale - 1), 0);
            }
            if (e.StatusType == GestureStatus.Completed)
            {
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
            }
        }

        static double Clamp(double value, double min, double max)
        {
            return Math.Min(Math.Max(value, min), max);
        }
    }
}
