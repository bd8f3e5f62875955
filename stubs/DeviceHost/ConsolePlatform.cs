// Stands in for the phone (the Android host, 014): the platform part of Xamarin.Forms that
// Forms.Init and the Android renderers give on a device, for a console with no screen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DeviceHost
{
    /// <summary>The phone's main (UI) thread: one queue, run by one thread, that is also the
    /// SynchronizationContext, so awaits, BeginInvokeOnMainThread and timers all come back to it.</summary>
    public sealed class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long lastWork; int running;
        public readonly Thread Thread;
        public Action<Exception> Error = e => Console.WriteLine(e);
        public Action AfterEach = () => { };

        public MainLoop()
        {
            Thread = new Thread(() =>
            {
                SetSynchronizationContext(this);
                foreach (var work in queue.GetConsumingEnumerable())
                {
                    try { work(); AfterEach(); } catch (Exception e) { Error(e); }
                    finally { lastWork = clock.ElapsedMilliseconds; Interlocked.Exchange(ref running, 0); }
                }
            }) { IsBackground = true, Name = "main" };
            Thread.Start();
        }

        public bool OnLoop => Thread.CurrentThread == Thread;
        public override SynchronizationContext CreateCopy() => this;
        public override void Post(SendOrPostCallback d, object state)
        {
            if (queue.IsAddingCompleted) return;
            try { queue.Add(() => { Interlocked.Exchange(ref running, 1); d(state); }); } catch (InvalidOperationException) { }
        }
        public override void Send(SendOrPostCallback d, object state) => Invoke<object>(() => { d(state); return null; });

        /// <summary>Runs f on the main thread and waits for its result.</summary>
        public T Invoke<T>(Func<T> f)
        {
            if (OnLoop) return f();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(_ => { try { done.SetResult(f()); } catch (Exception e) { done.SetException(e); } }, null);
            return done.Task.GetAwaiter().GetResult();
        }

        /// <summary>Idle: nothing queued or running, no HTTP request waiting for its answer, and
        /// quiet for the settle time (so a continuation about to be posted gets its turn).</summary>
        public bool WaitIdle(TimeSpan timeout, int settleMs = 200)
        {
            var end = clock.ElapsedMilliseconds + (long)timeout.TotalMilliseconds;
            while (clock.ElapsedMilliseconds < end)
            {
                if (queue.Count == 0 && running == 0 && HttpWatch.InFlight == 0 && clock.ElapsedMilliseconds - lastWork >= settleMs) return true;
                Thread.Sleep(10);
            }
            return false;
        }

        public void Stop() => queue.CompleteAdding();
    }

    /// <summary>Counts HTTP requests sent and not yet answered, from HttpClient's diagnostic events.</summary>
    sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        public static int InFlight;
        static int started;
        public static void Start() { if (Interlocked.Exchange(ref started, 1) == 0) DiagnosticListener.AllListeners.Subscribe(new HttpWatch()); }
        public void OnNext(DiagnosticListener l) { if (l.Name == "HttpHandlerDiagnosticListener") l.Subscribe(this); }
        public void OnNext(KeyValuePair<string, object> e)
        {
            if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref InFlight);
            else if (e.Key == "System.Net.Http.Response") Interlocked.Decrement(ref InFlight);
        }
        public void OnCompleted() { }
        public void OnError(Exception error) { }
    }

    /// <summary>Forms' platform services: main thread, timers, sizes, hashes; RuntimePlatform "Android".</summary>
    sealed class ConsolePlatformServices : IPlatformServices
    {
        readonly MainLoop loop;
        readonly Action quit;
        readonly HashSet<Timer> timers = new HashSet<Timer>();
        public ConsolePlatformServices(MainLoop loop, Action quit) { this.loop = loop; this.quit = quit; }

        public bool IsInvokeRequired => !loop.OnLoop;
        public string RuntimePlatform => Device.Android;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => loop.Post(_ => action(), null);
        public Ticker CreateTicker() => new ConsoleTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create()) return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "").ToLowerInvariant();
        }
        public Color GetNamedColor(string name) => Color.Default;
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 24;
                case NamedSize.Header: return 96;
                case NamedSize.Caption: return 12;
                default: return 16;
            }
        }
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("no isolated storage on the console phone");
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[phone] open {uri}");
        public void QuitApplication() => quit();
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => loop.Post(__ =>
            {
                bool again = false;
                try { again = callback(); }
                finally { if (again) timer.Change(interval, Timeout.InfiniteTimeSpan); else lock (timers) { timers.Remove(timer); timer.Dispose(); } }
            }, null));
            lock (timers) timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }
    }

    /// <summary>No display refresh: with SystemEnabled false, animations finish at once.</summary>
    sealed class ConsoleTicker : Ticker
    {
        public override bool SystemEnabled => false;
        protected override void EnableTimer() { }
        protected override void DisableTimer() { }
    }

    /// <summary>A portrait phone screen of 411x731 dp (1080x1920 px).</summary>
    sealed class ConsoleDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(411, 731);
        public override double ScalingFactor => 2.625;
    }

    sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>Application.Properties, kept in properties.json in the data folder.</summary>
    sealed class PropertiesFile : IDeserializer
    {
        public static string Path;
        public Task<IDictionary<string, object>> DeserializePropertiesAsync() => Task.FromResult<IDictionary<string, object>>(
            File.Exists(Path) ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(Path)) : new Dictionary<string, object>());
        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            File.WriteAllText(Path, JsonConvert.SerializeObject(properties));
            return Task.CompletedTask;
        }
    }
}
