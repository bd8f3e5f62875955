/*
 * Declares eight mobile app session indexes, numbered 0 through 7 by default in the order listed.
 */
namespace DRALETO.Mobile.Trasportatori.Enums
{
    public enum MobileSessionAppIndex
    {
        MAINPAGE,
        MOBILE_SESSION_NEWS,
        MOBILE_SESSION_VERIFICA_CONTENITORE,
        MOBILE_SESSION_TOTEMMOBILE,
        MOBILE_SESSION_TMS,
        MOBILE_SESSION_OSO,
        MOBILE_SESSION_COMPLETED_PREAVVISO,
        MOBILE_SESSION_OSO_CONFIRM_PRESENCE
    }
}
