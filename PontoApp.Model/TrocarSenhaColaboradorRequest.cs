/*
 * Carries a password change: who is making it, the current password, the new one and its
 * confirmation.
 */
namespace PontoApp.Model
{
    public class TrocarSenhaColaboradorRequest
    {
        public int EmpresaId { get; set; }

        public int ColaboradorId { get; set; }

        public string Usuario { get; set; }

        public string SenhaAtual { get; set; }

        public string SenhaNova { get; set; }

        public string ConfirmacaoSenhaNova { get; set; }

        /// <summary>
        /// Ids start at zero and every string starts empty, never null.
        /// </summary>
        public TrocarSenhaColaboradorRequest()
        {
            EmpresaId = 0;
            ColaboradorId = 0;
            Usuario = string.Empty;
            SenhaAtual = string.Empty;
            SenhaNova = string.Empty;
            ConfirmacaoSenhaNova = string.Empty;
        }
    }
}
