/*
 * Handles a broadcast by posting a rooting-permission record to the server and then dismissing the
 * notification with id 1. OnReceive starts the upload, which serializes a RootingPermissionDTO to
 * JSON and sends it with the stored TOKEN value, then cancels the notification. Id 1 is the same
 * NOTIFICATION_ID that FirebasePushNotificationService posts its notifications with.
 */
using System;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Newtonsoft.Json;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Enums;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.WebAPI.DTO;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DRALETO.Mobile.Trasportatori.Droid
{
    [BroadcastReceiver]
    public class CustomActionReceiver : BroadcastReceiver
    {

        public override void OnReceive(Context context, Intent intent)
        {
            SendRootingPermissionData();
            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            // Cancels notification id 1, the id FirebasePushNotificationService uses for every
            // message it shows.
            notificationManager.Cancel(1);
        }

        // AUTORIZZZAZIONE ROOT
        private async Task SendRootingPermissionData()
        {
            var _dependencyService = DependencyService.Get<IDependecyServices>();
            var model = new RootingPermissionDTO()
            {
                OsVersion = "XXX",
                Platform = "TEST",
                RootingPermission =false
            };
            // Calling of the JsonConvert function for serializing
            string serData = JsonConvert.SerializeObject(model);

            // Posts the JSON as a UTF-8 application/json body to
            // TASOracle/SetRootingPermissionStatistics under GlobalObs.BaseUrl. The token comes
            // from the encrypted preferences; when TOKEN was never saved, GetValueForKey returns
            // null and a null token is passed.
            await HttpHelper.HttpRequest<Task, DRIVERLocalizationKeys>(
                null, GlobalObs.BaseUrl + "TASOracle/SetRootingPermissionStatistics", HttpRequestTypeEnum.POST,
                new StringContent(serData, Encoding.UTF8, "application/json"),_dependencyService.GetValueForKey("TOKEN", TypeCode.String) as string ,
                null, null, false, false);
        }

    }
}
