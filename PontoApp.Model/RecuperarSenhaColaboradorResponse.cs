/*
 * Returns Usuario, Senha and Mensagem, each empty by default, plus a ServerError.
 */
namespace PontoApp.Model
{
    public class RecuperarSenhaColaboradorResponse : IHttpResponse
    {
        public ServerError Error { get; set; }

        /// <summary>
        /// Property initializers run before any constructor body, so these strings are empty rather
        /// than null in all three constructors.
        /// </summary>
        public string Usuario { get; set; } = string.Empty;

        public string Senha { get; set; } = string.Empty;

        public string Mensagem { get; set; } = string.Empty;

        /// <summary>
        /// A true argument sets the maintenance flag, which alone makes Error.Exists true.
        /// </summary>
        public RecuperarSenhaColaboradorResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public RecuperarSenhaColaboradorResponse(ServerError error)
        {
            this.Error = error;
        }

        public RecuperarSenhaColaboradorResponse()
        {
            this.Error = new ServerError();
        }
    }
}
