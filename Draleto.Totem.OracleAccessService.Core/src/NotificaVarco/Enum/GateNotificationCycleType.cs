using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.NotificaVarco.Enum
{
    /// <summary>
    /// Cycle of a gate notification line; IMPORT and EMPTY_RELEASE_OUT count as import cycles.
    /// </summary>
    [DataContract]
    public enum GateNotificationCycleType
    {
        [EnumMember]
        IMPORT,
        [EnumMember]
        EMPTY_RELEASE_OUT,
    }
}
