/*
 * Defines two WCF service contracts for the truck mission back end. The public contract covers
 * missions, badges, bookable time frames, settings and files. The private contract inherits every
 * public operation and adds badge-based lookups, mobile and mail PIN checks, time-frame capacity
 * administration and vessel queries. Most operations wrap their result in a ResponseMessage
 * subclass, while a few return a plain bool, byte[] or List. DeleteMission, SetMissionTimeFrame
 * and SetMissionDriver take the mission's row version as a separate argument, so a client reads
 * the mission first and sends back the RowVersion it received.
 */
using System;
using System.ServiceModel;
using DRALETO.TAS.OracleBackEndService.Core.ResponseObj;
using DRALETO.TAS.OracleBackEndService.Core.ResponseTypes;
using Draleto.Common.Service;
using Draleto.Totem.OracleAccessService.Core.Totem;


namespace DRALETO.TAS.OracleBackEndService.Core
{
    [ServiceContract]
    public interface ITasServiceOracleInterface
    {
        /// <summary>
        /// Returns a collection of TruckMission inside TruckMissionsResponse; a null startDate or
        /// endDate leaves that bound unset.
        /// </summary>
        [OperationContract]
        TruckMissionsResponse GetMissionsByCompanyCode(string companyCode, DateTime? startDate = default, DateTime? endDate = default, bool fillJobs = false, bool onlyActive = false);

        [OperationContract]
        TruckMissionResponse GetMission(int missionId);

        /// <summary>
        /// CreateMission and UpdateMission both take and return a whole TruckMission, which carries
        /// the inherited Id and RowVersion.
        /// </summary>
        [OperationContract]
        TruckMissionResponse CreateMission(TruckMission mission);

        [OperationContract]
        TruckMissionResponse UpdateMission(TruckMission mission);

        /// <summary>
        /// Takes the RowVersion the caller last received for this mission, plus the deleting user's
        /// name.
        /// </summary>
        [OperationContract]
        BoolResponse DeleteMission(int missionId, int rowversion, string deletingUser);

        [OperationContract]
        BadgesResponse GetBadgeByCompanyCode(string companyCode, string fullNameQuery);

        /// <summary>
        /// Both bounds are optional; each returned TimeFrame carries total, import and export
        /// availability.
        /// </summary>
        [OperationContract]
        TimeFramesResponse GetBookableTimeFrame(int missionId, DateTime? from = null, DateTime? To = null);

        [OperationContract]
        BoolResponse SetMissionTimeFrame(int missionId, DateTime? timeFrameStart, int missionRowVersion);

        /// <summary>
        /// badgeId is nullable, so a driver can be set by licence plate without a badge.
        /// </summary>
        [OperationContract]
        BoolResponse SetMissionDriver(int missionId, int? badgeId, string licencePlate, int missionRowVersion);

        [OperationContract]
        StringResponse GetPreavvisoFlag(decimal sequence);

        [OperationContract]
        ReservationOpenResponse HasReservationOpen(string idCostruttore);

        [OperationContract]
        SettingsResponse GetSystemSettings();

        [OperationContract]
        SettingResponse GetSystemSetting(string settingCode);     

        /// <summary>
        /// Takes the decimal id held in TruckMission.IdFile and returns only the raw bytes in a
        /// ZPreavvisoFileRepsonse, not a ZPreavvisoFileDTO.
        /// </summary>
        [OperationContract]
        ZPreavvisoFileRepsonse GetZPreavvisoFile(decimal idFile);

        /// <summary>
        /// Returns a bare bool rather than a BoolResponse, so no ResponseMessage wrapper reaches
        /// the caller.
        /// </summary>
        [OperationContract]
        bool SetRootingPermissionStatistics(string badge, string appCode, string platform, bool rootingPermission, string osVersion);

        [OperationContract]
        byte[] GetVolantinoAdSPFile(string lang);

    }

    /// <summary>
    /// Inherits every operation of the public contract, so a client of this contract can call both
    /// sets.
    /// </summary>
    [ServiceContract]
    public interface ITasServiceOraclePrivateInterface : ITasServiceOracleInterface
    {
        [OperationContract]
        bool IsAlive();

        [OperationContract]
        TruckMissionsResponse GetActiveMissionsByBadgeId(int badgeId);

        [OperationContract]
        TruckMissionsResponse GetActiveInterchangeByBadgeId(int badgeId);

        [OperationContract]
        BadgeInfoResponse GetPersonInfoByBadgeId(int badgeId);

        [OperationContract]
        BoolResponse SendMobileConfirmationPin(int badgeId);

        /// <summary>
        /// Pairs with SendMobileConfirmationPin, taking the same badge id together with the PIN.
        /// </summary>
        [OperationContract]
        BoolResponse ConfirmMobileDevice(int badgeId, string pin);

        [OperationContract]
        TimeFrameConfigurationResponse GetTimeFrameConfiguration();

        /// <summary>
        /// Takes one TimeFrameConfiguration, although GetTimeFrameConfiguration returns a
        /// collection of them.
        /// </summary>
        [OperationContract]
        BoolResponse UpdateTimeFrameConfiguration(TimeFrameConfiguration configuration);

        [OperationContract]
        TimeFrameStatusResponse GetTimeFrameStatus(DateTime day);

        /// <summary>
        /// Addresses one slot by day and hour, matching TimeFrameStatus.Day and StartHour.
        /// </summary>
        [OperationContract]
        BoolResponse EnableDisableTimeFrame(DateTime day, int hour, bool enable, bool shiftReservation);

        /// <summary>
        /// These three queries return plain List values, not ResponseMessage wrappers.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<News.ResponseObj.CompanyDeniedForEmpty> GetCompanyDeniedForEmptyExport();

        [OperationContract]
        System.Collections.Generic.List<News.ResponseObj.ImportVasselInfo> GetImportVasselInformation();

        [OperationContract]
        System.Collections.Generic.List<News.ResponseObj.OpenVasselInfo> GetActiveVasselInformation();

        /// <summary>
        /// Looks up one TMS mission by badge id and driving licence together.
        /// </summary>
        [OperationContract]
        TMSTruckMissionResponse GetTMSMissionInformation(int badgeId, string drivingLicence);

        [OperationContract]
        BoolResponse VerifyMailPin(string user, string tokenId);

        /// <summary>
        /// Pairs with VerifyMailPin, which takes the same user string plus the token.
        /// </summary>
        [OperationContract]
        BoolResponse SendMailPIN(string user);

    }
}
