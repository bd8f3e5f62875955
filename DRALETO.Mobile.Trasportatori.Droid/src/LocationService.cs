/*
 * Exposes MainActivity's last fused location and its fine-location permission to shared code
 * through ILocationService. Every method reaches the activity through Forms.Context cast to
 * MainActivity, so the methods depend on that activity being the current Forms context.
 */
using Android.Content.PM;
using AndroidX.Core.Content;

using DRALETO.Mobile.Trasportatori.Code;
using Xamarin.Forms;

[assembly: Dependency(typeof(DRALETO.Mobile.Trasportatori.Droid.LocationService))]
namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class LocationService : ILocationService
    {
        /// <summary>
        /// Same request code that MainActivity checks in OnRequestPermissionsResult, so a grant
        /// requested from here also starts location updates.
        /// </summary>
        private static readonly int RC_LOCATION_UPDATES_PERMISSION_CHECK = 1100;

        /// <summary>
        /// Returns null until a fix has arrived, or after availability was lost; otherwise it
        /// copies latitude, longitude, provider and altitude into a new LatLng.
        /// </summary>
        public LatLng GetLocation()
        {
            var activity = GetCtx();
            if (activity.location != null)
            {
                return new LatLng
                {
                    Lat = activity.location.Latitude,
                    Lng = activity.location.Longitude,
                    Provider = activity.location.Provider,
                    ALtitude = activity.location.Altitude
                };

            }
            return null;
        }


        public void RequestLocationPermission()
        {
            GetCtx()
                .RequestPermissions(new[] { Android.Manifest.Permission.AccessFineLocation }, RC_LOCATION_UPDATES_PERMISSION_CHECK);
        }

        public bool CheckLocationPermission()
        {
            var activity = GetCtx();
            // Only Denied counts as missing; any other result is treated as granted.
            if (ContextCompat.CheckSelfPermission(activity, Android.Manifest.Permission.AccessFineLocation) == Permission.Denied)
            {
                return false;
            }
            return true;
        }

        private MainActivity GetCtx()
        {
            return Forms.Context as MainActivity;
        }
    }
}
