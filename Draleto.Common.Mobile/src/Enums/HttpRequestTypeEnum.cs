/*
 * The four HTTP verbs GET, POST, PUT and DELETE.
 */
namespace Draleto.Common.Mobile.Enums
{
    public enum HttpRequestTypeEnum
    {
        GET,
        POST,
        PUT,
        DELETE
    }
}
