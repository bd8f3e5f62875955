/*
 * Lock priority levels numbered 0 to 3, with UNLOCKED fixed at 0.
 */
namespace Draleto.Totem.CTCSAccessService.Core.Enum
{
    public enum LOCKEDPRIORITY
    {
        UNLOCKED = 0,
        OTHER = 1,
        CONG = 2,
        SBA = 3,
    }
}
