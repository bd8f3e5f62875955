// Stands in for the phone (the Android host, DRALETO.Mobile.Trasportatori.Droid): the device services the Android head gives the app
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
    /// <summary>the Android head's DependecyServices. The key store is store.json in the data folder (in place of
    /// the encrypted shared preferences), so a login survives a restart.</summary>
    public sealed class DeviceStore : IDependecyServices
    {
        readonly string dir, file;
        readonly JObject values, device;
        readonly Action kill;

        public DeviceStore(string dataDir, Action kill)
        {
            dir = Path.GetFullPath(dataDir);
            file = Path.Combine(Directory.CreateDirectory(dir).FullName, "store.json");
            // Dates saved as strings stay strings, as in the phone's preferences.
            values = File.Exists(file)
                ? JsonConvert.DeserializeObject<JObject>(File.ReadAllText(file), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None })
                : new JObject();
            this.kill = kill;
            // What the device keeps itself (Android ID, Firebase's token): made once per data folder.
            var devFile = Path.Combine(dir, "device.json");
            device = File.Exists(devFile) ? JObject.Parse(File.ReadAllText(devFile)) : new JObject
            {
                ["Identifier"] = Guid.NewGuid().ToString("N").Substring(0, 16),
                ["FcmToken"] = Guid.NewGuid().ToString("N") + ":APA91b" + Guid.NewGuid().ToString("N")
            };
            File.WriteAllText(devFile, device.ToString());
        }

        /// <summary>Missing: Boolean → null, Int32 → 0, String → null; a value of another type, or
        /// another TypeCode, reads as null (on Android a ClassCastException, caught).</summary>
        public object GetValueForKey(string key, TypeCode type)
        {
            lock (values)
            {
                var v = values[key];
                if (type == TypeCode.Int32 && v == null) return 0;
                return type == TypeCode.Boolean && v?.Type == JTokenType.Boolean ? v.Value<bool>()
                    : type == TypeCode.Int32 && v.Type == JTokenType.Integer ? v.Value<int>()
                    : type == TypeCode.String && v?.Type == JTokenType.String ? (object)v.Value<string>() : null;
            }
        }

        /// <summary>Keeps bool, int and string only; null and other types change nothing.</summary>
        public Task SaveValueForKey(string key, object value)
        {
            if (value is bool || value is int || value is string) lock (values) { values[key] = JToken.FromObject(value); Write(); }
            return Task.CompletedTask;
        }

        public Task RemoveKey(string key)
        {
            lock (values) { values.Remove(key); Write(); }
            return Task.CompletedTask;
        }

        void Write()
        {
            File.WriteAllText(file + ".tmp", values.ToString());
            File.Move(file + ".tmp", file, true);
        }

        public string GetFileDirectory => dir;
        /// <summary>The app's version name: the version of the app's assembly (DRALETO.Mobile.Trasportatori).</summary>
        public string GetVersion() => typeof(DRALETO.Mobile.Trasportatori.App).Assembly.GetName().Version.ToString(3);
        /// <summary>As on Android, the API level (34: Android 14).</summary>
        public string GetOSVersion() => "34";
        public string GetIdentifier() => (string)device["Identifier"];

        /// <summary>As the Android head with Firebase: the device's push token saved as FCMTOKEN, flagged to be sent.</summary>
        public async Task ReloadFCMToken()
        {
            await SaveValueForKey("FCMTOKEN", (string)device["FcmToken"]);
            await SaveValueForKey("FLAGFCMTOKENTOSEND", true);
        }

        /// <summary>As the Android head: into the folder pdfjs of the data folder, overwriting.</summary>
        public async Task<string> SaveFileToDisk(Stream pdfStream, string fileName)
        {
            var path = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "pdfjs")).FullName, fileName);
            using (var f = File.Create(path)) await pdfStream.CopyToAsync(f);
            return path;
        }

        public void KillAppForDectectedRooting() => kill();
    }

    /// <summary>the Android head's LocationService: the position from a setting ("lat,lng[,altitude]"); none set:
    /// no fix (null). The location permission is granted.</summary>
    public sealed class FixedLocation : ILocationService
    {
        readonly double[] at;
        public FixedLocation(string setting)
        {
            if (string.IsNullOrWhiteSpace(setting)) return;
            at = Array.ConvertAll((setting + ",0").Split(','), s => double.Parse(s.Trim(), CultureInfo.InvariantCulture));
            if (at.Length < 3) throw new ArgumentException($"location '{setting}': lat,lng[,altitude]");
        }
        public LatLng GetLocation() => at == null ? null : new LatLng { Lat = at[0], Lng = at[1], ALtitude = at[2], Provider = "gps" };
        public void RequestLocationPermission() { }
        public bool CheckLocationPermission() => true;
    }
}
