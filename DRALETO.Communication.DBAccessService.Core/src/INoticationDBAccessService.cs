/*
 * WCF service contract for the notification database service. Callers queue mail, SMS, browser and
 * mobile push messages, read and update the templates and placeholders of an application, manage
 * device tokens and badge counters, and read incoming SMS. IsAlive gives a liveness check.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DRALETO.Communication.DBAccessService.Core.Response;
using DRALETO.Communication.DBAccessService.Core.DTO;

namespace DRALETO.Communication.DBAccessService.Core
{
    [ServiceContract]
    public interface INoticationDBAccessService
    {
        [OperationContract]
        int PushMailMessage(PushMailMessageDTO pushMailMessageDTO);

        [OperationContract]
        int PushSmsMessage(PushSmsMessageDTO pushSmsMessageDTO);

        /// <summary>
        /// Templates are read per application code and written back one at a time through the
        /// matching Update operation.
        /// </summary>
        [OperationContract]
        List<SmsTemplateDTO> GetSMSTempletes(string applicationCode);

        [OperationContract]
        void UpdateSMSTempletes(SmsTemplateDTO template);

        [OperationContract]
        List<MailTemplateDTO> GetMailTempletes(string applicationCode);

        [OperationContract]
        void UpdateMailTempletes(MailTemplateDTO template);

        [OperationContract]
        List<PlaceholderDTO> GetPlaceHolders(string applicationCode);

        /// <summary>
        /// Both filters default to null when a C# caller leaves them out.
        /// </summary>
        [OperationContract]
        IEnumerable<BrowserNotificationDTO> GetBrowserNotifications(string users = null, string target = null);

        [OperationContract]
        void PushBrowserNotification(BrowserNotificationDTO browserNotificationDTO);

        [OperationContract]
        bool IsAlive();

        #region Mobile Push
        [OperationContract]
        int PushMobilePushNotification(PushMobileNotificationDTO mobileNotificationDTO);

        [OperationContract]
        int PushMobileListPushNotification(PushMobileListDTO pushMobileListDTO);

        /// <summary>
        /// The token operations report their outcome through the Error flag and Value list of
        /// BaseResponse.
        /// </summary>
        [OperationContract]
        BaseResponse<string> InsertRefreshToken(PushMobileNotificationTargetDTO mobileNotificationTargetDTO);

        /// <summary>
        /// badgeID comes in as a string here, while the badge lookups further down take an int.
        /// </summary>
        [OperationContract]
        BaseResponse<string> ResetBadgeCounter(string token, string badgeID, string platform, string appCode);
        
        [OperationContract]
        BaseResponse<string> DeleteToken(string token);

        [OperationContract]
        List<PushMobileTemplateDTO> GetMobilePushTemplates(string applicationCode);

        [OperationContract]
        void UpdateMobilePushTemplates(PushMobileTemplateDTO template);

        [OperationContract]
        List<PushMobileInfoDTO> GetMobileInfoByBadge(int badgeId);

        [OperationContract]
        bool HasMobileInfoByBadge(int badgeId, int appID);

        #endregion

        #region SmsIn
        /// <summary>
        /// Both SMS operations work with SmsInInfoDTO.Id values.
        /// </summary>
        [OperationContract]
        List<SmsInInfoDTO> GetSmsIn(int minId);

        [OperationContract]
        bool SetSmsAsProcessed(int id);

        #endregion

        #region Mobile App Functionality

        [OperationContract]
        bool CheckIfAppIsActiveForBadge(string badgeID);

        #endregion
    }
}
