using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    /// <summary>
    /// Tabela contendo os colaboradores
    /// </summary>
    [Table("PTO_COLABORADOR")]
    public class ColaboradorDB : IBaseEntity
    {
        #region Propriedades

        /// <summary>
        /// Id da empresa
        /// </summary>
        [Column("EMP_N_ID", Order = 1)]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Objeto empresa associado a chave estrangeira "EMP_N_ID"
        /// </summary>
        public EmpresaDB Empresa { get; set; }

        /// <summary>
        /// Id do colaborador
        /// </summary>
        [Column("COL_N_ID", Order = 2)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ColaboradorId { get; set; }

        /// <summary>
        /// Matrícula do colaborador
        /// </summary>
        [Column("COL_C_MATRICULA", Order = 3)]
        [Display(Name = "Matrícula", Prompt = "Informe a matrícula.", Description = "Matrícula do colaborador.")]
        public string Matricula { get; set; }

        /// <summary>
        /// Nome do Colaborador
        /// </summary>
        [Column("COL_C_NOME", Order = 4)]
        [MaxLength(100, ErrorMessage = "Nome campo deve conter no máximo 50 caracteres")]
        [Required(ErrorMessage = "Nome é obrigatório")]
        [Display(Name = "Nome", Prompt = "Informe a nome.", Description = "Nome do colaborador.")]
        public string Nome { get; set; }

        /// <summary>
        /// Data de Nascimento do colaborador
        /// </summary>
        [Column("COL_D_NASCIMENTO", Order = 5)]
        [Display(Name = "Data de nascimento", Prompt = "Informe a data de nascimento.", Description = "Data de nascimento do colaborador.")]
        public DateTime? Nascimento { get; set; }

        /// <summary>
        /// CPF do colaborador
        /// </summary>
        [Column("COL_C_CPF", Order = 6)]
        [Required(ErrorMessage = "CPF é obrigatório")]
        [Display(Name = "CPF", Prompt = "Informe o cpf.", Description = "CPF do colaborador.")]
        public string Cpf { get; set; }

        /// <summary>
        /// PIS do colaborador
        /// </summary>
        [Column("COL_C_PIS", Order = 7)]
        [Display(Name = "PIS", Prompt = "Informe o pis.", Description = "PIS do colaborador.")]
        public string Pis { get; set; }

        /// <summary>
        /// E-mail do colaborador
        /// </summary>
        [Column("COL_C_EMAIL", Order = 8)]
        [MaxLength(100, ErrorMessage = "E-mail deve conter no máximo 100 caracteres")]
        [Display(Name = "E-mail", Prompt = "Informe o email.", Description = "E-mail do colaborador.")]
        public string Email { get; set; }

        /// <summary>
        /// Indica se o colaborador é externo
        /// </summary>
        [Column("COL_B_EXTERNO", Order = 15)]
        [Display(Name = "Externo ?")]
        public bool Externo { get; set; }

        /// <summary>
        /// Indica se o colaborador é fabricante
        /// </summary>
        [Column("COL_B_FABRICANTE", Order = 20)]
        [Display(Name = "Fabricante ?")]
        public bool Fabricante { get; set; }

        /// <summary>
        /// Indica se o colaborador é administrador
        /// </summary>
        [Column("COL_B_ADMINISTRADOR", Order = 19)]
        [Display(Name = "Administrador ?")]
        public bool Administrador { get; set; }

        /// <summary>
        /// Indica se o colaborador é ti
        /// </summary>
        [Column("COL_B_TI", Order = 19)]
        [Display(Name = "TI ?")]
        public bool TI { get; set; }

        /// <summary>
        /// Indica se o colaborador pode alterar o sistema
        /// </summary>
        [Column("COL_B_MANUTENCAO", Order = 18)]
        [Display(Name = "Manutenção no Sistema ?")]
        public bool Manutencao { get; set; }

        /// <summary>
        /// Indica se o colaborador é responsável por algum departamento
        /// </summary>
        [Column("COL_B_DEPARTAMENTO", Order = 16)]
        [Display(Name = "Responsável por Departamento ?")]
        public bool ResponsavelDepartamento { get; set; }

        /// <summary>
        /// Indica se o colaborador é responsável por algum setor
        /// </summary>
        [Column("COL_B_SETOR", Order = 17)]
        [Display(Name = "Responsável por Setor ?")]
        public bool ResponsavelSetor { get; set; }

        /// <summary>
        /// Indica se fotografia é exigida
        /// </summary>
        [Column("COL_B_PONTO_EXIGEFOTOGRAFIA", Order = 9)]
        [Display(Name = "Exige fotografia ?")]
        public bool ExigeFotografia { get; set; }

        /// <summary>
        /// Exigencia se fotografia é exigida
        /// 0 Nunca exigir
        /// 1 Exigir no início ou início e final do expediente
        /// 2 Exigir sempre
        /// </summary>
        [Column("COL_N_PONTO_EXIGEFOTOGRAFIA", Order = 9)]
        public int ExigenciaFotografia { get; set; }

        /// <summary>
        /// Indica se reconhecimento facial é exigida
        /// </summary>
        [Column("COL_B_PONTO_EXIGERECONHECIMENTOFACIAL", Order = 10)]
        [Display(Name = "Exige reconhecimento facial ?")]
        public bool ExigeReconhecimentoFacial { get; set; }

        /// <summary>
        /// Exigencia se reconhecimento facial é exigida
        /// </summary>
        [Column("COL_N_PONTO_EXIGERECONHECIMENTOFACIAL", Order = 10)]
        public int ExigenciaReconhecimentoFacial { get; set; }

        /// <summary>
        /// Indica se geolocalização é exigida
        /// </summary>
        [Column("COL_B_PONTO_EXIGEGEOLOCALIZACAO", Order = 11)]
        [Display(Name = "Exige localização ?")]
        public bool ExigeGeoLocalizacao { get; set; }

        /// <summary>
        /// Exigencia se geolocalização é exigida
        /// </summary>
        [Column("COL_N_PONTO_EXIGEGEOLOCALIZACAO", Order = 11)]
        public int ExigenciaGeoLocalizacao { get; set; }

        /// <summary>
        /// Indica se distancia é exigida
        /// </summary>
        [Column("COL_B_PONTO_EXIGEDISTANCIA", Order = 12)]
        [Display(Name = "Exige distância ?")]
        public bool ExigeDistancia { get; set; }

        /// <summary>
        /// Exigencia se distancia é exigida
        /// </summary>
        [Column("COL_N_PONTO_EXIGEDISTANCIA", Order = 12)]
        public int ExigenciaDistancia { get; set; }

        /// <summary>
        /// Indica se colaborador pode consultar ponto
        /// </summary>
        [Column("COL_B_PONTO_CONSULTA", Order = 12)]
        [Display(Name = "Pode consultar ponto ?")]
        public bool ConsultarPonto { get; set; }

        /// <summary>
        /// Indica se colaborador pode registrar ponto
        /// </summary>
        [Column("COL_B_PONTO_REGISTRO", Order = 12)]
        [Display(Name = "Pode registrar ponto ?")]
        public bool RegistrarPonto { get; set; }

        /// <summary>
        /// Indica se colaborador pode registrar justificativa
        /// </summary>
        [Column("COL_B_PONTO_JUSTIFICATIVA", Order = 12)]
        [Display(Name = "Pode justificar ponto ?")]
        public bool JustificarPonto { get; set; }

        /// <summary>
        /// Indica se colaborador pode imprimir ponto
        /// </summary>
        [Column("COL_B_PONTO_IMPRESSAO", Order = 12)]
        [Display(Name = "Pode imprimir ponto ?")]
        public bool ImprimirPonto { get; set; }

        /// <summary>
        /// Indica se colaborador pode registrar ponto no app
        /// </summary>
        [Column("COL_B_PONTO_APP", Order = 12)]
        [Display(Name = "Pode registrar ponto pelo applicativo ?")]
        public bool RegistrarPontoApp { get; set; }

        /// <summary>
        /// Exigencia se colaborador pode registrar ponto no app
        /// </summary>
        [Column("COL_N_PONTO_APP", Order = 12)]
        public int ExigenciaRegistrarPontoApp { get; set; }

        /// <summary>
        /// Indica se colaborador pode registrar ponto no web
        /// </summary>
        [Column("COL_B_PONTO_WEB", Order = 12)]
        [Display(Name = "Pode registrar ponto pela web ?")]
        public bool RegistrarPontoWeb { get; set; }

        /// <summary>
        /// Exigencia se colaborador pode registrar ponto no web
        /// </summary>
        [Column("COL_N_PONTO_WEB", Order = 12)]
        public int ExigenciaRegistrarPontoWeb { get; set; }

        /// <summary>
        /// Indica se colaborador pode registrar justificativa no app
        /// </summary>
        [Column("COL_B_JUSTIFICATIVA_APP", Order = 12)]
        [Display(Name = "Pode registrar justificativa pelo applicativo ?")]
        public bool RegistrarJustificativaApp { get; set; }

        /// <summary>
        /// Exigencia se colaborador pode registrar justificativa no app
        /// </summary>
        [Column("COL_N_JUSTIFICATIVA_APP", Order = 12)]
        public int ExigenciaRegistrarJustificativaApp { get; set; }

        /// <summary>
        /// Indica se colaborador pode registrar justificativa no web
        /// </summary>
        [Column("COL_B_JUSTIFICATIVA_WEB", Order = 12)]
        [Display(Name = "Pode registrar justificativa pela web ?")]
        public bool RegistrarJustificativaWeb { get; set; }

        /// <summary>
        /// Exigencia se colaborador pode registrar justificativa no web
        /// </summary>
        [Column("COL_N_JUSTIFICATIVA_WEB", Order = 12)]
        public int ExigenciaRegistrarJustificativaWeb { get; set; }

        /// <summary>
        /// Indica que colaborador pode receber comprovante de ponto por email
        /// </summary>
        [Column("COL_B_PONTO_EMAIL", Order = 12)]
        [Display(Name = "Pode receber comprovante de ponto por email ?")]
        public bool ReceberComprovantePorEmail { get; set; }

        /// <summary>
        /// Indica que colaborador pode receber comprovante de ponto por email
        /// 0 Não receber
        /// 1 Recebe mensagem SMS com link
        /// 2 Recebe e-mail com comprovante
        /// 3 Recebe os dois links
        /// 4 Exibe tela de escolha para o usuário
        /// </summary>
        [Column("COL_N_PONTO_EMAIL", Order = 12)]
        public int ExigenciaReceberComprovantePorEmail { get; set; }

        /// <summary>
        /// Indica se colaborador pode alterar sua fotografia
        /// </summary>
        [Column("COL_B_FOTOGRAFIA", Order = 12)]
        [Display(Name = "Pode alterar fotografia de perfil ?")]
        public bool AlterarFotografia { get; set; }

        /// <summary>
        /// Indica se colaborador pode alterar sua senha
        /// </summary>
        [Column("COL_B_SENHA", Order = 12)]
        [Display(Name = "Pode alterar senha ?")]
        public bool AlterarSenha { get; set; }

        /// <summary>
        /// Id do departamento
        /// </summary>
        [NotMapped]
        public int DepartamentoId { get; set; }

        /// <summary>
        /// Lista de departamentos do colaborador
        /// </summary>
        public List<ColaboradorDepartamentoDB> Departamentos { get; set; }

        /// <summary>
        /// Id do setor
        /// </summary>
        [NotMapped]
        public int SetorId { get; set; }

        /// <summary>
        /// Lista de setores do colaborador
        /// </summary>
        public List<ColaboradorSetorDB> Setores { get; set; }

        /// <summary>
        /// Nome dos Departamentos do colaborador
        /// </summary>
        [NotMapped]
        public string DepartamentosNomes { get; set; } = string.Empty;

        /// <summary>
        /// Nome dos Setores do colaborador
        /// </summary>
        [NotMapped]
        public string SetoresNomes { get; set; } = string.Empty;

        /// <summary>
        /// Usuario de acesso ao sistema
        /// </summary>
        [Column("COL_C_USUARIO", Order = 13)]
        [Display(Name = "Usuário", Prompt = "Informe o usuário.", Description = "Usuário.")]
        public string Usuario { get; set; }

        /// <summary>
        /// Senha de acesso ao sistema
        /// </summary>
        [Column("COL_C_SENHA", Order = 14)]
        [Display(Name = "Senha", Prompt = "Informe a senha.", Description = "Senha.")]
        public string Senha { get; set; }

        /// <summary>
        /// Indica se o colaborador usa o modo escuro
        /// </summary>
        [Column("COL_B_DARK", Order = 15)]
        public bool DarkMode { get; set; }

        /// <summary>
        /// Confirmacao da senha de acesso ao sistema
        /// </summary>
        [NotMapped]
        public string ConfirmacaoDaSenha { get; set; } = string.Empty;

        /// <summary>
        /// Indica se deve sair do app ao registrar ponto
        /// </summary>
        [Column("COL_B_SAIRAOREGISTRARPONTO", Order = 16)]
        [Display(Name = "Sair ao registrar ponto ?")]
        public bool SairAoRegistrarPonto { get; set; }

        /// <summary>
        /// Exigencia ao sair do app ao registrar ponto
        /// 0 Sair sem sincronizar
        /// 1 Sair após sincronização
        /// 2 Perguntar após sincronização
        /// </summary>
        [Column("COL_N_SAIRAOREGISTRARPONTO", Order = 17)]
        public int ExigenciaSairAoRegistrarPonto { get; set; }

        /// <summary>
        /// Indica se colaborador está ativo
        /// </summary>
        [Column("COL_B_ATIVO", Order = 21)]
        [Display(Name = "Ativo ?")]
        public bool Ativo { get; set; }

        /// <summary>
        /// Lista de departamentos que este colaborador é responsável
        /// </summary>
        public List<DepartamentoColaboradorDB> ResponsavelDepartamentos { get; set; }

        /// <summary>
        /// Lista de setores que este colaborador é responsável
        /// </summary>
        public List<SetorColaboradorDB> ResponsavelSetores { get; set; }

        /// <summary>
        /// Foto no perfil do colaborador
        /// </summary>
        [NotMapped]
        public byte[] FotografiaPerfil { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// Nome do arquivo de fotografia do colaborador
        /// </summary>
        [NotMapped]
        public string NomeArquivoDeFotografia => EmpresaId.ToString("000") + "_" + ColaboradorId.ToString("00000") + ".jpg";

        /// <summary>
        /// Data do arquivo de fotografia do colaborador
        /// </summary>
        [NotMapped]
        public DateTime DataArquivoDeFotografia { get; set; }

        /// <summary>
        /// Lista de permissões pelo perfil ou departamento
        /// </summary>
        [NotMapped]
        public List<PerfilDeAcessoPermissaoDB> Permissoes { get; set; }

        /// <summary>
        /// Coluna de controle de log
        /// </summary>
        [Column("LOG_D_INCLUSAO", Order = 100)]
        [Display(Name = "Data de inclusão")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime DataInclusao { get; set; }

        /// <summary>
        /// Coluna de controle de log
        /// </summary>
        [Column("LOG_C_INCLUSAO", Order = 101)]
        [Display(Name = "Usuário de inclusão")]
        [StringLength(256)]
        public string UsuarioInclusao { get; set; }

        /// <summary>
        /// Coluna de controle de log
        /// </summary>
        [Column("LOG_D_ALTERACAO", Order = 102)]
        [Display(Name = "Data de alteração")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime DataAlteracao { get; set; }

        /// <summary>
        /// Coluna de controle de log
        /// </summary>
        [Column("LOG_C_ALTERACAO", Order = 103)]
        [Display(Name = "Usuário de alteração")]
        [StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        /// <summary>
        /// Coluna de controle de exclusão
        /// </summary>
        [Column("LOG_D_EXCLUSAO", Order = 104)]
        [Display(Name = "Data de exclusão")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime? DataExclusao { get; set; }

        /// <summary>
        /// Coluna de controle de exclusão
        /// </summary>
        [Column("LOG_C_EXCLUSAO", Order = 105)]
        [Display(Name = "Usuário de exclusão")]
        [StringLength(256)]
        public string UsuarioExclusao { get; set; }


        /// <summary>
        /// Shared defaults for both constructors. Booleans start false, strings empty, every
        /// Exigencia code 2 and Ativo true. Some members are not touched and keep the language
        /// default (null, 0 or false): Nascimento, DepartamentoId, SetorId, Fabricante, DarkMode,
        /// the Consultar/Registrar/Justificar/Imprimir/Alterar flags and all the lists.
        /// DepartamentosNomes, SetoresNomes, ConfirmacaoDaSenha and FotografiaPerfil already have
        /// property initializers, which run before the constructor body.
        /// </summary>
        private void Initialize()
        {
            this.EmpresaId = 0;
            this.Empresa = null;
            // Starts at 0. NomeArquivoDeFotografia pads EmpresaId to 3 digits and ColaboradorId to
            // 5, so EmpresaId 7 with this value gives 007_00000.jpg. Wider numbers are not
            // truncated: ColaboradorId 123456 gives 007_123456.jpg.
            this.ColaboradorId = 0;
            // Empty rather than null. Nome and Cpf carry [Required], which rejects empty strings
            // by default, so a default instance fails validation until both are set.
            this.Matricula = string.Empty;
            this.Nome = string.Empty;
            this.Cpf = string.Empty;
            this.Pis = string.Empty;
            this.Email = string.Empty;
            this.ExigeFotografia = false;
            this.ExigeReconhecimentoFacial = false;
            this.ExigeGeoLocalizacao = false;
            this.ExigeDistancia = false;
            this.SairAoRegistrarPonto = false;
            this.ReceberComprovantePorEmail = false;
            this.RegistrarPontoApp = false;
            this.RegistrarPontoWeb = false;
            this.RegistrarJustificativaApp = false;
            this.RegistrarJustificativaWeb = false;
            // Per the ExigenciaFotografia codes, 2 means always require a photo. The bool
            // ExigeFotografia above stays false; the two are set independently.
            this.ExigenciaFotografia = 2;
            this.ExigenciaReconhecimentoFacial = 2;
            this.ExigenciaGeoLocalizacao = 2;
            this.ExigenciaDistancia = 2;
            // Per the ExigenciaSairAoRegistrarPonto codes, 2 means ask after synchronising.
            this.ExigenciaSairAoRegistrarPonto = 2;
            // Per the ExigenciaReceberComprovantePorEmail codes, 2 means send the receipt by
            // e-mail.
            this.ExigenciaReceberComprovantePorEmail = 2;
            // These fields document no codes on their properties; they get the same default 2 as
            // the documented ones.
            this.ExigenciaRegistrarPontoApp = 2;
            this.ExigenciaRegistrarPontoWeb = 2;
            this.ExigenciaRegistrarJustificativaApp = 2;
            this.ExigenciaRegistrarJustificativaWeb = 2;
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
            this.Externo = false;
            this.ResponsavelDepartamento = false;
            this.ResponsavelSetor = false;
            this.Administrador = false;
            this.TI = false;
            this.Manutencao = false;
            // New colaboradores start active.
            this.Ativo = true;
            this.DataArquivoDeFotografia = Constants.DATA_VAZIA;
            // A single read of local time, so inclusion, alteration and exclusion dates all start
            // identical.
            DateTime agora = DateTime.Now;
            this.DataInclusao = agora;
            this.UsuarioInclusao = string.Empty;
            this.DataAlteracao = agora;
            this.UsuarioAlteracao = string.Empty;
            this.DataExclusao = agora;
            this.UsuarioExclusao = string.Empty;
        }

        /// <summary>
        /// Construtor para inicializar com valores padrão quando não
        /// houver entrada de dados durante a criação
        /// </summary>
        public ColaboradorDB()
        {
            // Used when no source data is given; Initialize lists which fields get defaults.
            Initialize();
        }

        /// <summary>
        /// Construtor para inicializar colaborador através dos dados
        /// recebidos na importação
        /// </summary>
        public ColaboradorDB(ColaboradorImportacaoDB colaborador)
        {
            // Initialize runs first so fields the import does not carry keep their defaults rather
            // than type defaults. These include the Exigencia codes, Usuario, Senha and Ativo.
            Initialize();

            this.EmpresaId = colaborador.EmpresaId;
            this.Empresa = null;
            // Taken from the import unchanged. For example, EmpresaId 7 and ColaboradorId 42 give
            // the photo name 007_00042.jpg.
            this.ColaboradorId = colaborador.ColaboradorId;
            this.Matricula = colaborador.Matricula;
            this.Nome = colaborador.Nome;
            // Initialize leaves Nascimento null, so this line alone decides its value.
            this.Nascimento = DateTimeHelper.ObtemData(colaborador.Nascimento);
            this.Cpf = colaborador.Cpf;
            this.Pis = colaborador.Pis;
            this.Email = colaborador.Email;
            // The id arrives as text. Null or "" gives 0 and "12" gives 12. Whitespace-only or
            // non-numeric text throws FormatException, and a value beyond Int32 throws
            // OverflowException, aborting the whole construction.
            this.DepartamentoId = !string.IsNullOrEmpty(colaborador.DepartamentoId) ? Convert.ToInt32(colaborador.DepartamentoId) : 0;
            // Same conversion rules as DepartamentoId above.
            this.SetorId = !string.IsNullOrEmpty(colaborador.SetorId) ? Convert.ToInt32(colaborador.SetorId) : 0;
        }

        #endregion
    }
}
