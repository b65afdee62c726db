/*
 * Sends a time record's geolocation using RegistroDePontoGeolocalizacaoDTO unchanged.
 */
namespace PontoApp.Model
{
    public class RegistrarGeolocalizacaoPontoRequest : RegistroDePontoGeolocalizacaoDTO
    {
        public RegistrarGeolocalizacaoPontoRequest() : base()
        {
        }
    }
}
