/*
 * Field names LogHelper puts before each value in a log line, then matches when parsing it back.
 */
namespace Draleto.Common.Mobile.Enums
{
    public enum LogElementsEnum
    {
        Timestamp,
        LogType,
        Sender,
        Msg,
        RuntimePlatform,
        AppVersion,
        Badge,
        Category
    }
}
