/*
 * Carries the client platform, its OS version and a RootingPermission flag as plain properties.
 */
namespace DRALETO.Mobile.Trasportatori.WebAPI.DTO
{
    public class RootingPermissionDTO
    {
        public string Platform { get; set; }
        public bool RootingPermission { get; set; }
        public string OsVersion { get; set; }
    }
}
