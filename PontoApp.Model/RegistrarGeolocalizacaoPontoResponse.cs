/*
 * Returns geolocation data in RegistroDePontoGeolocalizacaoDTO form together with a ServerError.
 */
namespace PontoApp.Model
{
    public class RegistrarGeolocalizacaoPontoResponse : RegistroDePontoGeolocalizacaoDTO, IHttpResponse
    {
        public ServerError Error { get; set; }

        /// <summary>
        /// Builds the DTO base first and then a fresh ServerError, whose maintenance flag alone can
        /// make Exists true.
        /// </summary>
        public RegistrarGeolocalizacaoPontoResponse(bool serverUnderMaintenance = false): base()
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public RegistrarGeolocalizacaoPontoResponse(ServerError error) : base()
        {
            this.Error = error;
        }

        public RegistrarGeolocalizacaoPontoResponse() : base()
        {
            this.Error = new ServerError();
        }

    }
}
