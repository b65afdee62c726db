/*
 * Carries one collaborator's identity, login fields, profile-photo data, point-registration
 * requirements, permission flags and, for the app, lists of collection points, departments and
 * sectors, all in one flat object. The constructor gives every reference member a non-null
 * starting value: an empty string, a new empty list or a new EmpresaDTO. The only member left null
 * is Nascimento, so callers can read strings and iterate lists without null checks. Numbers start
 * at 0 and flags at false. Nothing here loads data or keeps members in step with each other, so
 * whoever fills the object sets each field.
 */
namespace PontoApp.Model
{
    using System.Collections.Generic;

    public class ColaboradorDTO
    {
        public string ClienteId { get; set; }
        public int EmpresaId { get; set; }
        /// <summary>
        /// Empresa and EmpresaId are stored separately. Nothing here copies EmpresaId into
        /// Empresa.EmpresaId or the reverse, so after construction both are 0, and later
        /// assignments can leave them holding different ids.
        /// </summary>
        public EmpresaDTO Empresa { get; set; }
        public int ColaboradorId { get; set; }
        public string Matricula { get; set; }
        public string Nome { get; set; }        
        public System.DateTime? Nascimento { get; set; }
        public string Cpf { get; set; }
        public string Pis { get; set; }
        public string Email { get; set; }
        public bool Ativo { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool AlterarSenha { get; set; }
        public bool DarkMode { get; set; }        

        public bool AlterarFotografia { get; set; }
        public string NomeArquivoDeFotografia { get; set; }
        /// <summary>
        /// This date is non-nullable, so an unset date is the value Constants.DATA_VAZIA, assigned
        /// in the constructor, not null; compare against that constant to test whether a photo date
        /// was set.
        /// </summary>
        public System.DateTime DataArquivoDeFotografia { get; set; }
        /// <summary>
        /// Each requirement has an int Exigencia* member next to a bool member, for example
        /// ExigenciaFotografia and ExigeFotografia. This class never derives one from the other, so
        /// filling only one of a pair leaves the other at its default of 0 or false.
        /// </summary>
        public int ExigenciaFotografia { get; set; }
        public bool ExigeFotografia { get; set; }
        public int ExigenciaReconhecimentoFacial { get; set; }
        public bool ExigeReconhecimentoFacial { get; set; }
        public int ExigenciaGeoLocalizacao { get; set; }
        public bool ExigeGeoLocalizacao { get; set; }
        public int ExigenciaDistancia { get; set; }
        public bool ExigeDistancia { get; set; }
        public int ExigenciaReceberComprovantePorEmail { get; set; }
        public bool ReceberComprovantePorEmail { get; set; }
        public int ExigenciaSairAoRegistrarPonto { get; set; }
        public bool SairAoRegistrarPonto { get; set; }

        //
        // Informações utilizadas para APP
        //
        public List<PontoDeColetaDTO> PontosDeColeta { get; set; }
        /// <summary>
        /// Departamentos and DepartamentosSobResponsabilidade, like Setores and
        /// SetoresSobResponsabilidade, are independent lists; nothing here keeps one a subset of
        /// the other.
        /// </summary>
        public List<DepartamentoDTO> Departamentos { get; set; }
        public List<DepartamentoDTO> DepartamentosSobResponsabilidade { get; set; }
        public List<SetorDTO> Setores { get; set; }
        public List<SetorDTO> SetoresSobResponsabilidade { get; set; }

        public bool ConsultarPonto { get; set; }
        public bool RegistrarPonto { get; set; }
        public bool JustificarPonto { get; set; }
        public bool ImprimirPonto { get; set; }

        public int ExigenciaRegistrarPontoApp { get; set; }
        public bool RegistrarPontoApp { get; set; }
        public int ExigenciaRegistrarPontoWeb { get; set; }
        public bool RegistrarPontoWeb { get; set; }
        public int ExigenciaRegistrarJustificativaApp { get; set; }
        public bool RegistrarJustificativaApp { get; set; }
        public int ExigenciaRegistrarJustificativaWeb { get; set; }
        public bool RegistrarJustificativaWeb { get; set; }

        /// <summary>
        /// Unlike the DTO lists above, the permission list holds PerfilDeAcessoPermissaoDB items
        /// directly.
        /// </summary>
        public List<PerfilDeAcessoPermissaoDB> Permissoes { get; set; }
        public bool Fabricante { get; set; }
        public bool Administrador { get; set; }
        public bool TI { get; set; }
        public bool Manutencao { get; set; }
        public bool Comum { get; set; }
        public bool ResponsavelPorDepartamento { get; set; }
        public bool ResponsavelPorSetor { get; set; }
        /// <summary>
        /// Responsavel is its own flag; nothing in this class sets it from
        /// ResponsavelPorDepartamento or ResponsavelPorSetor.
        /// </summary>
        public bool Responsavel { get; set; }
        public bool Externo { get; set; }

        public ColaboradorDTO()
        {
            ClienteId = string.Empty;
            EmpresaId = 0;
            // A fresh EmpresaDTO from its parameterless constructor: id 0, an empty name and all
            // flags false.
            Empresa = new EmpresaDTO();
            ColaboradorId = 0;
            Matricula = string.Empty;
            Nome = string.Empty;            
            Cpf = string.Empty;
            Pis = string.Empty;            
            Email = string.Empty;
            Ativo = false;
            Usuario = string.Empty;
            Senha = string.Empty;
            AlterarSenha = false;
            DarkMode = false;

            AlterarFotografia = false;
            NomeArquivoDeFotografia = string.Empty;
            DataArquivoDeFotografia = Constants.DATA_VAZIA;
            ExigenciaFotografia = 0;
            ExigeFotografia = false;
            ExigenciaReconhecimentoFacial = 0;
            ExigeReconhecimentoFacial = false;
            ExigenciaGeoLocalizacao = 0;
            ExigeGeoLocalizacao = false;
            ExigenciaDistancia = 0;
            ExigeDistancia = false;
            ExigenciaReceberComprovantePorEmail = 0;
            ReceberComprovantePorEmail = false;
            ExigenciaSairAoRegistrarPonto = 0;
            SairAoRegistrarPonto = false;

            // Lists start empty rather than null, so a collaborator with no departments or sectors
            // yields Count 0 and foreach runs zero times.
            PontosDeColeta = new List<PontoDeColetaDTO>();
            Departamentos = new List<DepartamentoDTO>();
            DepartamentosSobResponsabilidade = new List<DepartamentoDTO>();
            Setores = new List<SetorDTO>();
            SetoresSobResponsabilidade = new List<SetorDTO>();

            ConsultarPonto = false;
            RegistrarPonto = false;
            JustificarPonto = false;
            ImprimirPonto = false;                               
            ExigenciaRegistrarPontoApp = 0;
            RegistrarPontoApp = false;
            ExigenciaRegistrarPontoWeb = 0;
            RegistrarPontoWeb = false;
            ExigenciaRegistrarJustificativaApp = 0;
            RegistrarJustificativaApp = false;
            ExigenciaRegistrarJustificativaWeb = 0;
            RegistrarJustificativaWeb = false;
            
            Permissoes = new List<PerfilDeAcessoPermissaoDB>();
            Fabricante = false;
            Administrador = false;
            TI = false;
            Manutencao = false;
            Comum = false;
            ResponsavelPorDepartamento = false;
            ResponsavelPorSetor = false;
            Responsavel = false;
            Externo = false;
        }
    }
}
