using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Draleto.Common;
using Draleto.Common.Configuration;
using DRALETO.Examples;
using DRALETO.Stubs.BaseService;
using Microsoft.AspNetCore.Builder;
using NLog;
using Xunit;

namespace DRALETO.Mobile.Trasportatori.Tests
{
    /// <summary>
    /// Starts the IBaseService stand-in on a free loopback port, after writing the three
    /// configuration files Draleto.Common looks for next to the tests (password not clear, so loading needs no
    /// ProtectedData), and stops it at the end.
    /// </summary>
    public sealed class LibraryBaseServiceFixture : IDisposable
    {
        /// <summary>
        /// The files are written before the host starts and before any test reads the
        /// configuration; Live is already set here because property initializers run before the
        /// constructor body.
        /// </summary>
        public LibraryBaseServiceFixture()
        {
            string folder = AppContext.BaseDirectory;
            // ClientNumPerEndPoint 2 is the value the configuration test asserts, and with two
            // endpoints it yields the four clients the IsAlive check test expects.
            File.WriteAllText(Path.Combine(folder, "DRALETOBase.Config.json"), "{ \"CommonConfig\": { \"MinuteToWaitForClientDown\": 1, \"MaxCallNumber\": 3, "
                + "\"EnableWcfPerformaceLog\": true, \"ClientNumPerEndPoint\": 2, \"WCFClientTimeOut\": 10 } }");
            // A single entry under the key NetWorkCredential, so the unknown-key error in the
            // configuration test lists only that key.
            File.WriteAllText(Path.Combine(folder, "DRALETOPassWord.Config.json"), "[ { \"Key\": \"NetWorkCredential\", \"UserName\": \"driver\", \"PassWord\": \"AQID\", \"IsClear\": false } ]");
            File.WriteAllText(Path.Combine(folder, "DRALETOEndPoints.Config.json"), "{ }");
            Service = BaseServiceHost.Start(Live.Replace("/BaseService.svc", ""));
        }

        /// <summary>
        /// Live and Down each call FreePort separately, so they get two different ports.
        /// </summary>
        public string Live { get; } = "http://127.0.0.1:" + FreePort() + "/BaseService.svc";

        /// <summary>
        /// A loopback port that nothing listens on.
        /// </summary>
        public string Down { get; } = "http://127.0.0.1:" + FreePort() + "/BaseService.svc";

        public WebApplication Service { get; }

        /// <summary>
        /// Dispose is synchronous, so the host's async stop and dispose are waited on in turn.
        /// </summary>
        public void Dispose()
        {
            Service.StopAsync().GetAwaiter().GetResult();
            Service.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Port 0 makes the system choose an unused port; the listener is stopped before returning
        /// so the caller can bind that port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    public class LibraryCommonTests : IClassFixture<LibraryBaseServiceFixture>
    {
        private readonly LibraryBaseServiceFixture service;

        public LibraryCommonTests(LibraryBaseServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void PoolCallsGoThroughTheLiveEndpointWhenTheOtherIsDown()
        {
            var helper = new BaseServiceAccessHelper(new List<string> { service.Down, service.Live });
            int before = BaseServiceHost.Calls;

            Assert.All(Enumerable.Range(0, 4).Select(i => helper.IsAlive()), Assert.True);
            Assert.Equal(4, BaseServiceHost.Calls - before);
        }

        [Fact]
        public void IsAliveCheckProbesEachServerOnce()
        {
            var helper = new BaseServiceAccessHelper(new List<string> { service.Down, service.Live });
            int before = BaseServiceHost.Calls;

            (int total, int up) = helper.RunIsAliveCheck();

            // two clients per endpoint: one probe reaches the live server, one finds the other down
            Assert.Equal((4, 1), (total, up));
            // The live endpoint has two clients, yet only one hit reaches it.
            Assert.Equal(1, BaseServiceHost.Calls - before);
        }

        [Fact]
        public void ResponseTimesNameTheHelperMethodAndAreDrainedOnRead()
        {
            // The helper is typed as the interface to read ServiceResponseTimes through it, while
            // IsAlive is reached through a cast to the class.
            IBaseServiceAccessHelper helper = new BaseServiceAccessHelper(new List<string> { service.Live });
            ((BaseServiceAccessHelper)helper).IsAlive();
            ((BaseServiceAccessHelper)helper).IsAlive();

            // The first read returns both entries; the second read at the end must be empty, so
            // reading drains the queue.
            Queue<(TimeSpan timespan, string methodName)> times = helper.ServiceResponseTimes;

            Assert.Equal(new[] { "IsAlive", "IsAlive" }, times.Select(t => t.methodName));
            Assert.All(times, t => Assert.True(t.timespan > TimeSpan.Zero));
            Assert.Empty(helper.ServiceResponseTimes);
        }

        [Fact]
        public void PerformanceLogLineMeasuresFromTheClientSendTime()
        {
            // With a ${message} layout, each stored entry is the bare message text that is split
            // on ';' below.
            var memory = new NLog.Targets.MemoryTarget { Layout = "${message}" };
            // The wildcard routes every logger whose name ends in MessageClientInspector to the
            // memory target; this replaces NLog's configuration for the whole process.
            LogManager.Setup().LoadConfiguration(b => b.ForLogger("*MessageClientInspector").WriteTo(memory));

            new BaseServiceAccessHelper(new List<string> { service.Live }).IsAlive();

            // fields: To;Action;sent;actual sent;server end;received;round trip ms;...
            string[] fields = memory.Logs.Last().Split(';');
            // The send-time field must not be the zero TimeSpan text.
            Assert.NotEqual("00:00:00", fields[2]);
            // The round trip is parsed with the invariant culture so '.' is the decimal separator
            // whatever the thread culture; it must lie between 0 and 60000 ms.
            Assert.InRange(double.Parse(fields[6], System.Globalization.CultureInfo.InvariantCulture), 0, 60000);
        }

        [Fact]
        public void ConfigurationSavesPasswordsLeavingNoBackupAndNamesKnownKeysForAnUnknownOne()
        {
            DraletoCommonConfiguration configuration = DraletoCommonConfigurationManager.Instance.CurrentConfiguration;
            string file = Path.Combine(AppContext.BaseDirectory, "DRALETOPassWord.Config.json");
            // Backups already present are collected first, so the later equality check shows that
            // saving added none.
            string[] backups = Directory.GetFiles(AppContext.BaseDirectory, "DRALETOPassWord.Config._*.bak");

            configuration.SavePassConfiguration();

            Assert.Equal(backups, Directory.GetFiles(AppContext.BaseDirectory, "DRALETOPassWord.Config._*.bak"));
            Assert.Contains("\"UserName\": \"driver\"", File.ReadAllText(file));
            Assert.Equal(2, configuration.CommonConfig.ClientNumPerEndPoint);
            // An unknown key throws a plain Exception whose message lists the known keys in
            // brackets.
            var error = Assert.Throws<Exception>(() => configuration.GetPasswordInfo("Oracle"));
            Assert.Equal("Chiave [Oracle] non trovata tra le chiavi [[NetWorkCredential]]", error.Message);
        }

        [Fact]
        public void HashesAreSha256HexAndSha512BytesOfTheText()
        {
            // GetHash returns the uppercase hex form of the SHA-256 digest of the text.
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", CypherHelper.GetHash("abc"));
            // CypherString must equal the SHA-512 digest of the text's ASCII bytes.
            Assert.Equal(SHA512.HashData(Encoding.ASCII.GetBytes("abc")), CypherHelper.CypherString("abc"));
            Assert.Equal(64, CypherHelper.CypherStringAsString("abc").Length);
            // The round trip through SecureString uses non-ASCII characters and a space.
            Assert.Equal("pàss wörd", CypherHelper.ToInsecureString(CypherHelper.ToSecureString("pàss wörd")));
        }
    }
}
