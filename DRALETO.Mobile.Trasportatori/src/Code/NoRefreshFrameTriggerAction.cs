using System;
using Xamarin.Forms;
using Draleto.Common.Mobile.Interface;
using DRALETO.Configuration.DRIVER;
using DRALETO.Mobile.Trasportatori.ViewModels;

namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// Runs when the "no refresh" frame appears: the refresh stays disabled while the frame counts
    /// down the seconds of TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH, then the frame hides and the
    /// refresh icon (hidden by the page when it appears) is shown.
    /// </summary>
    public class NoRefreshFrameTriggerAction : TriggerAction<Frame>
    {
        protected override void Invoke(Frame sender)
        {
            // The frame is visible by default while the page is built, before its model is bound.
            if (!(sender.BindingContext is OneStopOfficePageModel ctx))
            {
                return;
            }
            var seconds = (int)DependencyService.Get<IDependecyServices>().GetValueForKey(DriverConfigurationKeys.TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH.Code, TypeCode.Int32);

            ctx.RefreshButtonEnabled = false;
            ctx.CountLabel = seconds.ToString();
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                seconds--;
                ctx.CountLabel = seconds.ToString();
                if (seconds > 0)
                {
                    return true;
                }
                ctx.NoRefreshLabelVisibility = false;
                ctx.RefreshButtonEnabled = true;
                ctx.IconRefreshSource = "Refresh.png";
                return false;
            });
        }
    }
}
