/*
 * Carries the company id, user name and password for authentication. Every field starts at zero or
 * an empty string, never null.
 */
namespace PontoApp.Model
{
    public class AutenticarColaboradorRequest
    {
        public int EmpresaId { get; set; }

        public string Usuario { get; set; }

        public string Senha { get; set; }

        public AutenticarColaboradorRequest()
        {
            EmpresaId = 0;
            Usuario = string.Empty;
            Senha = string.Empty;
        }
    }
}
