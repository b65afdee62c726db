/*
 * Carries what a facial recognition check needs: the company and collaborator ids, an image path
 * and two image byte arrays.
 */
namespace PontoApp.Model
{
    public class ReconhecimentoFacialRequest
    {
        public int EmpresaId { get; set; }

        public int ColaboradorId { get; set; }

        public string CaminhoDoArquivoDeImagem { get; set; }

        public byte[] Imagem { get; set; }

        public byte[] ImagemDoCadastro { get; set; }

        public ReconhecimentoFacialRequest()
        {
            EmpresaId = 0;
            ColaboradorId = 0;
            CaminhoDoArquivoDeImagem = string.Empty;
            // Empty arrays rather than null, so reading Length on a fresh request gives zero
            // instead of throwing.
            Imagem = new byte[0];
            ImagemDoCadastro = new byte[0];
        }
    }
}
