/*
 * Suspension states, where zero is OK, four is KO and the LOCKED values lie between.
 */
namespace Draleto.GateCycle.Core
{
    public enum SuspensionStatusCode
    {
        OK = 0,
        LOCKED_OTHER = 1,
        LOCKED_CONG = 2,
        LOCKED_SBA = 3,
        KO = 4
    }
}
