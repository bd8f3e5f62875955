using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Draleto.Common.Mobile.Code;
using DeviceHost;
using DRALETO.Stubs.WebApi;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    /// <summary>
    /// A phone always has a UI language: the phone's one (as Phone.Start sets it) is the process's
    /// from the start, so LocalizationHelper, which keeps the first one it sees, gets it whichever
    /// test runs first.
    /// </summary>
    static class PhoneLocale
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Set()
        {
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "")
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo("it-IT");
        }
    }

    /// <summary>
    /// The backend stand-in on a loopback port, shared by the app's tests; Forms' state is
    /// process-wide, so they run one at a time.
    /// </summary>
    public sealed class Backend : IDisposable
    {
        readonly WebApplication app;
        public readonly string Url;
        public readonly HttpClient Operator = new HttpClient();

        public Backend()
        {
            app = Server.Create(new[] { "--urls", "http://127.0.0.1:0" });
            app.StartAsync().GetAwaiter().GetResult();
            Url = app.Urls.First() + "/";
        }

        /// <summary>Fresh data for each test.</summary>
        public void Reset() => Wire.S = State.Load(Path.Combine(AppContext.BaseDirectory, "data.json"));

        public string Pin(int badge) => Wire.S.Pins[badge].Pin;

        public void Dispose() => app.StopAsync().GetAwaiter().GetResult();
    }

    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection : ICollectionFixture<Backend> { }

    /// <summary>
    /// Base of the app's tests: a new phone on new storage, started behind the version check.
    /// </summary>
    [Collection("App")]
    public abstract class AppTest : IDisposable
    {
        protected readonly Backend Backend;
        protected Phone Phone;

        protected AppTest(Backend backend)
        {
            Backend = backend;
            Backend.Reset();
        }

        protected Phone Start(string location = null, bool behindCheck = true, string dataDir = null)
        {
            Phone = new Phone(dataDir ?? Directory.CreateTempSubdirectory("phone").FullName, Backend.Url, location);
            GlobalObs.BaseUrl = behindCheck ? Phone.BackendUrl : string.Empty;
            Phone.Start();
            return Phone;
        }

        /// <summary>Registers the badge from the home page with the PIN the stand-in sent, then goes back home.</summary>
        protected void Login(int badge = 123)
        {
            Phone.Tap("(image EditProfile.png)");
            Phone.Type(2, badge.ToString());
            Phone.Tap("Conferma");
            Phone.Answer("Reinvia");
            Phone.Type(3, Backend.Pin(badge));
            Phone.Tap("Verifica");
            Phone.Back();
        }

        public void Dispose() => Phone?.Dispose();
    }
}
