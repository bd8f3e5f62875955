/*
 * Container load states: EMPTY is 0, FULL is 1, and UNKNOW is set explicitly to -1.
 */
namespace Draleto.Totem.CTCSAccessService.Core.Enum
{
    public enum ContainerStatus
    {
        EMPTY,
        FULL,
        UNKNOW = -1
    }
}
