/*
 * Log severity, which LogHelper.Write stores as its integer from 0 to 2.
 */
namespace Draleto.Common.Mobile.Enums
{
    public enum LogType
    {
        Information = 0,
        Warning = 1,
        Error = 2
    }
}
