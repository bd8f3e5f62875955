/*
 * Carries a single flag stating whether presence is confirmed.
 */
namespace DRALETO.Mobile.Trasportatori.WebAPI.DTO
{
    public class PresenceConfirmationDTO
    {
        public bool Presence { get; set; }
    }
}
