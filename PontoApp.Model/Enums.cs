/*
 * Enumerates authentication schemes, numbered from one, and authentication storage types, numbered
 * from zero.
 */
namespace PontoApp.Model
{
    public enum AuthenticationSchemeEnum
    {
        Cookies = 1,
        PontoApp = 2,
    }

    public enum AuthenticationTypeEnum
    {
        Cookie = 0,
        SessionStorage = 1,
        LocalStorage = 2
    }
}
