using Draleto.Common.Mobile.Code;

namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// The logged driver: Matricola holds the badge and AuthToken the session token.
    /// </summary>
    public class DriverUserData : UserData
    {
    }
}
