/*
 * Drives the app's home page end to end, along with the badge profile, logout, push token,
 * rooted-device check, log upload and privacy link. Each test starts a phone with Start and acts
 * on it by tapping, typing and answering alerts. It then checks the rendered screen text, the
 * phone's key-value store and the backend state held in Wire.S. Operator calls through
 * Backend.Operator change that state from outside the app between steps. Home-page steps that
 * navigation cannot reach are invoked by reflection through OnHome. The connectivity test re-runs
 * itself in a network namespace of its own so it can take a link down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Enums;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Configuration.Service.DTO;
using DRALETO.Stubs.WebApi;
using Xamarin.Forms;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    /// <summary>
    /// The home menu, connectivity, badge registration and logout, push token, rooted
    /// device, log upload and privacy, begun behind the version check.
    /// </summary>
    public class HomeProfileTests : AppTest
    {
        public HomeProfileTests(Backend backend) : base(backend) { }

        /// <summary>
        /// Collects, in screen order, the rest of every line that follows "button: ", trimmed;
        /// since ".+" stops at a line break, "button: Conferma\n" yields "Conferma", and the order
        /// matters because menus are compared with Assert.Equal.
        /// </summary>
        static string[] Buttons(string screen) => Regex.Matches(screen, @"button: (.+)").Select(m => m.Groups[1].Value.Trim()).ToArray();

        /// <summary>
        /// Reads a store value as the given type, boxed, so tests compare it directly with an int,
        /// bool, string or null.
        /// </summary>
        object Stored(string key, TypeCode type) => Phone.Store.GetValueForKey(key, type);

        /// <summary>
        /// Polls the condition up to 300 times, sleeping 50 ms after each failed check, so it gives
        /// up after about 15 seconds and returns false, letting the caller fail with the screen as
        /// its message.
        /// </summary>
        static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 300; i++, Thread.Sleep(50))
                if (done()) return true;
            return false;
        }

        /// <summary>
        /// Returns the exit code with standard output followed by standard error; stderr is read
        /// asynchronously while stdout is read to its end, so a child that fills either pipe cannot
        /// block while the other is being drained.
        /// </summary>
        static (int Code, string Output) Run(string file, params string[] args)
        {
            var start = new ProcessStartInfo(file) { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var a in args) start.ArgumentList.Add(a);
            // Set in every child, this sends the connectivity test's re-run down its inner path
            // instead of relaunching again.
            start.Environment["PHONE_NETNS"] = "1";
            using var p = Process.Start(start);
            var err = p.StandardError.ReadToEndAsync();
            string output = p.StandardOutput.ReadToEnd() + err.Result;
            p.WaitForExit();
            return (p.ExitCode, output);
        }

        /// <summary>Runs a private step of the home page that follows a passed version check (unreachable behind it).</summary>
        void OnHome(string method, params object[] args)
        {
            // Looks up the named non-public instance method on the NavigationPage's root page and
            // calls it on the main thread, handing its Task to OnMain; RunUntilIdle then lets the
            // awaited work and any alert it raises finish before the test checks. A wrong name
            // makes GetMethod return null and the call throw.
            Phone.OnMain(() => { var home = ((NavigationPage)Phone.App.MainPage).RootPage; return (Task)home.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(home, args); });
            Phone.RunUntilIdle();
        }

        [Fact]
        public void HomeMenuShowsOneButtonPerServiceSettingAndTheDeviceVersion()
        {
            var phone = Start();

            var screen = phone.Screen();
            // The four labels, in this order, are the enabled service settings the menu is built
            // from.
            Assert.Equal(new[] { "News dal terminal", "Verifica Contenitore", "Ufficio Merci", "Mappa Terminal" }, Buttons(screen));
            // The device version must stand on a line of its own.
            Assert.Contains("\n" + phone.Store.GetVersion() + "\n", screen);
            // Server settings are stored typed by their data type, so OSO_LAT comes back as an
            // Int32, the booking end time as a string and GPS_MANDATORY as a bool.
            Assert.Equal(44400000, Stored("OSO_LAT", TypeCode.Int32));
            Assert.Equal("2025-01-01T23:59:59", Stored("WEEK_OSO_BOOKING_ENDTIME", TypeCode.String));
            Assert.Equal(true, Stored("GPS_MANDATORY", TypeCode.Boolean));
            // The label stored under the language-prefixed key is the text of the third menu
            // button.
            Assert.Equal("Ufficio Merci", Stored("IT-IT_MOBILE_SESSION_OSO", TypeCode.String));
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void WithNoServiceTheHomeSaysSoAndSkipsUnknownTypesAndOlderStrings()
        {
            // Disabling every MOBILE_SESSION_ setting leaves no service to show; the added setting
            // has a data type the app does not know, and the null read below checks it was skipped
            // rather than stored.
            foreach (var s in Wire.S.Seed.Settings.Where(s => s.Code.StartsWith("MOBILE_SESSION_")))
                s.BooleanValue = false;
            Wire.S.Seed.Settings.Add(new SystemSettingDTO { Code = "ODD_SETTING", DataType = "X", StringValue = "x" });
            var dir = Directory.CreateTempSubdirectory("phone").FullName;
            // A last-data-change time far in the future makes the server's strings count as older
            // than the phone's, so the localized label is not stored.
            File.WriteAllText(Path.Combine(dir, "store.json"), "{ \"LastDataChange\": \"01/01/2030 00:00:00\" }");

            var phone = Start(dataDir: dir);

            Assert.Contains("Il servizio desiderato al momento non è disponibile", phone.Screen());
            Assert.Empty(Buttons(phone.Screen()));
            Assert.Null(Stored("ODD_SETTING", TypeCode.String));
            Assert.Null(Stored("IT-IT_MOBILE_SESSION_OSO", TypeCode.String));
        }

        [Fact]
        public void ConnectionLostShowsTheNoConnectivityViewAndItsReturnTheMenu()
        {
            // sh receives the dotnet host as $0, the test assembly as $1 and this test's full name
            // as $2, so the inner run executes only this one test.
            if (Environment.GetEnvironmentVariable("PHONE_NETNS") == null)
            {
                // The phone's connection is the machine's: this test runs again in a network
                // namespace of its own, whose one interface n0 it takes down and up.
                var (code, output) = Run("unshare", "-n", "sh", "-c", "ip link set lo up && ip link add n0 type ifb && ip link set n0 up && exec \"$0\" test \"$1\" --filter \"FullyQualifiedName=$2\"",
                    Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", GetType().Assembly.Location, GetType().FullName + "." + nameof(ConnectionLostShowsTheNoConnectivityViewAndItsReturnTheMenu));
                // The \b keeps a count such as "Passed: 10" from matching, and the inner run's
                // output becomes the failure message.
                Assert.True(code == 0 && Regex.IsMatch(output, @"Passed:\s+1\b"), output);
                // The outer run ends here, so it never touches the machine's own links.
                return;
            }
            var phone = Start();

            // Taking n0 down removes the phone's only connection; the alert arrives on its own
            // time, hence the polling.
            Run("ip", "link", "set", "n0", "down");
            Assert.True(Until(() => phone.Pending.Any()), phone.Screen());
            Assert.Contains("Connettività assente, controlla la connessione", phone.Pending.Single().Message);
            Assert.Contains("Connettività assente!", phone.Screen());
            Assert.Empty(Buttons(phone.Screen()));
            // The alert is answered before the link returns, and the menu's return is polled for
            // because the app notices the change by itself.
            phone.Answer("OK");
            Run("ip", "link", "set", "n0", "up");
            Assert.True(Until(() => Buttons(phone.Screen()).Contains("News dal terminal")), phone.Screen());
            Assert.DoesNotContain("Connettività assente!", phone.Screen());
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void RegisteringTheBadgeWithTheSmsPinShowsTheDriversProfile()
        {
            var phone = Start();

            // The profile image opens the badge page; after the badge is confirmed and "Reinvia"
            // is answered, the PIN the backend holds for badge 123 is typed and verified.
            phone.Tap("(image EditProfile.png)");
            phone.Type(2, "123");
            phone.Tap("Conferma");
            phone.Answer("Reinvia");
            phone.Type(3, Backend.Pin(123));
            phone.Tap("Verifica");

            var screen = phone.Screen();
            Assert.Contains("(Mario Rossi)", screen);
            Assert.Contains("(+39 333 0000123)", screen);
            Assert.Contains("(U1234567A)", screen);
            // The stored token is a session key that the backend maps to badge 123.
            Assert.Equal(123, Wire.S.Sessions[(string)Stored("TOKEN", TypeCode.String)]);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void BadgePageChecksTheBadgeShowsTheServersErrorsAndResumesAtThePin()
        {
            var phone = Start();
            phone.Tap("(image EditProfile.png)");

            phone.Tap("Conferma");
            // The page itself refuses an empty badge with its own alert.
            Assert.Equal("Il campo badge non può essere lasciato vuoto!", phone.Pending.Single().Message);
            phone.Answer("OK");
            phone.Type(2, "999");
            phone.Tap("Conferma");
            phone.Answer("Reinvia");
            // Badge 999 is unknown to the backend, so the alert carries the server's error text.
            Assert.Equal("Badge non conforme o servizio temporaneamente assente", phone.Pending.Single().Message);
            phone.Answer("OK");
            phone.Type(2, "123");
            phone.Tap("Conferma");
            phone.Answer("Reinvia");

            // A restart of the phone comes back to the PIN entry for the same badge.
            var dir = phone.DataDir;
            phone.Dispose();
            phone = Start(dataDir: dir);
            phone.Tap("(image EditProfile.png)");
            // The badge entry comes back filled with 123 and disabled, showing that the page
            // resumed at the PIN step.
            Assert.Contains("entry: \"\" (123) (disabled)", phone.Screen());
            // Picks a PIN sure to be wrong: "1111" when the right PIN is "0000", otherwise "0000".
            phone.Type(3, Backend.Pin(123) == "0000" ? "1111" : "0000");
            phone.Tap("Verifica");
            Assert.Equal("PIN errato per questo badge", phone.Pending.Single().Message);
            phone.Answer("OK");
            // A wrong PIN leaves no session token stored.
            Assert.Null(Stored("TOKEN", TypeCode.String));
        }

        [Fact]
        public void LogoutIsRefusedWhileTheDriverIsActiveAndOtherwiseEndsTheSession()
        {
            var phone = Start();
            Login();
            Assert.Contains("Totem Mobile", Buttons(phone.Screen()));
            // This operator call moves badge 123's One Stop Office access on, which the backend
            // then counts as driver activity, so the logout below must be refused.
            Backend.Operator.PostAsync(Backend.Url + "operator/oso/123/CONFIRMED_BOOKING", null).Result.EnsureSuccessStatusCode();

            phone.Tap("(image EditProfile.png)");
            // The profile page's toolbar item starts the logout.
            phone.Tap("toolbar");
            Assert.StartsWith("Non è possibile effettuare un LogOut", phone.Pending.Single().Message);
            phone.Answer("OK");
            Assert.NotEmpty(Wire.S.Sessions);
            // Closing the access ends the activity, so the second logout goes through once its
            // confirmation is answered.
            Backend.Operator.PostAsync(Backend.Url + "operator/oso/123/CLOSE", null).Result.EnsureSuccessStatusCode();
            phone.Tap("toolbar");
            phone.Answer("OK");

            Assert.Equal(new[] { "News dal terminal", "Verifica Contenitore", "Ufficio Merci", "Mappa Terminal" }, Buttons(phone.Screen()));
            // Logout removes the session and the device's push token on the server, empties both
            // stored tokens and deletes the stored badge.
            Assert.Empty(Wire.S.Sessions);
            Assert.Empty(Wire.S.DeviceTokens);
            Assert.Equal("", Stored("TOKEN", TypeCode.String));
            Assert.Equal("", Stored("FCMTOKEN", TypeCode.String));
            Assert.Null(Stored("BADGE", TypeCode.String));
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void AfterLoginTheHomePageSendsThePushTokenAndTheRootingStatistic()
        {
            var phone = Start();
            // Set before login so that the home page has a rooted-device detection to report.
            phone.Store.SaveValueForKey("ROOTINGPERMISSIONDETECTION", true);

            Login();

            var fcm = (string)Stored("FCMTOKEN", TypeCode.String);
            Assert.Equal(123, Wire.S.DeviceTokens[fcm].Badge);
            // The send flag is cleared once the token has reached the server.
            Assert.Equal(false, Stored("FLAGFCMTOKENTOSEND", TypeCode.Boolean));
            // Exactly one statistic arrives, carrying the detection and the phone's platform and
            // OS version.
            var stat = Assert.Single(Wire.S.RootingStats);
            Assert.True(stat.RootingPermission);
            Assert.Equal("Android", stat.Platform);
            Assert.Equal("34", stat.OsVersion);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void APushTokenTheServerRemovedIsReloadedAndSentAgain()
        {
            var phone = Start();
            Login();
            var fcm = (string)Stored("FCMTOKEN", TypeCode.String);
            // The token is removed on the server without the app knowing.
            Backend.Operator.GetAsync(Backend.Url + "DeviceToken/DeleteToken/" + fcm).Result.EnsureSuccessStatusCode();

            // Called with false, ResetFCMTokenCounter keeps the current token as OLDFCMTOKEN and
            // sets the send flag.
            OnHome("ResetFCMTokenCounter", false);
            Assert.Equal(fcm, Stored("OLDFCMTOKEN", TypeCode.String));
            Assert.Equal(true, Stored("FLAGFCMTOKENTOSEND", TypeCode.Boolean));
            // Opening the profile and going back returns to the home page, which registers the
            // token again and then clears OLDFCMTOKEN and the flag.
            phone.Tap("(image EditProfile.png)");
            phone.Back();

            Assert.Equal(123, Wire.S.DeviceTokens[(string)Stored("FCMTOKEN", TypeCode.String)].Badge);
            Assert.Null(Stored("OLDFCMTOKEN", TypeCode.String));
            Assert.Equal(false, Stored("FLAGFCMTOKENTOSEND", TypeCode.Boolean));
        }

        [Fact]
        public void ARootedDeviceIsWarnedAndClosedWhenItMayNotStartRooted()
        {
            var phone = Start();
            phone.Store.SaveValueForKey("ROOTINGPERMISSIONDETECTION", true);

            // Before CAN_START_ROOTED is set to false the check only warns and the app keeps
            // running; once it is false, the warning differs and answering it exits the app.
            OnHome("CheckRootinPermission");
            Assert.StartsWith("Il sistema operativo del tuo device", phone.Pending.Single().Message);
            phone.Answer("OK");
            Assert.False(phone.Exited);
            phone.Store.SaveValueForKey("CAN_START_ROOTED", false);
            OnHome("CheckRootinPermission");
            Assert.StartsWith("Poichè il sistema operativo", phone.Pending.Single().Message);
            phone.Answer("OK");
            Assert.True(phone.Exited);
        }

        [Fact]
        public void TheLogFileIsPostedToSendLogAndClearedOnlyOnSuccess()
        {
            Start();
            // Counts the log entries the backend received that contain the text.
            int Sent(string text) => Wire.S.Logs.Count(l => l.Contains(text));

            LogHelper.Write(LogType.Error, "HomeProfileTests", "first line");
            // The backend does not serve NoSendLog, so this send fails and must leave the log file
            // as it is; the pause lets it end before the next send starts.
            LogHelper.SendLog(null, Backend.Url + "NoSendLog");
            Thread.Sleep(500);
            // The first line reaching SendLog after the failed send shows that the failure kept
            // it.
            LogHelper.SendLog(null, Backend.Url + "SendLog");
            Assert.True(Until(() => Sent("first line") > 0));
            LogHelper.Write(LogType.Error, "HomeProfileTests", "second line");
            LogHelper.Write(LogType.Error, "Home_Profile", "booking BKG_0001");
            LogHelper.SendLog(null, Backend.Url + "SendLog");

            Assert.True(Until(() => Sent("second line") > 0));
            // The entry holds the writer's name followed by the message, and the first line
            // arrives only once, so the successful send cleared the file.
            Assert.Equal(1, Sent("Home_Profile booking BKG_0001"));
            Assert.Equal(1, Sent("first line"));
        }

        [Fact]
        public void ThePrivacyLinkOpensThePrivacyPage()
        {
            var phone = Start();

            phone.Tap("Privacy");

            Assert.Contains("== PrivacyPage \"Privacy\" ==", phone.Screen());
            Assert.Contains("(web page https://privacy-portal.example/mobileprivacy)", phone.Screen());
        }
    }
}
