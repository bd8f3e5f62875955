using Android.OS;
using System.IO;
using System.Linq;

namespace DRALETO.Mobile.Trasportatori.Droid
{
    /// <summary>
    /// Plain root checks: a build signed with test keys, or an su binary in one of its usual places.
    /// </summary>
    public static class RootUtil
    {
        private static readonly string[] SU_PATHS =
        {
            "/system/app/Superuser.apk", "/sbin/su", "/system/bin/su", "/system/xbin/su", "/data/local/xbin/su",
            "/data/local/bin/su", "/system/sd/xbin/su", "/system/bin/failsafe/su", "/data/local/su", "/su/bin/su"
        };

        public static bool IsDeviceRooted()
        {
            return (Build.Tags != null && Build.Tags.Contains("test-keys")) || SU_PATHS.Any(File.Exists);
        }
    }
}
