/*
 * Removes the stored FCM token on the server. It reads the FCM token and the auth token from local
 * key storage and, when an FCM token exists, sends a GET to DeviceToken/DeleteToken with that
 * token in the path, built on GlobalObs.BaseUrl, which must already be set.
 */
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using DRALETO.Localization.Service.Const;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.Helper
{
    public static class FCMHelper
    {
        /// <summary>
        /// Method to delete FCMToken from database
        /// </summary>
        /// <returns></returns>
        public static async System.Threading.Tasks.Task DeleteFCMTokenFromDB<TAPPLICATIONLOCALIZATION>()
        where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
        {
            var dependecyObj = DependencyService.Get<IDependecyServices>();
            string FCMToken = dependecyObj.GetValueForKey(AppConst.FCMTOKEN, System.TypeCode.String) as string;
            string token = dependecyObj.GetValueForKey(AppConst.AUTHTOKEN, System.TypeCode.String) as string;

            // A null or empty stored FCM token skips the request, and the local FCMTOKEN entry is
            // left as it is either way.
            if (!string.IsNullOrEmpty(FCMToken))
            {
                await HttpHelper.GET<DRALETO.Communication.DBAccessService.Core.Response.BaseResponse<string>, TAPPLICATIONLOCALIZATION>(null, 
                        $"{GlobalObs.BaseUrl}DeviceToken/DeleteToken/{FCMToken}", 
                        token);
            }
        }
    }
}
