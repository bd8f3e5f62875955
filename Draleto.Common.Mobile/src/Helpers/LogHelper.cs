/*
 * File-based logging with upload. Write appends one line per entry to Log.txt in the platform file
 * directory, each field written as an enum name, an underscore and its value. SendLog reads those
 * lines back on a background task, turns each into an AppLogDTO with Base64 values and posts them
 * as JSON with a bearer token. On HTTP 200 it removes the sent lines and keeps any written in the
 * meantime. GetClient supplies the HttpClient, adding a certificate callback on older Android.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.DTO;
using Draleto.Common.Mobile.Enums;
using Draleto.Common.Mobile.Interface;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.Helpers
{
    public class LogHelper
    {
        private static string BaseDirectory
        {
            get
            {
                return DependencyServices.GetFileDirectory;
            }
        }

        private static object logLockObj = new object();
        /// <summary>
        /// Must stay declared before Log_FilePath. Static initializers run in textual order and
        /// BaseDirectory reads this field, so moving it below would make the path initializer throw
        /// a NullReferenceException during type initialization.
        /// </summary>
        private static IDependecyServices DependencyServices = DependencyService.Get<IDependecyServices>();
        private static string Log_FilePath = Path.Combine(BaseDirectory, AppConst.LOG_FILENAME);

        public static HttpClient GetClient()
        {
            HttpClientHandler httpClientHandler = new HttpClientHandler();
            // Example: an Android OS version of 22 gets the handler with the callback, while 23 or
            // above and other platforms keep the default handler. A version string that
            // Convert.ToInt16 cannot parse throws here.
            if (Device.RuntimePlatform == "Android" && Convert.ToInt16(DependencyServices.GetOSVersion()) < 23)
            { //per Xamarin.Android 5.1.1
                // The callback accepts a server certificate only when validation reports
                // SslPolicyErrors.None.
                httpClientHandler = new HttpClientHandler { ServerCertificateCustomValidationCallback = (message, cert, chain, errors) => { return errors == SslPolicyErrors.None; } };
            }
            return new HttpClient(httpClientHandler);
        }

        /// <summary>
        /// Log method.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        /// <param name="category"></param>
        /// <param name="badge"></param>
        public static void Write(LogType type, string sender, string msg, string category = "", string badge = "")
        {
            // Every failure, including I/O errors, is swallowed, so Write never throws to its
            // callers.
            try
            {
                // Opening in append mode creates the file when it is missing, so the size check
                // below sees an existing file.
                using(StreamWriter sw = new StreamWriter(Log_FilePath, true))
                {
                    // Once the file passes MAXLENGHTFILELOG bytes, new entries are dropped until
                    // SendLog empties it.
                    if (File.Exists(Log_FilePath) && new FileInfo(Log_FilePath).Length > AppConst.MAXLENGHTFILELOG)
                    {
                        return;
                    }

                    // Fields are joined by " \t", so every value except Category keeps a trailing
                    // space after parsing. Timestamp uses the sortable "s" format and LogType its
                    // integer. A tab or newline inside a value breaks the record when SendLog
                    // splits it.
                    sw.WriteLine(string.Format("{0}_{1:s} \t", LogElementsEnum.Timestamp, DateTime.Now) +
                                 string.Format("{0}_{1} \t", LogElementsEnum.LogType, (int)type) +
                                 string.Format("{0}_{1} \t", LogElementsEnum.Sender, sender) +
                                 string.Format("{0}_{1} \t", LogElementsEnum.Msg, msg) +
                                 string.Format("{0}_{1} \t", LogElementsEnum.RuntimePlatform, Device.RuntimePlatform) +
                                 string.Format("{0}_{1} \t", LogElementsEnum.AppVersion, DependencyServices.GetVersion()) +
                                 string.Format("{0}_{1} \t", LogElementsEnum.Badge, badge) +
                                 string.Format("{0}_{1}", LogElementsEnum.Category, category));
                }
            }
            catch { }
        }

        /// <summary>
        /// Method for send logs to the host.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="uri"></param>
        public static void SendLog(string token, string uri)
        {
            // Runs on a background task and returns at once. Callers cannot await it, and any
            // exception inside, such as a network failure, is not reported.
            Task.Run(async () =>
            {
                int previosLogsCount = 0;
                if (!File.Exists(Log_FilePath))
                {
                    return;
                }

                List<AppLogDTO> logToSend = new List<AppLogDTO>();
                var allLogs = File.ReadAllLines(Log_FilePath);
                // The line count is remembered so that, after upload, only these lines are
                // removed.
                previosLogsCount = allLogs.Length;
                if (previosLogsCount == 0)
                {
                    return;
                }
                foreach (var fullLog in allLogs)
                {
                    // A field's value is all the text after its first underscore, so a value may
                    // itself contain "_".
                    var elements = fullLog.Split('\t').ToList();
                    // For each field, the element whose text before its first "_" equals the enum
                    // name supplies the rest as the value, which is Base64-encoded with
                    // Encoding.Default. A missing field becomes an empty string, and a name that
                    // appears twice makes Single throw. Msg maps to Message, RuntimePlatform to
                    // Platform and AppVersion to PlatformVersion; for example "Sender_Foo \t"
                    // yields "Foo " before encoding.
                    logToSend.Add(new AppLogDTO()
                    {
                        Timestamp = elements.Any(t => t.Split('_')[0] == LogElementsEnum.Timestamp.ToString()) ? 
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.Timestamp.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        LogType = elements.Any(t => t.Split('_')[0] == LogElementsEnum.LogType.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.LogType.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        Sender = elements.Any(t => t.Split('_')[0] == LogElementsEnum.Sender.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.Sender.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        Message = elements.Any(t => t.Split('_')[0] == LogElementsEnum.Msg.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.Msg.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        Platform = elements.Any(t => t.Split('_')[0] == LogElementsEnum.RuntimePlatform.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.RuntimePlatform.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        PlatformVersion = elements.Any(t => t.Split('_')[0] == LogElementsEnum.AppVersion.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.AppVersion.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        Badge = elements.Any(t => t.Split('_')[0] == LogElementsEnum.Badge.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.Badge.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty,
                        Category = elements.Any(t => t.Split('_')[0] == LogElementsEnum.Category.ToString()) ?
                                Convert.ToBase64String(Encoding.Default.GetBytes(elements.Single(itm => itm.Split('_')[0] == LogElementsEnum.Category.ToString()).Split(new[] { '_' }, 2)[1])) : string.Empty
                    });
                }
                string stringToPost = Newtonsoft.Json.JsonConvert.SerializeObject(logToSend);
                using (var client = GetClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    client.Timeout = TimeSpan.FromSeconds(10);
                    var httpResult = await client.PostAsync(uri, new StringContent(stringToPost, Encoding.UTF8, "application/json"));
                    // Any other status leaves the file as it is, so the same lines are sent again
                    // next time.
                    if (httpResult.StatusCode == HttpStatusCode.OK)
                        {
                        List<string> previosLogs = File.ReadAllLines(Log_FilePath).ToList();
                        // Lines that Write appended while the upload ran are kept. For example,
                        // with 40 lines sent and 43 found now, the first 40 are removed and the
                        // last 3 are rewritten.
                        if (previosLogs.Count > previosLogsCount)
                            {
                                previosLogs.RemoveRange(0, previosLogsCount);
                                File.Delete(Log_FilePath);
                                File.WriteAllLines(Log_FilePath, previosLogs);
                            }
                            else
                            {
                                File.Delete(Log_FilePath);
                            }
                        }
                    }
            });
        }
    }
}
