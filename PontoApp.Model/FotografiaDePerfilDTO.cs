/*
 * Carries one collaborator's profile photo, as raw bytes or as a URL, with file name, file date
 * and a face-recognition result flag, keyed by client, company and collaborator ids.
 */
namespace PontoApp.Model
{

    public class FotografiaDePerfilDTO
    {
        public string ClienteId { get; set; }
        public int EmpresaId { get; set; }
        public int ColaboradorId { get; set; }

        // Fotografia em bytes
        public byte[] Imagem { get; set; }

        // Fotografia em Url
        public string ImagemUrl { get; set; }

        public System.DateTime DataDoArquivoDeFotografia { get; set; }

        public string NomeDoArquivoDeFotografia { get; set; }

        public bool FotografiaPassouNoReconhecimentoFacial { get; set; }

        public FotografiaDePerfilDTO()
        {
            ClienteId = string.Empty;
            EmpresaId = 0;
            ColaboradorId = 0;

            // A zero-length array, not null, so Imagem.Length is 0 for a photo that was never set.
            Imagem = new byte[0];

            ImagemUrl = string.Empty;

            // Unset date marker, as in ColaboradorDTO: compare with Constants.DATA_VAZIA instead
            // of testing for null.
            DataDoArquivoDeFotografia = Constants.DATA_VAZIA;

            NomeDoArquivoDeFotografia = string.Empty;

            FotografiaPassouNoReconhecimentoFacial = false;
        }
    }
}
