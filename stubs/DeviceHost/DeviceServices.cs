// Stands in for the phone (the Android host, 014): the device services 014 gives the app
// (DependecyServices, LocationService), kept in a data folder instead of the phone's storage.
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Interface;
using DRALETO.Mobile.Trasportatori.Code;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceHost
{
    /// <summary>014's DependecyServices: a key store (store.json in the data folder, in place of the
    /// encrypted shared preferences), so a login survives a restart.</summary>
    public sealed class DeviceStore : IDependecyServices
    {
        readonly string dir, file;
        readonly JObject values;
        readonly JObject device;
        readonly Action kill;

        public DeviceStore(string dataDir, Action kill)
        {
            dir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(dir);
            file = Path.Combine(dir, "store.json");
            values = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
            this.kill = kill;
            // What the device itself keeps (Android ID, Firebase's token): made once per data folder.
            var devFile = Path.Combine(dir, "device.json");
            device = File.Exists(devFile) ? JObject.Parse(File.ReadAllText(devFile)) : new JObject
            {
                ["Identifier"] = Guid.NewGuid().ToString("N").Substring(0, 16),
                ["FcmToken"] = Guid.NewGuid().ToString("N") + ":APA91b" + Guid.NewGuid().ToString("N")
            };
            File.WriteAllText(devFile, device.ToString());
        }

        /// <summary>Missing: Boolean → null, Int32 → 0, Single → null, String → null; a value of
        /// another type reads as null (Android's ClassCastException, caught).</summary>
        public object GetValueForKey(string key, TypeCode type)
        {
            lock (values)
            {
                var v = values[key];
                switch (type)
                {
                    case TypeCode.Boolean: return v == null ? null : v.Type == JTokenType.Boolean ? (bool?)v.Value<bool>() : null;
                    case TypeCode.Int32: return v == null ? 0 : v.Type == JTokenType.Integer ? (object)v.Value<int>() : null;
                    case TypeCode.String: return v != null && v.Type == JTokenType.String ? v.Value<string>() : null;
                    default: return null;
                }
            }
        }

        /// <summary>Keeps bool, int and string only; null and other types are ignored.</summary>
        public Task SaveValueForKey(string key, object value)
        {
            if (value is bool || value is int || value is string)
                lock (values) { values[key] = JToken.FromObject(value); Write(); }
            return Task.CompletedTask;
        }

        public Task RemoveKey(string key)
        {
            lock (values) { values.Remove(key); Write(); }
            return Task.CompletedTask;
        }

        void Write()
        {
            File.WriteAllText(file + ".tmp", values.ToString(Formatting.Indented));
            File.Move(file + ".tmp", file, true);
        }

        public string GetFileDirectory => dir;
        /// <summary>The app's version name: the version of the app's assembly (013).</summary>
        public string GetVersion() => typeof(DRALETO.Mobile.Trasportatori.App).Assembly.GetName().Version.ToString(3);
        /// <summary>As on Android, the API level (34 = Android 14).</summary>
        public string GetOSVersion() => "34";
        public string GetIdentifier() => (string)device["Identifier"];

        /// <summary>As 014 with Firebase: the device's push token saved as FCMTOKEN, to be sent.</summary>
        public async Task ReloadFCMToken()
        {
            await SaveValueForKey("FCMTOKEN", (string)device["FcmToken"]);
            await SaveValueForKey("FLAGFCMTOKENTOSEND", true);
        }

        /// <summary>As 014: into the folder pdfjs of the data folder, overwriting.</summary>
        public async Task<string> SaveFileToDisk(Stream pdfStream, string fileName)
        {
            var target = Path.Combine(dir, "pdfjs");
            Directory.CreateDirectory(target);
            var path = Path.Combine(target, fileName);
            using (var f = File.Create(path)) await pdfStream.CopyToAsync(f);
            return path;
        }

        public void KillAppForDectectedRooting() => kill();
    }

    /// <summary>014's LocationService: the position from a setting ("lat,lng[,altitude]"); none set
    /// means no fix yet (null). Location permission is granted.</summary>
    public sealed class FixedLocation : ILocationService
    {
        readonly LatLng position;
        public FixedLocation(string setting)
        {
            if (string.IsNullOrWhiteSpace(setting)) return;
            var p = setting.Split(',');
            double At(int i) => p.Length > i ? double.Parse(p[i].Trim(), CultureInfo.InvariantCulture) : 0;
            position = new LatLng { Lat = At(0), Lng = At(1), ALtitude = At(2), Provider = "gps" };
        }
        public LatLng GetLocation() => position == null ? null : new LatLng { Lat = position.Lat, Lng = position.Lng, ALtitude = position.ALtitude, Provider = position.Provider };
        public void RequestLocationPermission() { }
        public bool CheckLocationPermission() => true;
    }
}
