/*
 * Reports whether deleting a profile photo succeeded, with a ServerError describing any failure.
 */
namespace PontoApp.Model
{
    public class ExcluirFotografiaDePerfilResponse : IHttpResponse
    {
        /// <summary>
        /// No constructor sets it, so it stays false until assigned.
        /// </summary>
        public bool Success { get; set; }

        public ServerError Error { get; set; }

        /// <summary>
        /// Passing true makes Error.Exists true even with no message text.
        /// </summary>
        public ExcluirFotografiaDePerfilResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public ExcluirFotografiaDePerfilResponse(ServerError error)
        {
            this.Error = error;
        }

        public ExcluirFotografiaDePerfilResponse()
        {
            this.Error = new ServerError();
        }
    }
}
