/*
 * Launch activity that hosts the Xamarin.Forms app and owns location tracking and notification
 * setup. OnCreate checks Play Services and builds a high-accuracy location request whose results
 * FusedLocationProviderCallback writes into the public location property. It then either starts
 * updates or asks for fine-location permission; the permission-result callback and each OnResume
 * start updates once permission is granted. Afterwards it creates the notification channel the
 * push service posts on, initializes Essentials and Forms, asks for notification permission on API
 * 33 and later, stores the rooted-device check and loads App.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Google.Android.Material.Snackbar;
using System;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using DRALETO.Localization.DRIVER;
using Xamarin.Essentials;
using Forms = Xamarin.Forms.Forms;

namespace DRALETO.Mobile.Trasportatori.Droid
{

    [Activity(Label = "GardeNex Truck", Theme = "@style/MainTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        private FusedLocationProviderClient fusedLocationProviderClient;
        private LocationRequest locationRequest;
        /// <summary>
        /// Last known fix, written by FusedLocationProviderCallback and read by LocationService;
        /// null until the first result arrives and again after availability is lost.
        /// </summary>
        public Location location { get; internal set; }
        private LocationCallback locationCallback;
        /// <summary>
        /// Request code shared with LocationService, so either permission request leads to
        /// StartRequestingLocationUpdates when granted.
        /// </summary>
        private static readonly int RC_LOCATION_UPDATES_PERMISSION_CHECK = 1100;


        /// <summary>
        /// Used as both the channel id and its visible name; FirebasePushNotificationService posts
        /// its notifications on this channel.
        /// </summary>
        internal static readonly string CHANNEL_ID = "Notification_channel_Driver_App";
        /// <summary>
        /// Milliseconds, the unit the location request intervals take.
        /// </summary>
        private const long ONE_SECOND = 1000;
        private const long TWO_SECONDS = 2 * ONE_SECOND;

        /// <summary>
        /// Content root, used as the anchor view for the Play Services Snackbar.
        /// </summary>
        internal View activityRootView;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Set before LoadApplication so Forms builds its tabs and toolbar from these layouts.
            global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.tabs;
            global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.toolbar;

            activityRootView = FindViewById(global::Android.Resource.Id.Content);


            // Without Play Services no location client is created, and
            // StartRequestingLocationUpdates then requests nothing.
            if (IsPlayServicesAvailable())
            {
                // With an interval of 2000 ms and a fastest interval of 1000 ms, updates are
                // requested about every two seconds but may arrive as often as once a second when
                // another app asks for faster fixes.
                locationRequest = new LocationRequest()
                .SetPriority(LocationRequest.PriorityHighAccuracy)
                .SetInterval(TWO_SECONDS)
                .SetFastestInterval(ONE_SECOND);

                locationCallback = new FusedLocationProviderCallback(this);
                fusedLocationProviderClient =
                    LocationServices.GetFusedLocationProviderClient(this);

                if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted)
                {
                    StartRequestingLocationUpdates();
                }
                else
                {
                    RequestLocationPermission(RC_LOCATION_UPDATES_PERMISSION_CHECK);
                }
            }
            else
            {
                // The Snackbar stays until the user dismisses it, and its OK action finishes the
                // activity and removes its task. IsPlayServicesAvailable may already have called
                // Finish when the error cannot be resolved by the user.
                Snackbar
                .Make(activityRootView, LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.ALERTPLAYSERVICESUNAVAILABLE), Snackbar.LengthIndefinite)
                .SetAction(LocalizationHelper<DRIVERLocalizationKeys>.GetString(Localization.Service.Const.BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK),
                    v => { FinishAndRemoveTask(); })
                .Show();
            }

            // Creating a channel whose id already exists does not add a second channel, so this
            // can run on every launch.
            CreateNotificationChannel();

            // Essentials and Forms are initialized here, before DependencyService and
            // LoadApplication are used below.
            Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            string[] notificationPermission = new string[] { Android.Manifest.Permission.PostNotifications };
            // POST_NOTIFICATIONS is a runtime permission only from API 33. Request code 0 does not
            // match the location code, so its result goes only to Essentials and the base class.
            if (Android.OS.Build.VERSION.SdkInt >= (BuildVersionCodes)33)
            {
                if (CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Permission.Granted)
                {
                    RequestPermissions(notificationPermission, 0);
                }
            }
            // Stores the result of RootUtil.IsDeviceRooted() under ROOTINGPERMISSIONDETECTION
            // before App is created, so the value is already stored when App starts.
            await Xamarin.Forms.DependencyService.Get<DependecyServices>()
                           .SaveValueForKey("ROOTINGPERMISSIONDETECTION", RootUtil.IsDeviceRooted());
            LoadApplication(new App());

        }

        /// <summary>
        /// Forwards the result to Essentials first so its permission requests complete. It starts
        /// location updates only for the location request code, and only when the single requested
        /// permission was granted.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode == RC_LOCATION_UPDATES_PERMISSION_CHECK && grantResults.Length == 1 && grantResults[0] == Android.Content.PM.Permission.Granted)
            {
                StartRequestingLocationUpdates();
            }

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Returns false when Play Services is missing or unusable, and also finishes the activity
        /// when the user cannot resolve the error.
        /// </summary>
        public bool IsPlayServicesAvailable()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                if (!GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                {
                    Finish();
                }
                return false;
            }
            return true;
        }



        private void CreateNotificationChannel()
        {
            // Notification channels exist only from API 26.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                return;
            }

            var notificationService =
                (NotificationManager)GetSystemService(NotificationService);

            var notificationChannel = new NotificationChannel(CHANNEL_ID, CHANNEL_ID, NotificationImportance.Default);
            notificationService.CreateNotificationChannel(notificationChannel);
        }

        private void RequestLocationPermission(int requestCode)
        {
            ActivityCompat.RequestPermissions(this,
                new[] { Android.Manifest.Permission.AccessFineLocation },
                requestCode);
        }

        /// <summary>
        /// Does nothing when Play Services was unavailable in OnCreate, because the client and
        /// request then stay null.
        /// </summary>
        public async Task StartRequestingLocationUpdates()
        {
            if (fusedLocationProviderClient == null || locationRequest == null)
            {
                return;
            }
            await fusedLocationProviderClient.RequestLocationUpdatesAsync(locationRequest, locationCallback, null);
        }

        /// <summary>
        /// Runs each time the activity returns to the foreground. Requesting again with the same
        /// callback replaces the earlier registration instead of adding a second one; while
        /// permission is missing, it is requested again on each resume.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted)
            {
                await StartRequestingLocationUpdates();
            }
            else
            {
                RequestLocationPermission(RC_LOCATION_UPDATES_PERMISSION_CHECK);
            }
        }
    }

}
