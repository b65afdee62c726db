/*
 * Links a time record to image bytes; Imagem starts as an empty array rather than null.
 */
namespace PontoApp.Model
{
    public class RegistroDePontoGeolocalizacaoDTO
    {
        public int RegistroDePontoId { get; set; }
        public byte[] Imagem { get; set; }

        public RegistroDePontoGeolocalizacaoDTO()
        {
            RegistroDePontoId = 0;
            Imagem = new byte[0];
        }
    }
}
