/*
 * Plain data holder pairing a boolean status with a message text.
 */
namespace DRALETO.Mobile.Trasportatori.Models
{
    public class StatusContainerResultLight
    {
        public bool Status { get; set; }
        public string Message { get; set; }
    }
}
