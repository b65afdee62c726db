/*
 * Reports whether the password change succeeded, with a ServerError describing any failure.
 */
namespace PontoApp.Model
{
    public class TrocarSenhaColaboradorResponse : IHttpResponse
    {
        /// <summary>
        /// Defaults to false and changes only by assignment. Error.Exists is separate, so callers
        /// read both.
        /// </summary>
        public bool Success { get; set; }

        public ServerError Error { get; set; }

        public TrocarSenhaColaboradorResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public TrocarSenhaColaboradorResponse(ServerError error)
        {
            this.Error = error;
        }

        public TrocarSenhaColaboradorResponse()
        {
            this.Error = new ServerError();
        }
    }
}
