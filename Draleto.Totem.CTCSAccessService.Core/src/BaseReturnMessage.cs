/*
 * Result messages derive from this and share its optional log entry.
 */
namespace Draleto.Totem.CTCSAccessService.Core
{
    public class BaseReturnMessage
    {
        public LogMessageObj? LogMessage { get; set; }
    }
}
