namespace DRALETO.Mobile.Trasportatori.Code
{
    /// <summary>
    /// Keys of the values the app keeps on the device for itself.
    /// </summary>
    public static class LocalAppConst
    {
        /// <summary>
        /// Time of the last refresh of the active interchange list.
        /// </summary>
        public const string LAST_INTERCHANGELIST_REFRESH = "LAST_INTERCHANGELIST_REFRESH";

        /// <summary>
        /// Time of the last refresh of the One Stop Office status.
        /// </summary>
        public const string LAST_OSO_REFRESH = "LAST_OSO_REFRESH";
    }
}
