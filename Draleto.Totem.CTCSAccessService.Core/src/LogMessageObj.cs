/*
 * One log entry: optional text plus a MessageType classifying it.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class LogMessageObj
    {
        public string? Message { get; set; }
        public MessageType MessageType { get; set; }
    }
}
