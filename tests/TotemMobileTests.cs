using System;
using System.Linq;
using System.Threading.Tasks;
using DRALETO.Stubs.WebApi;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    /// <summary>
    /// Totem Mobile pre-advice missions, driven from the home page's Totem Mobile button.
    /// </summary>
    public class TotemMobileTests : AppTest
    {
        /// <summary>
        /// Same office location as the One Stop Office tests; completion is refused farther than 2
        /// Km from it.
        /// </summary>
        const string Office = "44.4,8.9";

        public TotemMobileTests(Backend backend) : base(backend) { }

        /// <summary>Logged in, on the missions list.</summary>
        void Begin(string location = Office)
        {
            Start(location);
            Login();
            Phone.Tap("Totem Mobile");
        }

        /// <summary>"+" and the plate prompt of a new mission.</summary>
        void Plate(string plate = "AB123CD")
        {
            Phone.Tap("Aggiungi preavviso");
            // Field 6 is the prompt's text entry.
            Phone.Type(6, plate);
            Phone.Tap("Prosegui");
        }

        /// <summary>A job by container code from the add page: 2 load full, 3 discharge empty, 4 load empty.</summary>
        void Job(int kind, string code)
        {
            Phone.Tap(kind);
            // Only the empty-container kinds raise a notice, so the answer is conditional.
            if (Phone.Pending.Any())
                Answer(); // the gate notice of the empty-container kinds
            Phone.Type(6, code);
            Phone.Tap("Prosegui");
        }

        /// <summary>Answers the oldest pending dialog; returns its title and message.</summary>
        string Answer(string button = "1")
        {
            // First throws if nothing is pending, so calling Answer with no dialog fails the test.
            var d = Phone.Pending.First();
            Phone.Answer(button);
            // Title and message are joined so callers can match text from either.
            return d.Title + " " + d.Message;
        }

        string Page => Phone.CurrentPage.GetType().Name;
        /// <summary>
        /// Single fails unless exactly one mission exists.
        /// </summary>
        int MissionId => Wire.S.Missions.Single().Id;
        object PendingId => Phone.Store.GetValueForKey("COMPLETIONREQUESTFORMISSIONID", TypeCode.Int32);

        void Complete()
        {
            Phone.Tap("Completa");
            Assert.Contains("AB123CD è corretta", Answer()); // plate confirmation: yes
        }

        [Fact]
        public void TotemMobileWarnsOfAMissingVoyageThenListsTheMissions()
        {
            Wire.S.Seed.TmsMissions.Clear(); // the driver has no voyage at all
            Begin();
            // The missing voyage only warns; the list still opens.
            Assert.Contains("Non esiste Viaggio", Answer());
            Assert.Equal("MissionsPage", Page);
            Assert.Contains("non ci sono dati", Phone.Screen());
            Plate();
            Job(4, "CAIU5550001");
            Phone.Back();
            // Adding one job saves the mission, so its plate replaces the empty-list text.
            Assert.Contains("AB123CD", Phone.Screen());
            Assert.DoesNotContain("non ci sono dati", Phone.Screen());
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void NewMissionLoadsAFullImportWithItsReleasePin()
        {
            Begin();
            // The plate is typed in lowercase and checked below as stored in uppercase; the
            // container code likewise.
            Plate("ab123cd");
            Job(2, "tghu7654329");
            // A full-load job asks for its release PIN before it is added.
            Assert.Contains("PIN di svincolo", Answer());
            Phone.Type(6, "4321");
            Phone.Tap("Prosegui");
            Assert.Equal("MissionsDetailsPage", Page);
            Assert.Contains("TGHU7654329", Phone.Screen());
            Assert.Equal("AB123CD", Wire.S.Missions.Single().LicensePlate);
            Phone.Tap("Modifica"); // the job list is sent again with the new job
            Job(4, "CAIU5550001");
            // The PIN given earlier survives the job list being sent again.
            Assert.Equal("4321", Wire.S.Missions.Single().Jobs.Single(j => j.ContainerCode == "TGHU7654329").Pin);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void AddMissionRejectsBadInputAndTheTerminalsRefusals()
        {
            Begin();
            Phone.Tap("Aggiungi preavviso");
            // Cancelling the plate prompt returns to the list without a mission.
            Phone.Tap("Annulla"); // the plate prompt's cancel leaves the page
            Assert.Equal("MissionsPage", Page);
            // A three-character plate draws an alert mentioning the plate.
            Plate("AB1");
            Assert.Contains("targa", Answer().ToLower());
            Phone.Type(6, "AB123CD");
            Phone.Tap("Prosegui");
            Job(4, "");
            Assert.Contains("codice container non può essere lasciato vuoto", Answer());
            Phone.Tap("Annulla");
            Job(2, "TGHU7654329");
            Answer();
            Phone.Type(6, "1111");
            Phone.Tap("Prosegui");
            // An unaccepted PIN is refused; Annulla then goes back for another job.
            Assert.Contains("PIN errato", Answer());
            Phone.Tap("Annulla");
            Job(2, "ABCU0000001");
            // The terminal's own refusal text is shown as it comes.
            Assert.Contains("ABCU0000001 is not in the terminal", Answer());
            Assert.Equal("MissionsPage", Page);
            // None of the refused attempts created a mission.
            Assert.Empty(Wire.S.Missions);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void DischargeFullTakesAForwarderAndAnInvalidContainerBlocksAdding()
        {
            Begin();
            Plate();
            // Control 1 is the discharge-full kind, whose container code goes into field 1 on its
            // own page.
            Phone.Tap(1);
            Phone.Tap("Prosegui");
            // Continuing with no code asks for one.
            Assert.Contains("codice container", Answer());
            Phone.Type(1, "MSCU1234567");
            Phone.Tap("Prosegui");
            Assert.Contains("GAMMA FORWARDING", Phone.Screen());
            Phone.Tap(2); // the step 1 cover: back to the container code
            Phone.Tap("Prosegui");
            Assert.Contains("GAMMA FORWARDING", Phone.Screen());
            // Typing BETA filters the forwarder list, so GAMMA disappears.
            Phone.Type(3, "BETA");
            Assert.DoesNotContain("GAMMA", Phone.Screen());
            Phone.Tap("BETA LOGISTICA SPA");
            Phone.Tap("Prosegui");
            // The chosen forwarder is stored by its code.
            Assert.Equal("SP002", Wire.S.Missions.Single().Jobs.Single().Forwarder);
            Phone.Tap("Modifica");
            Job(3, "TCLU1112223");
            Assert.Equal("MissionsDetailsPage", Page);
            Assert.Contains("VGM mancante", Phone.Screen()); // NOK042 on the discharge empty job
            Phone.Tap("Modifica");
            // Once a job is invalid, Modifica warns that the data are no longer valid instead of
            // adding.
            Assert.Contains("non sono più validi", Answer());
            Phone.Back();
            Assert.Equal("MissionsPage", Page); // one details page on the stack
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void LoadEmptyByQuantityUsesTheBookingsCombinationsUpToTheTrucksCapacity()
        {
            Begin();
            Plate();
            // Control 5 is load empty by quantity; its notice is answered first.
            Phone.Tap(5);
            Answer();
            Phone.Type(1, "bkg9999");
            Phone.Tap("Cerca");
            // An unknown booking draws an alert mentioning the booking.
            Assert.Contains("booking", Answer().ToLower());
            Phone.Type(1, "bkg0001");
            Phone.Tap("Cerca");
            Assert.Contains("20 8,6 DV | 40 9,6 HC", Phone.Screen());
            // Field 3 picks the container combination and field 4 the quantity.
            Phone.Pick(3, "20 8,6 DV");
            Phone.Pick(4, "2");
            Phone.Tap("Prosegui");
            // Split yields one more part than there are matches, so a screen with two BKG0001 rows
            // splits into 3 parts.
            Assert.Equal(2, Phone.Screen().Split("BKG0001").Length - 1);
            // Each job keeps the booking in uppercase and the picked type as "1_DV".
            Assert.All(Wire.S.Missions.Single().Jobs, j => Assert.Equal(("BKG0001", "1_DV"), (j.Booking, j.ContainerType)));
            Phone.Tap("Modifica"); // two TEU: the truck is full
            Assert.Contains("Non è possibile aggiungere altre operazioni", Answer());
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void MissionDetailsChangeThePlateAddAndDeleteJobsAndDeleteMissions()
        {
            Begin();
            Plate();
            Job(4, "CAIU5550001");
            Phone.Tap("Modifica");
            Job(4, "MSKU1234565");
            Assert.Equal(2, Wire.S.Missions.Single().Jobs.Count);
            // Control 1 opens the plate edit, whose entry is field 8.
            Phone.Tap(1);
            Phone.Type(8, "ZZ999ZZ");
            Phone.Tap("Prosegui");
            Assert.Contains("Modifica targa completata", Answer());
            Assert.Equal("ZZ999ZZ", Wire.S.Missions.Single().LicensePlate);
            Phone.Tap(3); // the first job's bin
            Answer();
            Assert.Equal("MSKU1234565", Wire.S.Missions.Single().Jobs.Single().ContainerCode);
            Assert.DoesNotContain("CAIU5550001", Phone.Screen());
            // Deleting the last job removes the whole mission and returns to the list.
            Phone.Tap(3);
            Answer();
            Assert.Equal("MissionsPage", Page);
            Assert.Empty(Wire.S.Missions);
            Plate();
            Job(4, "CAIU5550001");
            Phone.Back();
            Phone.Tap(3); // the row's swipe: Delete
            // Deleting from the list asks for confirmation and leaves it empty.
            Assert.Contains("cancellare il preavviso", Answer());
            Assert.Empty(Wire.S.Missions);
            Assert.Contains("non ci sono dati", Phone.Screen());
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void CompletingAFullyAutomatedMissionKeepsItsIdForTheNextTap()
        {
            Begin();
            Plate();
            Job(4, "MSKU1234565");
            Complete();
            // An automated completion answers with "processing" and returns home.
            Assert.Contains("Stiamo elaborando il preavviso", Answer());
            Assert.Equal("MainPage", Page);
            // The mission id is stored so the next Totem Mobile tap asks about it.
            Assert.Equal(MissionId, PendingId);
            Assert.Empty(Phone.Errors);
        }

        [Theory]
        [InlineData("", "accendere il GPS")]
        [InlineData("45.4,8.9", "entro 2 Km")]
        public void CompletionNeedsAGpsFixNearTheOffice(string location, string alert)
        {
            Begin(location);
            Plate();
            Job(4, "MSKU1234565");
            Phone.Tap("Completa");
            Assert.Contains(alert, Answer());
            Assert.Empty(Phone.Pending); // no plate question
            // A refused completion stores no id.
            Assert.Equal(0, PendingId);
        }

        [Theory]
        [InlineData("CAIU5550001", "prenotazione One Stop Office", "MainPage")]
        [InlineData("TCLU1112223", "VGM mancante", "MissionsDetailsPage")]
        public void ACompletionTheTerminalCannotAutomateSaysWhy(string code, string alert, string page)
        {
            Begin();
            Plate();
            Job(4, code);
            Complete();
            Assert.Contains(alert, Answer());
            Assert.Equal(page, Page);
            Assert.Equal(0, PendingId);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void ALockedAreaOffersMonitoringOnce()
        {
            Begin();
            Plate();
            Job(4, "TGHU7654329"); // Pass_in_not_in_reservation_period
            Complete();
            Assert.Contains("attivare il monitoraggio", Answer());
            Assert.Equal("MainPage", Page);
            Assert.Contains(MissionId, Wire.S.Monitored);
            Phone.Tap("Totem Mobile");
            // The mission is reopened by tapping its plate row.
            Phone.Tap("AB123CD");
            Complete();
            // The second completion of the same mission does not offer monitoring again.
            Assert.DoesNotContain("attivare il monitoraggio", Answer());
            Assert.Equal("MainPage", Page);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void ACorrectedPlateStillActiveOnAnotherTruckStopsCompletion()
        {
            Begin();
            Plate();
            Job(4, "MSKU1234565");
            Phone.Tap("Completa");
            Answer("2"); // the plate is wrong: the edit popup
            Phone.Type(6, "FG456HK"); // the truck inside the terminal
            Phone.Tap("Prosegui");
            // Two dialogs follow in order: the plate change is confirmed, then the terminal
            // refuses a plate active on another truck.
            Assert.Contains("Modifica targa completata", Answer());
            Assert.Contains("Targa già Attiva", Answer());
            Assert.Equal("MissionsDetailsPage", Page);
            // The busy indicator is cleared after the refusal.
            Assert.DoesNotContain("(busy)", Phone.Screen());
            Assert.Equal(0, PendingId);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void APendingCompletionShowsProcessingThenTheMissions()
        {
            Begin();
            Plate();
            Job(4, "MSKU1234565");
            Complete();
            Answer();
            Phone.Tap("Totem Mobile"); // GetPreavvisoFlag "0"
            Assert.Contains("ancora in corso", Answer());
            // While still processing, the id is kept and the driver stays home.
            Assert.Equal(("MainPage", (object)MissionId), (Page, PendingId));
            Phone.Tap("Totem Mobile"); // then "1"
            Assert.Equal(("MissionsPage", (object)0), (Page, PendingId));
            Assert.Empty(Phone.Errors);
        }

        [Theory]
        [InlineData("2", "ancora in corso", "MainPage", true)]
        [InlineData("3", "prenotazione One Stop Office", "OneStopOfficePage", null)]
        [InlineData("6", "prenotazione One Stop Office", "OneStopOfficePage", null)]
        [InlineData("9", "", "MainPage", false)]
        [InlineData("none", "", "MissionsPage", false)]
        public async Task APendingCompletionFollowsTheTerminalsFlag(string flag, string alert, string page, bool? kept)
        {
            // Start and Login are called directly because the "none" case stores an id before
            // Totem Mobile is ever opened.
            Start(Office);
            Login();
            if (flag == "none")
                await Phone.Store.SaveValueForKey("COMPLETIONREQUESTFORMISSIONID", 4242); // a mission the terminal does not know
            else
            {
                Phone.Tap("Totem Mobile");
                Plate();
                Job(4, "MSKU1234565");
                Complete();
                Answer();
                (await Backend.Operator.PostAsync($"{Backend.Url}operator/preavviso/{MissionId}/{flag}", null)).EnsureSuccessStatusCode();
            }
            // This tap reads the flag set by the operator route: "2" keeps the id, "9" and "none"
            // clear it without an alert, "3" and "6" move to the One Stop Office page.
            Phone.Tap("Totem Mobile");
            if (alert != "")
                Assert.Contains(alert, Answer());
            Assert.Empty(Phone.Pending);
            Assert.Equal(page, Page);
            if (kept != null) // the One Stop Office page takes the id over
                Assert.Equal(kept == true ? MissionId : 0, PendingId);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public async Task AnOpenReservationResumesOnTheWaitingPage()
        {
            Start();
            Login();
            // A stored id plus a confirmed booking for 123: the tap must end on the waiting page
            // with ticket A - 1 and clear the id.
            await Phone.Store.SaveValueForKey("COMPLETIONREQUESTFORMISSIONID", 4242);
            (await Backend.Operator.PostAsync(Backend.Url + "operator/oso/123/CONFIRMED_BOOKING", null)).EnsureSuccessStatusCode();
            Phone.Tap("Totem Mobile");
            Assert.Equal("FrontOfficeWaitingPage", Page);
            Assert.Contains("A - 1", Phone.Screen());
            Assert.Equal(0, PendingId);
            Assert.Empty(Phone.Errors);
        }
    }
}
