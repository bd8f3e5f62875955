// Stand-in for the Xam.Plugin.Connectivity package (not served here): only the members the app
// calls, reading the connectivity from the machine's network interfaces.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    /// <summary>
    /// Entry point of the plugin: one connectivity object for the whole process.
    /// </summary>
    public static class CrossConnectivity
    {
        static readonly Lazy<Connectivity> implementation = new Lazy<Connectivity>(() => new Connectivity());

        public static Connectivity Current => implementation.Value;
    }

    /// <summary>
    /// Connected while a network interface other than loopback is up; ConnectivityChanged is raised
    /// when the machine's network state changes that answer.
    /// </summary>
    public class Connectivity
    {
        bool lastState;

        public event ConnectivityChangedEventHandler ConnectivityChanged;

        internal Connectivity()
        {
            lastState = IsConnected;
            NetworkChange.NetworkAddressChanged += (s, e) => CheckChange();
            NetworkChange.NetworkAvailabilityChanged += (s, e) => CheckChange();
        }

        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces()
            .Any(n => n.OperationalStatus != OperationalStatus.Down && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);

        void CheckChange()
        {
            var state = IsConnected;
            if (state == lastState)
                return;
            lastState = state;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = state });
        }
    }
}

namespace Plugin.Connectivity.Abstractions
{
    public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);

    /// <summary>
    /// Connectivity after the change.
    /// </summary>
    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }
}
