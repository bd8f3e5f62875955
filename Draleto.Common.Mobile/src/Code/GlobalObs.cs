using System;

namespace Draleto.Common.Mobile.Code
{
    /// <summary>
    /// The class define global object for application usege
    /// </summary>
    public static class GlobalObs
    {
        public static UserData LoggedUser;
        public static int ScrollPositionIndex;
        /// <summary>
        /// Empty until it is set; FCMHelper prefixes the request paths with it.
        /// </summary>
        public static string BaseUrl = String.Empty;
    }

    public class UserData
    {
        public string Matricola;
        public string NomeUtente;
        public string AuthToken;
        public Boolean IsLogged;
    }
}
