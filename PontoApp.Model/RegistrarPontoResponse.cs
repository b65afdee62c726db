/*
 * Returns the registered time record in RegistroDePontoDTO shape plus a ServerError.
 */
namespace PontoApp.Model
{
    public class RegistrarPontoResponse : RegistroDePontoDTO, IHttpResponse
    {
        public ServerError Error { get; set; }

        public RegistrarPontoResponse(bool serverUnderMaintenance = false): base()
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        /// <summary>
        /// Leaves the record fields as the base constructor set them and only attaches the given
        /// error.
        /// </summary>
        public RegistrarPontoResponse(ServerError error) : base()
        {
            this.Error = error;
        }

        public RegistrarPontoResponse() : base()
        {
            this.Error = new ServerError();
        }
    }
}
