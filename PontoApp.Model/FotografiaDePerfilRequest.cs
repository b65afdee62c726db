/*
 * Sends a profile photo, reusing every field of FotografiaDePerfilDTO without additions.
 */
namespace PontoApp.Model
{
    public class FotografiaDePerfilRequest : FotografiaDePerfilDTO
    {
        public FotografiaDePerfilRequest(): base()
        {
        }
    }
}
