using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    /// <summary>
    /// CTCS operation of a pre-advised detail's cycle.
    /// </summary>
    [DataContract]
    public enum CTCSOperation
    {
    }
}
