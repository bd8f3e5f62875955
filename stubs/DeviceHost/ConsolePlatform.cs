// Stands in for the phone (the Android host, DRALETO.Mobile.Trasportatori.Droid): the platform part of Xamarin.Forms that
// Forms.Init and the Android renderers give on a device, for a console with no screen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Tracing;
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
    /// <summary>The phone's main (UI) thread: one queue run by one thread, which is also the
    /// SynchronizationContext, so awaits, BeginInvokeOnMainThread and timers all come back to it.</summary>
    public sealed class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static long lastResumed;
        long lastWork; int pending; // queued or running
        public readonly Thread Thread;
        public Action<Exception> Error = e => Console.WriteLine(e);
        public Action AfterEach = () => { };

        public MainLoop()
        {
            Thread = new Thread(() =>
            {
                SetSynchronizationContext(this);
                DelayWatch.App.Value = true;
                foreach (var work in queue.GetConsumingEnumerable())
                {
                    try { work(); AfterEach(); } catch (Exception e) { Error(e); }
                    finally { lastWork = clock.ElapsedMilliseconds; Interlocked.Decrement(ref pending); }
                }
            }) { IsBackground = true, Name = "main" };
            Thread.Start();
        }

        public bool OnLoop => Thread.CurrentThread == Thread;
        /// <summary>An HTTP answer or one of the app's delays has come: what it resumes runs on a pool
        /// thread before it posts back, so quiet counts from now too.</summary>
        public static void Resumed() => Volatile.Write(ref lastResumed, clock.ElapsedMilliseconds);
        public override SynchronizationContext CreateCopy() => this;
        public override void Post(SendOrPostCallback d, object state) => TryPost(() => d(state));
        bool TryPost(Action work)
        {
            Interlocked.Increment(ref pending);
            try { queue.Add(work); return true; } catch (InvalidOperationException) { Interlocked.Decrement(ref pending); return false; } // stopped
        }
        public override void Send(SendOrPostCallback d, object state) => Invoke(() => { d(state); return 0; });

        /// <summary>Runs f on the main thread and waits for its result.</summary>
        public T Invoke<T>(Func<T> f)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            if (OnLoop || !TryPost(() => { try { done.SetResult(f()); } catch (Exception e) { done.SetException(e); } })) return f(); // stopped: no more main thread
            return done.Task.GetAwaiter().GetResult();
        }

        /// <summary>Idle: nothing queued or running, no HTTP request unanswered, none of the app's
        /// Task.Delay pauses waiting (it waits up to 1 s before its calls), and quiet for settleMs, also
        /// since the last HTTP answer or app delay ended.
        /// Device.StartTimer's waits (the app's pollers, a countdown) and other timers are not work.</summary>
        public bool WaitIdle(TimeSpan timeout, int settleMs = 200)
        {
            var end = clock.ElapsedMilliseconds + (long)timeout.TotalMilliseconds;
            for (; clock.ElapsedMilliseconds < end; Thread.Sleep(10))
                if (pending == 0 && HttpWatch.InFlight == 0 && DelayWatch.Waiting == 0
                    && clock.ElapsedMilliseconds - Math.Max(lastWork, Volatile.Read(ref lastResumed)) >= settleMs)
                    return true;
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
            else if (e.Key == "System.Net.Http.Response") { MainLoop.Resumed(); Interlocked.Decrement(ref InFlight); }
        }
        public void OnCompleted() { }
        public void OnError(Exception error) { }
    }

    /// <summary>Counts the app's Task.Delay waits not yet ended, from the runtime's task events, so
    /// that other timers in the process neither hide nor prolong them.</summary>
    sealed class DelayWatch : EventListener
    {
        /// <summary>Set on the main thread, so true in all the app's work that flows from it.</summary>
        public static readonly AsyncLocal<bool> App = new AsyncLocal<bool>();
        static readonly HashSet<int> waits = new HashSet<int>();
        static DelayWatch watch;
        public static int Waiting { get { lock (waits) return waits.Count; } }
        public static void Start() { lock (waits) watch ??= new DelayWatch(); }
        protected override void OnEventSourceCreated(EventSource source)
        {
            // Keyword 8 (AsyncCausalityOperation): TraceOperationBegin (14) and TraceOperationEnd (15).
            if (source.Name == "System.Threading.Tasks.TplEventSource") EnableEvents(source, EventLevel.Informational, (EventKeywords)8);
        }
        protected override void OnEventWritten(EventWrittenEventArgs e)
        {
            lock (waits)
                if (e.EventId == 14 && (string)e.Payload[1] == "Task.Delay" && App.Value) waits.Add((int)e.Payload[0]);
                else if (e.EventId == 15 && waits.Remove((int)e.Payload[0])) MainLoop.Resumed();
        }
    }

    /// <summary>Forms' platform services: main thread, timers, sizes, hashes; RuntimePlatform "Android".</summary>
    sealed class ConsolePlatformServices : IPlatformServices
    {
        readonly MainLoop loop;
        readonly Action quit;
        readonly HashSet<Timer> timers = new HashSet<Timer>(); // kept alive while they run
        public ConsolePlatformServices(MainLoop loop, Action quit) { this.loop = loop; this.quit = quit; }

        public bool IsInvokeRequired => !loop.OnLoop;
        public string RuntimePlatform => Device.Android;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => loop.Post(_ => action(), null);
        public Ticker CreateTicker() => new ConsoleTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        public Color GetNamedColor(string name) => Color.Default;
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
            NamedSize.Title => 24, NamedSize.Header => 96, NamedSize.Caption => 12, _ => 16
        };
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("no isolated storage on the console phone");
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[phone] open {uri}");
        public void QuitApplication() => quit();
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            void Fire()
            {
                bool again = false;
                try { again = callback(); }
                finally
                {
                    if (again) timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else lock (timers) { timers.Remove(timer); timer.Dispose(); }
                }
            }
            timer = new Timer(_ => loop.Post(__ => Fire(), null));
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
        public Task<IDictionary<string, object>> DeserializePropertiesAsync() => Task.FromResult<IDictionary<string, object>>(File.Exists(Path)
            ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(Path)) : new Dictionary<string, object>());
        public Task SerializePropertiesAsync(IDictionary<string, object> properties) => File.WriteAllTextAsync(Path, JsonConvert.SerializeObject(properties));
    }
}
