/*
 * Carries one date, which starts as DATA_VAZIA so an unset value can be told apart.
 */
namespace PontoApp.Model
{
    public class DataDeRegistroDePontoDTO
    {
        public System.DateTime Data { get; set; }

        public DataDeRegistroDePontoDTO()
        {
            Data = Constants.DATA_VAZIA;
        }
    }
}
