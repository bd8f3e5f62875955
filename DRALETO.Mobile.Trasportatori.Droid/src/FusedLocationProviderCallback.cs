/*
 * Feeds fused location results into MainActivity.location, which LocationService.GetLocation
 * reads. When location availability is lost, the stored fix is cleared. Each result batch that has
 * entries stores its first location; an empty batch leaves the previous value in place.
 */
using Android.Gms.Location;
using Android.Locations;
using System.Linq;

namespace DRALETO.Mobile.Trasportatori.Droid
{
    public class FusedLocationProviderCallback : LocationCallback
    {
        readonly MainActivity activity;

        public FusedLocationProviderCallback(MainActivity activity) =>
            this.activity = activity;

        public override void OnLocationAvailability(LocationAvailability locationAvailability)
        {
            if (!locationAvailability.IsLocationAvailable)
            {
                activity.location = null;
            }
        }

        public override void OnLocationResult(LocationResult result)
        {
            if (result.Locations.Any())
            {
                activity.location = result.Locations.First();
            }
        }
    }
}
