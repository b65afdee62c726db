/*
 * Lets any response type carry a ServerError through a single Error property.
 */
namespace PontoApp.Model
{
    public interface IHttpResponse
    {
        ServerError Error { get; set; }
    }
}
