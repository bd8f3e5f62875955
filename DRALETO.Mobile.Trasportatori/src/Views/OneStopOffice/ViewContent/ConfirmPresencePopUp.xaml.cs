/*
 * Drives a presence-confirmation popup: the constructor builds two opacity animations for the
 * alert frame, and the CheckLocation handler compares a new location check with the Location flag
 * on the binding context. Depending on the outcome, the alert frame pulses, or the flag is set and
 * CheckLocationOK is animated.
 */
using System;
using DRALETO.Mobile.Trasportatori.Converters;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Draleto.Totem.OracleAccessService.Core.OSO;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.OneStopOffice.ViewContent
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmPresencePopUp
    {
        public ConfirmPresencePopUp()
        {
            InitializeComponent();

            // Both animations only write FrameAlertKmRange's opacity, between 1 and 0.2.
            animationFocusOff = new Animation(d => FrameAlertKmRange.Opacity = d, 1, 0.2, Easing.SpringOut);
            animationFocusOn = new Animation(d => FrameAlertKmRange.Opacity = d, 0.2, 1, Easing.SpringOut);
        }

        Animation animationFocusOff;
        Animation animationFocusOn;


        private async void CheckLocation(object sender, EventArgs e)
        {
            var ctx = BindingContext as ConfirmPresencePopUpModel;

            var location = await LocationHelper.GetLocation(ctx.Sender, OneStopOfficeAccessInfoEnum.APP_TRASPORTATORI_ONE_STOP_OFFICE_APPUNTAMENTO_PIANIFICA_ENTRATA_CHECK_POSIZIONE);

            // When the result matches the stored flag, a repeated failure pulses the alert frame
            // (1000 ms down, 2000 ms back up) and a repeated success does nothing.
            if (location == ctx.Location)
            {
                if (!location)
                {
                    animationFocusOff.Commit(FrameAlertKmRange, "FrameAlertKmRange", 16, 1000, easing:Easing.SpringOut, finished: (s, ev) => {
                        animationFocusOn.Commit(FrameAlertKmRange, "FrameAlertKmRange", 16, 2000, easing: Easing.SpringOut);
                    });
                }
            }
            else
            {
                // Only a change from false to true is acted on; true to false leaves the flag as
                // it was.
                if (!ctx.Location)
                {
                    if (location)
                    {
                        animationFocusOff.Commit(FrameAlertKmRange, "FrameAlertKmRange", 16, 1000, easing: Easing.SpringOut, finished: (s, ev) => {
                            ctx.Location = location;
                            animationFocusOn.Commit(CheckLocationOK, "CheckLocationOK", 16, 2000, easing: Easing.SpringOut);
                        });

                        // Sets the flag at once, before the finished callback sets it again.
                        ctx.Location = location;
                    }
                }
            }
        }
    }
}
