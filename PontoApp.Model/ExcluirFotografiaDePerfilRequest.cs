/*
 * Names the collaborator whose profile photo is to be deleted. ColaboradorId starts at zero.
 */
namespace PontoApp.Model
{
    public class ExcluirFotografiaDePerfilRequest
    {
        public int ColaboradorId { get; set; }

        public ExcluirFotografiaDePerfilRequest()
        {
            ColaboradorId = 0;
        }
    }
}
