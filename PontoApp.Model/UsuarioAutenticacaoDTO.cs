/*
 * One login session of a user. DataLogOn and DataLogOff are nullable and the constructor leaves
 * them null, so a session with no log-off keeps null.
 */
namespace PontoApp.Model
{
    public class UsuarioAutenticacaoDTO
    {
        public int UsuarioAutenticacaoId { get; set; }
        public int UsuarioId { get; set; }
        public System.DateTime? DataLogOn { get; set; }
        public System.DateTime? DataLogOff { get; set; }

        public UsuarioAutenticacaoDTO()
        {
            UsuarioAutenticacaoId = 0;
            UsuarioId = 0;
        }
    }
}
