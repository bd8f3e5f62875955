/*
 * Implements IDependecyServices for Android. It provides key/value storage in encrypted shared
 * preferences, app and OS version lookup, vibration, push-token handling, saving a stream to a
 * file, ending the process and reading the device id. All key/value calls share one static
 * preferences instance and one static editor, created when the class is first used, so writes from
 * SaveValueForKey and RemoveKey go through the same editor and GetValueForKey sees them after
 * Commit. ReloadFCMToken and FirebasePushNotificationService both write FCMTOKEN and
 * FLAGFCMTOKENTOSEND through SaveValueForKey. The assembly attribute registers the class with the
 * Xamarin.Forms DependencyService.
 */
using Android.Content;
using Android.OS;
using Android.Provider;
using AndroidX.Security.Crypto;
using System;
using System.IO;
using System.Threading.Tasks;using Draleto.Common.Mobile.Interface;
using DRALETO.Mobile.Trasportatori.Enums;
using Application = Android.App.Application;
using Environment = System.Environment;

[assembly: Xamarin.Forms.Dependency(typeof(DRALETO.Mobile.Trasportatori.Droid.DependecyServices))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class DependecyServices : IDependecyServices
    {
        /// <summary>
        /// Alias of an AES-256-GCM master key in the Android keystore; the key is created on first
        /// use, reused afterwards, and protects the preferences file below.
        /// </summary>
        private static string masterKeyAlias = MasterKeys.GetOrCreate(MasterKeys.Aes256GcmSpec);
        /// <summary>
        /// Key names are encrypted with AES-256-SIV, which is deterministic, so a lookup by the
        /// same key finds its entry; values are encrypted with AES-256-GCM.
        /// </summary>
        private static ISharedPreferences sEncryptedSharedPreferences = EncryptedSharedPreferences.Create(
                                                                         "DraletoMobileTrasportatori",
                                                                         masterKeyAlias,
                                                                         Application.Context,
                                                                         EncryptedSharedPreferences.PrefKeyEncryptionScheme.Aes256Siv,
                                                                         EncryptedSharedPreferences.PrefValueEncryptionScheme.Aes256Gcm);

        /// <summary>
        /// Single editor shared by every write; changes stay pending until Commit is called on it.
        /// </summary>
        private static Android.Content.ISharedPreferencesEditor sEncryptedEditor = sEncryptedSharedPreferences.Edit();

        /// <summary>
        /// Stores a bool, int or string under key on a worker task; a null value writes nothing.
        /// Any other runtime type, such as float or long, matches no case, so nothing new is
        /// written, though the final Commit still runs.
        /// </summary>
        public async Task SaveValueForKey(string key, object value)
        {
            if (value != null)
            {
                await Task.Factory.StartNew(() =>
                {
                    // Matches on the CLR type name, so a boxed int arrives as "Int32". Each case
                    // removes and commits the old entry before putting the new value, which the
                    // Commit after the switch then persists.
                    switch (value.GetType().Name)
                    {
                        case "Boolean":
                            sEncryptedEditor.Remove(key);
                            sEncryptedEditor.Commit();
                            sEncryptedEditor.PutBoolean(key, (bool)value);
                            break;
                        case "Int32":
                            sEncryptedEditor.Remove(key);
                            sEncryptedEditor.Commit();
                            sEncryptedEditor.PutInt(key, (int)value);
                            break;
                        case "String":
                            sEncryptedEditor.Remove(key);
                            sEncryptedEditor.Commit();
                            sEncryptedEditor.PutString(key, (string)value);
                            break;
                    }
                    sEncryptedEditor.Commit();
                });
            }
        }

        /// <summary>
        /// Deletes key on a worker task and commits at once; removing a key that is absent leaves
        /// the stored data as it was.
        /// </summary>
        public async Task RemoveKey(string key)
        {
            await Task.Factory.StartNew(() =>
            {
                sEncryptedEditor.Remove(key);
                sEncryptedEditor.Commit();
            });
        }
		
        /// <summary>
        /// Personal special folder, which on Android maps to the app's private files directory.
        /// </summary>
        public string GetFileDirectory => Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// Reads versionName from the package manager for this app's own package.
        /// </summary>
        public string GetVersion()
        {
            var ctx = Application.Context;
            var pckMgr = ctx.PackageManager;
            var packInfo = pckMgr.GetPackageInfo(ctx.PackageName, 0);
            return packInfo.VersionName;
        }
        /// <summary>
        /// Returns the API level as a string, for example "33", not the release name.
        /// </summary>
        public string GetOSVersion()
        {
            return Build.VERSION.Sdk;
        }

        /// <summary>
        /// Vibrates only when the API level parses as a number of at least 26, the level that added
        /// VibrationEffect; on lower levels it returns without vibrating. Duration rises with
        /// intensity: Selection 20 ms, ImpactLight 30, ImpactMedium 40, ImpactHigh 50, ImpactHeavy
        /// 60, any other value 20, all at the default amplitude.
        /// </summary>
        public Task HapticFeedback(HapticEnums haptic)
        {
            var str = Build.VERSION.Sdk;
            var outVal = 10;
            var result = int.TryParse(str, out outVal);
            if (result && outVal >= 26)
            {
                try
                {
                    Vibrator vibrator = (Vibrator)Android.App.Application.Context.GetSystemService(Context.VibratorService);
                    VibrationEffect effect;
                    switch (haptic)
                    {
                        case HapticEnums.Selection:
                            effect = VibrationEffect.CreateOneShot(20, VibrationEffect.DefaultAmplitude);
                            vibrator.Vibrate(effect);
                            break;
                        case HapticEnums.ImpactLight:
                            effect = VibrationEffect.CreateOneShot(30, VibrationEffect.DefaultAmplitude);
                            vibrator.Vibrate(effect);
                            break;
                        case HapticEnums.ImpactMedium:
                            effect = VibrationEffect.CreateOneShot(40, VibrationEffect.DefaultAmplitude);
                            vibrator.Vibrate(effect);
                            break;
                        case HapticEnums.ImpactHigh:
                            effect = VibrationEffect.CreateOneShot(50, VibrationEffect.DefaultAmplitude);
                            vibrator.Vibrate(effect);
                            break;
                        case HapticEnums.ImpactHeavy:
                            effect = VibrationEffect.CreateOneShot(60, VibrationEffect.DefaultAmplitude);
                            vibrator.Vibrate(effect);
                            break;
                        default:
                            effect = VibrationEffect.CreateOneShot(20, VibrationEffect.DefaultAmplitude);
                            vibrator.Vibrate(effect);
                            break;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Starts deleting the current messaging token on a background task and returns a completed
        /// task at once, so callers do not wait for the deletion.
        /// </summary>
        public Task RenewFCMToken()
        {
            Task.Run(() =>
            {
                Firebase.Messaging.FirebaseMessaging.Instance.DeleteToken();
            });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads key as the requested type. Boolean and Single return null when the key is absent.
        /// Int32 returns 0 for an absent key, so absence and a stored 0 look the same. String
        /// returns null when absent. Any other TypeCode, or a read that throws (for example a value
        /// stored under another type), yields null.
        /// </summary>
        public object GetValueForKey(string key, TypeCode type)
        {
            try
            {
                switch (type)
                {
                    case TypeCode.Boolean:
                        return sEncryptedSharedPreferences.Contains(key) ? (bool?)sEncryptedSharedPreferences.GetBoolean(key, false) : null;
                    case TypeCode.Int32:
                        return sEncryptedSharedPreferences.GetInt(key, 0);
                    case TypeCode.Single:
                        return sEncryptedSharedPreferences.Contains(key) ? (float?)sEncryptedSharedPreferences.GetFloat(key, 0f) : null;
                    case TypeCode.String:
                        return sEncryptedSharedPreferences.GetString(key, null);
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the current messaging token, stores it as FCMTOKEN and sets FLAGFCMTOKENTOSEND
        /// to true, the same pair of writes FirebasePushNotificationService makes for a new token.
        /// </summary>
        public async Task ReloadFCMToken()
        {
            // recupera token FCM
            var task = Firebase.Messaging.FirebaseMessaging.Instance.GetToken();
            while (!task.IsComplete)
            {
                // wait
            }
            string token = task.Result.ToString();
            await SaveValueForKey("FCMTOKEN", token);
            await SaveValueForKey("FLAGFCMTOKENTOSEND", true);
        }

        /// <summary>
        /// Copies the stream into FilesDir/pdfjs/fileName and returns the full path. It creates the
        /// folder when it is missing and overwrites an existing file with the same name. The whole
        /// stream is buffered in memory, then written in one call.
        /// </summary>
        public async Task<string> SaveFileToDisk(Stream pdfStream, string fileName)
        {
            string targetDirectory = Path.Combine(Android.App.Application.Context.FilesDir.Path, "pdfjs");
            if (!Directory.Exists(targetDirectory))
            {
                Directory.CreateDirectory(targetDirectory);
            }

            string filePath = Path.Combine(targetDirectory, fileName);

            using (var memoryStream = new MemoryStream())
            {
                await pdfStream.CopyToAsync(memoryStream);
                File.WriteAllBytes(filePath, memoryStream.ToArray());
            }

            return filePath;
        }

        // APPLICAZIONE ROOT
        public void KillAppForDectectedRooting()
        {
            var appContext = (Android.App.Activity)Xamarin.Forms.Forms.Context;
            // Kills the current process by its own pid, so the app stops at once and no further
            // activity callbacks run.
            Process.KillProcess(Process.MyPid());
        }
        /// <summary>
        /// Returns Settings.Secure.ANDROID_ID, which on Android 8.0 and later is scoped to the app
        /// signing key and user and changes after a factory reset.
        /// </summary>
        public string GetIdentifier()
        {
            return Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Settings.Secure.AndroidId);
        }

    }
}
