/*
 * Receives Firebase Cloud Messaging token refreshes and messages. A new token is saved to
 * encrypted preferences as FCMTOKEN, the previous token is kept as OLDFCMTOKEN, and
 * FLAGFCMTOKENTOSEND is set to true. An incoming message is shown as a local notification on
 * MainActivity.CHANNEL_ID, and tapping it opens MainActivity.
 */
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using Firebase.Messaging;
using System.Collections.Generic;
using Draleto.Common.Mobile.Interface;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Droid
{
    /// <summary>
    /// Exported = false keeps other apps from starting the service; the intent filters let the
    /// messaging library deliver token and message events to it.
    /// </summary>
    [Service(Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebasePushNotificationService : FirebaseMessagingService
    {
        // Serves as both the PendingIntent request code and the notification id, so each new
        // message replaces the previous notification instead of adding another.
        public int NOTIFICATION_ID = 1;
        public override void OnNewToken(string token)
        {
            SaveTokenOnDevice(token);
        }

        // Runs as async void from OnNewToken, so the callback returns before the writes finish.
        // The old token is copied to OLDFCMTOKEN only when one was stored, so the first token ever
        // received leaves OLDFCMTOKEN untouched.
        private async void SaveTokenOnDevice(string token)
        {
            var dependecyObj = DependencyService.Get<DependecyServices>();

            var oldFCMToken = dependecyObj.GetValueForKey("FCMTOKEN", System.TypeCode.String) as string;
            if (!string.IsNullOrEmpty(oldFCMToken))
                await dependecyObj.SaveValueForKey("OLDFCMTOKEN", oldFCMToken);

            await dependecyObj.SaveValueForKey("FCMTOKEN", token);
            await dependecyObj.SaveValueForKey("FLAGFCMTOKENTOSEND", true);
        }


        public override void OnMessageReceived(RemoteMessage message)
        {
            // Only the notification payload's body is shown; a data-only message has no
            // notification part, so the body passed on is null.
            ShowLocalNotification(message.GetNotification()?.Body, message.Data);
        }

        private void ShowLocalNotification(string messageBody, IDictionary<string, string> data)
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop closes any activities above an existing MainActivity in the task before it
            // is shown.
            intent.AddFlags(ActivityFlags.ClearTop);
            // The request code and flags identify this PendingIntent. Immutable is required for
            // pending intents on apps targeting Android 12 or later.
            var pendingIntent = PendingIntent.GetActivity(
                this,
                NOTIFICATION_ID,
                intent,
                PendingIntentFlags.Immutable);
            // Priority and Defaults (sound, vibration, lights) take effect below Android 8.0; from
            // 8.0 on, the channel's importance decides. BigTextStyle lets long bodies expand, and
            // AutoCancel removes the notification when it is tapped.
            var notificationBuilder = new NotificationCompat.Builder(this, MainActivity
                .CHANNEL_ID)
                .SetSmallIcon(Resource.Drawable.ic_push_notification_logo)
                .SetPriority((int)NotificationImportance.High)
                .SetDefaults((int)NotificationDefaults.All)
                .SetContentText(messageBody)
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(messageBody))
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent);

            var notificationManager = NotificationManagerCompat.From(this);
            notificationManager.Notify(NOTIFICATION_ID, notificationBuilder.Build());
        }
    }
}
