/*
 * Plain data for a collection point: its company, name, password, coordinates, radius, and the
 * flags that require distance in the app and on the web.
 */
namespace PontoApp.Model
{
    public class PontoDeColetaDTO
    {
        public int EmpresaId { get; set; }
        public int PontoDeColetaId { get; set; }
        public string Nome { get; set; }
        public string Senha { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Raio { get; set; }
        public bool ExigeDistancia { get; set; }
        public bool ExigeDistanciaWeb { get; set; }
        public bool Ativo { get; set; }

        /// <summary>
        /// Defaults to coordinates 0,0, radius 0 and Ativo false, so a new point is inactive until
        /// it is filled in.
        /// </summary>
        public PontoDeColetaDTO()
        {
            EmpresaId = 0;
            PontoDeColetaId = 0;
            Nome = string.Empty;
            Senha = string.Empty;
            Latitude = 0;
            Longitude = 0;
            Raio = 0;
            ExigeDistancia = false;
            ExigeDistanciaWeb = false;
            Ativo = false;
        }
    }
}
