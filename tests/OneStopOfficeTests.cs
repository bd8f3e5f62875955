using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using DRALETO.Stubs.WebApi;
using Xunit;
using Oso = Draleto.Totem.OracleAccessService.Core.OSO.OneStopOfficeAccessInfoEnum;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    /// <summary>
    /// The One Stop Office booking and the front-office queue, the office's side played
    /// by the stand-in's operator calls.
    /// </summary>
    public class OneStopOfficeTests : AppTest
    {
        /// <summary>
        /// Locations are "latitude,longitude" strings; Away lies well over 2 Km from Office, so the
        /// app's distance checks refuse it.
        /// </summary>
        const string Office = "44.4,8.9", Away = "44.6,9.2";

        public OneStopOfficeTests(Backend backend) : base(backend) { }

        /// <summary>
        /// The step may carry a query, as in "COUNTER?counter=2"; the call blocks and throws on a
        /// failing status, so a rejected operator step fails the test at that line.
        /// </summary>
        void Op(int badge, string step) =>
            Backend.Operator.PostAsync(Backend.Url + $"operator/oso/{badge}/{step}", null).Result.EnsureSuccessStatusCode();

        /// <summary>Logs in and opens the One Stop Office from the home menu.</summary>
        string OpenOffice(string location = Office)
        {
            // Start also stores the new phone in the Phone field that the helpers below use.
            Start(location);
            Login();
            Phone.Tap("Ufficio Merci");
            return Phone.Screen();
        }

        /// <summary>Taps the button itself, not the list row that holds it.</summary>
        void TapButton(string text) =>
            Phone.Tap(int.Parse(Regex.Match(Phone.Screen(), @"\[(\d+)\] button: " + Regex.Escape(text)).Groups[1].Value));

        /// <summary>Waits out the refresh countdown, then taps the refresh icon it shows again.</summary>
        string RefreshAfterWait()
        {
            // 6500 ms outlasts the countdown, which starts at 5 on this page.
            Thread.Sleep(6500);
            // RunUntilIdle lets the queued UI work, such as the countdown ticks, run before the
            // screen is read.
            Phone.RunUntilIdle();
            Assert.DoesNotContain("Potrai ricaricare", Phone.Screen());
            Phone.Tap("(Refresh.png)");
            return Phone.Screen();
        }

        string Alert()
        {
            // Fails unless exactly one dialog is pending; it is answered with button "1".
            var alert = Assert.Single(Phone.Pending);
            Phone.Answer("1");
            return alert.Message;
        }

        [Fact]
        public void NotLoggedInTheOfficeButtonLeadsToTheBadgePage()
        {
            // No login here, so opening the office must send the driver to the badge page.
            var phone = Start();
            phone.Tap("Ufficio Merci");
            Assert.Contains("essere loggati con il proprio badge", Alert());
            Assert.Equal("BadgePage", phone.CurrentPage.GetType().Name);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void StepButtonsFollowTheAccessStatusAndRefreshWaitsForTheCountdown()
        {
            // 456 books first, so 123 is second in the queue with one number ahead.
            Op(456, "CALLED_BOOKING");
            Op(123, "CALLED_BOOKING");
            var screen = OpenOffice();
            Assert.Contains("button: Accesso Richiesto (disabled)", screen);
            Assert.Contains("button: Accesso richiesto. 1 numeri ti precedono. Sarai contattato a breve. Il tuo numero in coda è:2", screen);
            Assert.Contains("Potrai ricaricare la pagina tra:\n5", screen);

            Op(123, "CALLED_STEP1");
            // Tapping the toolbar does not reload the status; only the refresh after the countdown
            // shows the new step.
            Phone.Tap("toolbar");
            Assert.DoesNotContain("Accesso consentito", Phone.Screen());

            screen = RefreshAfterWait();
            // The expected text is built from 123's own validity window: date, start time and end
            // time.
            var a = Wire.S.Oso[123];
            Assert.Contains($"button: Accesso consentito in data : {a.StartOSOSessionValidity:dd/MM/yyyy} dalle ore {a.StartOSOSessionValidity:HH:mm} alle ore {a.EndOSOSessionValidity:HH:mm}. Il tuo numero in coda è:2", screen);
            Assert.Contains("button: Ingresso ufficio merci permesso (disabled)", screen);
            // The countdown starts again after each refresh.
            Assert.Contains("Potrai ricaricare", screen);
            Assert.Empty(Phone.Errors);
        }

        /// <summary>The office takes no bookings on Sunday (the app's rule): that day the request
        /// ends at the alert; any other day the leaflet comes first, then the driver is queued.</summary>
        [Fact]
        public void RequestAccessShowsTheLeafletThenQueuesTheDriver()
        {
            OpenOffice();
            TapButton("Richiedi Accesso");
            // The branch depends on the day the test runs.
            if (DateTime.Today.DayOfWeek == DayOfWeek.Sunday)
            {
                Assert.Contains("prenotazione OSO di domenica", Alert());
                // TOTEM_PREMIUM_ERROR is the status these tests expect after every refused or
                // cancelled request.
                Assert.Equal(Oso.TOTEM_PREMIUM_ERROR, Wire.S.Oso[123].Status);
                Assert.Contains("button: Richiedi Accesso", Phone.Screen());
            }
            else
            {
                // The leaflet is shown as a web page that must be acknowledged before queuing.
                Assert.Contains("(web page html", Phone.Screen());
                Phone.Tap("Ho capito!");
                Assert.Equal(Oso.CALLED_BOOKING, Wire.S.Oso[123].Status);
                // With nobody ahead, the "numeri ti precedono" part is left out and the number is
                // 1.
                Assert.Contains("button: Accesso richiesto. Sarai contattato a breve. Il tuo numero in coda è:1", Phone.Screen());
            }
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void OutsideTheBookingHoursTheAlertQuotesThem()
        {
            // Picks a booking window that excludes the current time: at 14:05 the hour is 14, so
            // the window is 06:30 to 07:30; at 07:10 it becomes 20:30 to 21:30.
            string open = DateTime.Now.Hour is 6 or 7 ? "20:30" : "06:30", close = open == "06:30" ? "07:30" : "21:30";
            // Each setting whose code ends with one of the two suffixes gets today's date plus the
            // chosen time.
            foreach (var s in Wire.S.Seed.Settings.Where(s => s.Code.EndsWith("OSO_BOOKING_STARTTIME") || s.Code.EndsWith("OSO_BOOKING_ENDTIME")))
                s.DateValue = DateTime.Today.Add(TimeSpan.Parse(s.Code.EndsWith("STARTTIME") ? open : close));
            OpenOffice();
            TapButton("Richiedi Accesso");
            // On Sunday the alert quotes Monday's opening time instead of the window.
            Assert.Contains(DateTime.Today.DayOfWeek == DayOfWeek.Sunday ? $"alle {open} di lunedì" : $"dalle ore {open} alle ore {close}", Alert());
            Assert.Equal(Oso.TOTEM_PREMIUM_ERROR, Wire.S.Oso[123].Status);
        }

        [Theory]
        [InlineData(Away, "entro 2 Km dall'ufficio merci")]
        [InlineData(null, "accendere il GPS")]
        public void RequestAccessAwayFromTheOfficeOrWithoutAFixIsRefused(string location, string alert)
        {
            // A null location means the phone has no GPS fix.
            OpenOffice(location);
            TapButton("Richiedi Accesso");
            Assert.Contains(alert, Alert());
            // The refusal is the only dialog; nothing follows it.
            Assert.Empty(Phone.Pending);
            Assert.Equal(Oso.TOTEM_PREMIUM_ERROR, Wire.S.Oso[123].Status);
        }

        [Fact]
        public void CancelTheRequestOnlyWhenConfirmedReturnsToTheFirstStep()
        {
            Op(123, "CALLED_BOOKING");
            OpenOffice();
            Phone.Tap("button: Annulla");
            // Answering "Annulla" on the confirmation keeps the booking.
            Phone.Answer("Annulla");
            Assert.Equal(Oso.CALLED_BOOKING, Wire.S.Oso[123].Status);

            Phone.Tap("button: Annulla");
            // Alert answers with "1", which here carries out the cancellation, as the status check
            // shows.
            Assert.Contains("Perderai il tuo posto in coda", Alert());
            var screen = Phone.Screen();
            Assert.Equal(Oso.TOTEM_PREMIUM_ERROR, Wire.S.Oso[123].Status);
            // The button text must end its line, so the row shows "Richiedi Accesso" alone.
            Assert.Matches(@"\] button: Richiedi Accesso\n", screen);
            Assert.DoesNotContain("button: Annulla", screen);
        }

        [Fact]
        public void LockedAreasPopupListsTheAreasOrSaysThereAreNone()
        {
            Op(123, "CALLED_BOOKING");
            OpenOffice();
            Phone.Tap("button: Aree Bloccate");
            var screen = Phone.Screen();
            Assert.Contains("row 1: A | 12 | 05", screen);
            Assert.Contains("row 2: C | 3 | 21", screen);
            Phone.Tap("button: OK");
            Assert.DoesNotContain("row 2: C", Phone.Screen());

            // The seed is emptied while the page is open; the next tap reads it again and gets
            // nothing.
            Wire.S.Seed.LockedAreas.Clear();
            Phone.Tap("button: Aree Bloccate");
            Assert.DoesNotContain("row 1: A", Phone.Screen());
            Assert.Contains("non ci sono aree bloccate", Alert());
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void PresenceAskedByTheOfficeIsConfirmed()
        {
            Op(123, "CALLED_BOOKING");
            // GATECYCLE_ERROR after a booking makes the page ask the driver to confirm presence.
            Op(123, "GATECYCLE_ERROR");
            var screen = OpenOffice();
            Assert.Contains("Conferma presenza in coda", screen);
            Assert.Contains("Posizione:", screen);
            Phone.Tap("button: Conferma presenza");
            // Confirming brings the status back to CALLED_BOOKING.
            Assert.Equal(Oso.CALLED_BOOKING, Wire.S.Oso[123].Status);
            screen = Phone.Screen();
            Assert.DoesNotContain("Conferma presenza", screen);
            Assert.Contains("Il tuo numero in coda è:1", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void PresenceAwayFromTheOfficeCannotBeConfirmedOnlyDropped()
        {
            Op(123, "CALLED_BOOKING");
            Op(123, "GATECYCLE_ERROR");
            OpenOffice(Away);
            // Opening the page away from the office raises the distance alert at once.
            Assert.Contains("entro 2 Km", Alert());
            var screen = Phone.Screen();
            Assert.Contains("range di 2 km dal merci", screen);
            Assert.DoesNotContain("button: Conferma presenza", screen);
            // The position button checks again and gives the same alert.
            Phone.Tap("button: Controlla posizione");
            Assert.Contains("entro 2 Km", Alert());

            // Away from the office the only way out is dropping the booking.
            Phone.Tap("button: Elimina prenotazione");
            Assert.Equal(Oso.TOTEM_PREMIUM_ERROR, Wire.S.Oso[123].Status);
            Assert.Contains("button: Richiedi Accesso", Phone.Screen());
        }

        [Fact]
        public void ConfirmedBookingReplacesThePageWithTheQueueAndCancelGoesHome()
        {
            // 456 is confirmed first, so 123's ticket is A - 2 with one number before it.
            Op(456, "CONFIRMED_BOOKING");
            Op(123, "CALLED_BOOKING");
            OpenOffice();
            // The confirmation comes after the page opened, so only the refresh picks it up.
            Op(123, "CONFIRMED_BOOKING");
            var screen = RefreshAfterWait();
            Assert.Equal("FrontOfficeWaitingPage", Phone.CurrentPage.GetType().Name);
            // A stack of two (home and waiting page) shows the office page was replaced, not
            // covered.
            Assert.Equal(2, Phone.CurrentPage.Navigation.NavigationStack.Count);
            Assert.Contains("A - 2", screen);
            Assert.Contains("Totale Numeri prima di te: 1", screen);

            Phone.Tap("button: Annulla");
            Phone.Answer("OK");
            Assert.Equal("MainPage", Phone.CurrentPage.GetType().Name);
            // Cancelling leaves 123 with no open ticket.
            Assert.Null(Wire.S.OpenTicket(123));
            Assert.Equal(Oso.TOTEM_PREMIUM_ERROR, Wire.S.Oso[123].Status);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void WaitingPageShowsTheCounterOnlyWhenTheDriversOwnTicketIsCalled()
        {
            Op(456, "CONFIRMED_BOOKING");
            Op(123, "CONFIRMED_BOOKING");
            // 456 is called at counter 2, which makes 123 the next number.
            Op(456, "COUNTER?counter=2");
            var screen = OpenOffice();
            Assert.Equal("FrontOfficeWaitingPage", Phone.CurrentPage.GetType().Name);
            Assert.Contains("Sei il prossimo numero servito", screen);
            Assert.DoesNotContain("tuo turno", screen);

            // Once 123 itself is called, the refresh shows its counter and the cancel button is
            // gone.
            Op(123, "COUNTER?counter=4");
            Phone.Tap("(Refresh.png)");
            screen = Phone.Screen();
            Assert.Contains("E' il tuo turno allo sportello:\n4", screen);
            Assert.DoesNotContain("button: Annulla", screen);
        }
    }
}
