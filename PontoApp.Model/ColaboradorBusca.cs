/*
 * Holds one collaborator search result: ColaboradorId, Matricula, Nome and Externo. The strings
 * default to empty.
 */
namespace PontoApp.Model
{
    public class ColaboradorBusca
    {
        public int ColaboradorId { get; set; }
        public string Matricula { get; set; }
        public string Nome { get; set; }
        public bool Externo { get; set; }

        public ColaboradorBusca()
        {
            ColaboradorId = 0;
            Matricula = string.Empty;
            Nome = string.Empty;
            Externo = false;
        }

        /// <summary>
        /// Builds a result from id and name only. Matricula stays empty, Externo stays false, and a
        /// null nome is stored as is.
        /// </summary>
        public ColaboradorBusca(int colaboradorId, string nome)
        {
            ColaboradorId = colaboradorId;
            Matricula = string.Empty;
            Nome = nome;
            Externo = false;
        }
    }
}
