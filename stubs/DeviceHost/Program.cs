// Stands in for the phone (the Android host, DRALETO.Mobile.Trasportatori.Droid): the console you hold in place of the phone.
// Settings (option or environment variable):
//   --data DIR       DEVICEHOST_DATA      the phone's storage (key store, files); default ~/.local/share/DraletoDeviceHost
//   --backend URL    DEVICEHOST_BACKEND   the backend's base URL; App.RAWConfigurationApiURL = URL/RAWConfigurationApi/api/RAWConfiguration;
//                                         default http://127.0.0.1:5080/ (the WebApi stand-in)
//   --location L     DEVICEHOST_LOCATION  the position, "lat,lng[,altitude]"; none: no fix
// Commands, one a line, read when the app is idle: tap N|TEXT, type N TEXT, pick N ITEM, back, quit.
// While a dialog is shown, the next line answers it (a button's number or text; for a prompt, the text).
using System;
using System.IO;
using System.Linq;

namespace DeviceHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            string Setting(string option, string env, string fallback)
            {
                int i = Array.IndexOf(args, option);
                return i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(env) ?? fallback;
            }
            var data = Setting("--data", "DEVICEHOST_DATA",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DraletoDeviceHost"));
            var backend = Setting("--backend", "DEVICEHOST_BACKEND", "http://127.0.0.1:5080/");
            var location = Setting("--location", "DEVICEHOST_LOCATION", null);

            // The screen is stdout; what the app writes to the console goes to logcat.txt, as on Android.
            var screen = Console.Out;
            Directory.CreateDirectory(data);
            Console.SetOut(TextWriter.Synchronized(new StreamWriter(Path.Combine(data, "logcat.txt"), true) { AutoFlush = true }));
            screen.WriteLine($"[phone] data {Path.GetFullPath(data)}, backend {backend}, location {location ?? "none"}");

            using (var phone = new Phone(data, backend, location))
            {
                phone.Exit = () => { screen.WriteLine("[phone] the app has ended"); Environment.Exit(0); };
                phone.Start();
                while (true)
                {
                    foreach (var e in phone.Errors) screen.WriteLine("! app error: " + e.GetBaseException().Message);
                    phone.Errors.Clear();
                    screen.WriteLine(phone.Screen());
                    screen.Write("> ");
                    var line = Console.In.ReadLine();
                    if (line == null || line.Trim() == "quit") return 0;
                    if (Console.IsInputRedirected) screen.WriteLine(line);
                    try
                    {
                        if (phone.Pending.Any()) { phone.Answer(line.Trim()); continue; }
                        var parts = line.Trim().Split(new[] { ' ' }, 3);
                        bool numbered = parts.Length > 1 && int.TryParse(parts[1], out _);
                        switch (parts[0])
                        {
                            case "tap" when parts.Length > 1: if (numbered) phone.Tap(int.Parse(parts[1])); else phone.Tap(line.Trim().Substring(4)); break;
                            case "type" when numbered: phone.Type(int.Parse(parts[1]), parts.Length > 2 ? parts[2] : ""); break;
                            case "pick" when numbered && parts.Length > 2: phone.Pick(int.Parse(parts[1]), parts[2]); break;
                            case "back": if (!phone.Back()) screen.WriteLine("(back at the first page: Android would leave the app)"); break;
                            case "": break;
                            default: screen.WriteLine("commands: tap N|TEXT, type N TEXT, pick N ITEM, back, quit"); break;
                        }
                    }
                    catch (Exception e) when (e is ArgumentException || e is InvalidOperationException) { screen.WriteLine("! " + e.Message); }
                }
            }
        }
    }
}
