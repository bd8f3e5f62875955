using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.NotificaVarco.Enum
{
    /// <summary>
    /// Cargo type of a gate notification line.
    /// </summary>
    [DataContract]
    public enum GateNotificationCargoType
    {
    }
}
