using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    /// <summary>
    /// Status of a One Stop Office access request. The last values are used only by the app, to
    /// tell the location check which step it guards.
    /// </summary>
    [DataContract]
    public enum OneStopOfficeAccessInfoEnum
    {
        [EnumMember]
        NONE,
        [EnumMember]
        NotModified,
        [EnumMember]
        TOTEM_PREMIUM_ERROR,
        [EnumMember]
        CALLED_SERVICE,
        [EnumMember]
        CALLED_BOOKING,
        [EnumMember]
        CALLED_STEP1,
        [EnumMember]
        GATECYCLE_ERROR,
        [EnumMember]
        CALLED_PRESENCE,
        [EnumMember]
        CONFIRMED_BOOKING,
        [EnumMember]
        LEAVING_OSO_ACCESS,
        [EnumMember]
        COMPLETING,
        [EnumMember]
        MissioneCarCheck2,
        [EnumMember]
        AccessNotAllowedByLocationDueNotMockProvieder,
        [EnumMember]
        APP_TRASPORTATORI_ONE_STOP_OFFICE_APPUNTAMENTO_PIANIFICA_ENTRATA_CHECK_POSIZIONE,
    }
}
