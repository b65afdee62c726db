/*
 * Carries a company's id, name and company-level point-registration flags. The parameterless
 * constructor gives id 0, an empty name and all flags false; ColaboradorDTO uses it for its
 * Empresa. The other constructor copies each of the twelve members from an EmpresaDB, one to one.
 */
using System;

namespace PontoApp.Model
{
    public class EmpresaDTO
    {
        public int EmpresaId { get; set; }
        public string Nome { get; set; }
        public bool ExigeFotografia { get; set; }
        public bool ExigeReconhecimentoFacial { get; set; }
        public bool ExigeGeoLocalizacao { get; set; }
        public bool ExigeDistancia { get; set; }
        public bool SairAoRegistrarPonto { get; set; }
        public bool ReceberComprovantePorEmail { get; set; }
        public bool RegistrarPontoApp { get; set; }
        public bool RegistrarPontoWeb { get; set; }
        public bool RegistrarJustificativaApp { get; set; }
        public bool RegistrarJustificativaWeb { get; set; }

        public EmpresaDTO()
        {
            EmpresaId = 0;
            Nome = String.Empty;
            ExigeFotografia = false;
            ExigeReconhecimentoFacial = false;
            ExigeGeoLocalizacao = false;
            ExigeDistancia = false;
            SairAoRegistrarPonto = false;
            ReceberComprovantePorEmail = false;
            RegistrarPontoApp = false;
            RegistrarPontoWeb = false;
            RegistrarJustificativaApp = false;
            RegistrarJustificativaWeb = false;
        }

        /// <summary>
        /// Reads every member straight from empresa, so a null argument throws
        /// NullReferenceException. Nome takes whatever the source holds, including null, because
        /// this constructor does not apply the empty-string default.
        /// </summary>
        public EmpresaDTO(EmpresaDB empresa)
        {
            EmpresaId = empresa.EmpresaId;
            Nome = empresa.Nome;
            ExigeFotografia = empresa.ExigeFotografia;
            ExigeReconhecimentoFacial = empresa.ExigeReconhecimentoFacial;
            ExigeGeoLocalizacao = empresa.ExigeGeoLocalizacao;
            ExigeDistancia = empresa.ExigeDistancia;
            SairAoRegistrarPonto = empresa.SairAoRegistrarPonto;
            ReceberComprovantePorEmail = empresa.ReceberComprovantePorEmail;
            RegistrarPontoApp = empresa.RegistrarPontoApp;
            RegistrarPontoWeb = empresa.RegistrarPontoWeb;
            RegistrarJustificativaApp = empresa.RegistrarJustificativaApp;
            RegistrarJustificativaWeb = empresa.RegistrarJustificativaWeb;
        }
    }
}
