using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    /// <summary>
    /// Entidade de registros de ponto.
    /// </summary>
    [Table("PTO_PONTO")]
    public class RegistroDePontoDB : IBaseEntity
    {
        /// <summary>
        /// Identificador de empresa.
        /// </summary>
        [Column("EMP_N_ID", Order = 1)]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Relacionamento de empresa.
        /// </summary>
        public EmpresaDB Empresa { get; set; }

        /// <summary>
        /// Identificador do ponto de coleta.
        /// </summary>
        [Column("PC_N_ID", Order = 2)]
        [Required(ErrorMessage = "Identificador do Ponto de Coleta é obrigatório")]
        public int PontoDeColetaId { get; set; }

        /// <summary>
        /// Relacionamento de ponto de coleta.
        /// </summary>
        public PontoDeColetaDB PontoDeColeta { get; set; }

        /// <summary>
        /// Nome do Ponto de Coleta.
        /// </summary>
        [Column("PTO_C_NOMEPC", Order = 16)]
        public string PontoDeColetaNome { get; set; }

        /// <summary>
        /// Latitude do Ponto de Coleta.
        /// </summary>
        [Column("PTO_N_LATITUDEPC", Order = 17)]
        public double PontoDeColetaLatitude { get; set; }

        /// <summary>
        /// Longitude do Ponto de Coleta.
        /// </summary>
        [Column("PTO_N_LONGITUDEPC", Order = 18)]
        public double PontoDeColetaLongitude { get; set; }

        /// <summary>
        /// Raio a partir das coordenadas do Ponto de Coleta.
        /// </summary>
        [Column("PTO_N_RAIOPC", Order = 19)]
        public double PontoDeColetaRaio { get; set; }

        /// <summary>
        /// Identificador de colaborador da empresa.
        /// </summary>
        [Column("COL_N_ID", Order = 3)]
        [Required(ErrorMessage = "Identificador do Colaborador é obrigatório")]
        public int ColaboradorId { get; set; }

        /// <summary>
        /// Relacionamento de colaborador da empresa.
        /// </summary>
        public ColaboradorDB Colaborador { get; set; }

        /// <summary>
        /// Identificador de registro de ponto.
        /// </summary>
        [Column("PTO_N_ID", Order = 4)]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RegistroDePontoId { get; set; }

        /// <summary>
        /// Origem do registro de ponto (integração com equipamento ou manual. Aconselhamos que as integrações com controladoras físicas envie este campo em todos os apontamentos)
        /// </summary>
        [Column("PTO_N_ORIGEM", Order = 5)]
        [Required(ErrorMessage = "Origem é obrigatória")]
        public OrigemRegistroDePonto Origem { get; set; }

        /// <summary>
        /// Tipo de registro de ponto.
        /// </summary>
        [Column("PTO_N_TIPO", Order = 6)]
        [Required(ErrorMessage = "Tipo é obrigatório")]
        public TipoRegistroDePonto Tipo { get; set; }

        /// <summary>
        /// Data do registro de ponto.
        /// </summary>
        [Column("PTO_D_DATA", Order = 7)]
        [DataType(DataType.DateTime)]
        [Display(Name = "Data")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        [Required(ErrorMessage = "Data é obrigatória")]
        public DateTime Data { get; set; }

        /// <summary>
        /// Justificativa para registro de ponto.
        /// </summary>
        [Column("PTO_C_JUSTIFICATIVA", Order = 8)]
        [MaxLength(100, ErrorMessage = "Justificativa deve conter no máximo 100 caracteres")]
        [MinLength(10, ErrorMessage = "Justificativa deve conter no mínimo 10 caracteres")]
        [Display(Name = "Justificativa do ponto", Prompt = "Informe a justificativa.", Description = "Justificativa do ponto.")]
        public string Justificativa { get; set; }

        /// <summary>
        /// Autorizar ou reprovar a justificativa.
        /// </summary>
        [Column("PTO_N_JUSTIFICATIVA", Order = 9)]
        [Display(Name = "Justificativa autorizada ?")]
        public StatusDeJustificativaDePonto StatusJustificativa { get; set; }

        /// <summary>
        /// Data de aprovação ou reprovação da justificativa.
        /// </summary>
        [Column("LOG_D_JUSTIFICATIVA")]
        public DateTime? DataAprovacaoReprovacaoJustificativa { get; set; }

        /// <summary>
        /// Responsável pela aprovação ou reprovação da justificativa.
        /// </summary>
        [Column("LOG_C_JUSTIFICATIVA")]
        public string ResponsavelAprovacaoReprovacaoJustificativa { get; set; }

        /// <summary>
        /// Observação da aprovação ou reprovação da justificativa.
        /// </summary>
        [Column("LOG_C_OBSERVACAOJUSTIFICATIVA")]
        public string ObservacaoAprovacaoReprovacaoJustificativa { get; set; }

        /// <summary>
        /// Latitude do registro de ponto.
        /// </summary>
        [Column("PTO_N_LATITUDE", Order = 10)]
        public double Latitude { get; set; }

        /// <summary>
        /// Longitude do registro de ponto.
        /// </summary>
        [Column("PTO_N_LONGITUDE", Order = 11)]
        public double Longitude { get; set; }

        /// <summary>
        /// Se o ponto do colaborador precisa de uma fotografia.
        /// </summary>
        [Column("PTO_B_EXIGEFOTOGRAFIA", Order = 12)]
        public bool ExigeFotografia { get; set; }

        /// <summary>
        /// Se o ponto do colaborador precisa de uma reconhecimento facial.
        /// </summary>
        [Column("PTO_B_EXIGERECONHECIMENTOFACIAL", Order = 13)]
        public bool ExigeReconhecimentoFacial { get; set; }

        /// <summary>
        /// Se o ponto do colaborador precisa de uma geolocalização.
        /// </summary>
        [Column("PTO_B_EXIGEGEOLOCALIZACAO", Order = 14)]
        public bool ExigeGeoLocalizacao { get; set; }

        /// <summary>
        /// Se o ponto do colaborador precisa de uma distancia mínima do ponto de coleta.
        /// </summary>
        [Column("PTO_B_EXIGEDISTANCIA", Order = 15)]
        public bool ExigeDistancia { get; set; }

        /// <summary>
        /// Se o comprovante do ponto deve ser enviado por e-mail.
        /// </summary>
        [Column("PTO_B_EMAIL", Order = 16)]
        public bool ComprovantePorEmail { get; set; }

        /// <summary>
        /// Erros com envio do comprovante para e-mail do colaborador.
        /// </summary>
        [NotMapped]
        public string ErroNoComprovantePorEmail { get; set; } = string.Empty;

        /// <summary>
        /// Relacionamento de ponto que foi enviado por e-mail.
        /// </summary>
        public RegistroDePontoEmailDB ComprovanteEmail { get; set; }

        /// <summary>
        /// Imagem da fotografia do registro de ponto.
        /// </summary>
        [NotMapped]
        public byte[] ImagemFotografia { get; set; } = new byte[0];

        /// <summary>
        /// Relacionamento de registro de fotografia.
        /// </summary>
        public RegistroDePontoFotografiaDB Fotografia { get; set; }

        /// <summary>
        /// Imagem da geolocalização do registro de ponto.
        /// </summary>
        [NotMapped]
        public byte[] ImagemGeolocalizacao { get; set; } = new byte[0];

        /// <summary>
        /// Relacionamento de Geolocalizacao.
        /// </summary>
        public RegistroDePontoGeolocalizacaoDB Geolocalizacao { get; set; }

        /// <summary>
        /// Flag para indicar se a anotação deve ser exibida
        /// </summary>
        [NotMapped]
        public bool ExibirAnotacao;

        /// <summary>
        /// Identificador de departamento.
        /// </summary>
        [Column("DEP_N_ID", Order = 16)]
        public int DepartamentoId { get; set; }

        /// <summary>
        /// Navigation paired with DepartamentoId by name, so DEP_N_ID serves as its foreign key.
        /// DepartamentoId is a non-nullable int, so by convention the relation is required.
        /// </summary>
        public DepartamentoDB Departamento { get; set; }

        /// <summary>
        /// Identificador de setor.
        /// </summary>
        [Column("SET_N_ID", Order = 17)]
        public int SetorId { get; set; }

        /// <summary>
        /// Navigation paired with SetorId by name, so SET_N_ID serves as its foreign key. SetorId
        /// is a non-nullable int, so by convention the relation is required.
        /// </summary>
        public SetorDB Setor { get; set; }

        /// <summary>
        /// Anotações feitas pelo moderador ou pelo sistema
        /// </summary>
       public List<RegistroDePontoAnotacaoDB> Anotacoes { get; set; }

        /// <summary>
        /// Data de inclusão da entidade.
        /// </summary>
        [Column("LOG_D_INCLUSAO", Order = 100)]
        [Display(Name = "Data de inclusão")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime DataInclusao { get; set; }

        /// <summary>
        /// Usuário de inclusão da entidade.
        /// </summary>
        [Column("LOG_C_INCLUSAO", Order = 101)]
        [Display(Name = "Usuário de inclusão")]
        [StringLength(256)]
        public string UsuarioInclusao { get; set; }

        /// <summary>
        /// Data de alteração da entidade.
        /// </summary>
        [Column("LOG_D_ALTERACAO", Order = 102)]
        [Display(Name = "Data de alteração")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime DataAlteracao { get; set; }

        /// <summary>
        /// Usuário de alteração da entidade.
        /// </summary>
        [Column("LOG_C_ALTERACAO", Order = 103)]
        [Display(Name = "Usuário de alteração")]
        [StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        /// <summary>
        /// Data de exclusão da entidade.
        /// </summary>
        [Column("LOG_D_EXCLUSAO", Order = 104)]
        [Display(Name = "Data de exclusão")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime? DataExclusao { get; set; }

        /// <summary>
        /// Usuário de exclusão da entidade.
        /// </summary>
        [Column("LOG_C_EXCLUSAO", Order = 105)]
        [Display(Name = "Usuário de exclusão")]
        [StringLength(256)]
        public string UsuarioExclusao { get; set; }

        /// <summary>
        /// Data selecionada por filtro para ajustar os pontos
        /// </summary>
        [NotMapped]
        public DateTime? DataSelecionada { get; set; }

        /// <summary>
        /// Horario selecionado por filtro para ajustar os pontos
        /// </summary>
        [NotMapped]
        public string HorarioSelecionado { get; set; }

        /// <summary>
        /// Inicializa propriedades.
        /// </summary>
        void Initialize()
        {
            // Defaults for a new, unsaved record. An id of zero means unset. For RegistroDePontoId
            // this leaves the identity column to generate the key on insert.
            EmpresaId = 0;
            PontoDeColetaId = 0;
            // The collection point name, coordinates and radius are columns of this table,
            // separate from the PontoDeColeta navigation, so they start blank here. Neither
            // constructor fills them.
            PontoDeColetaNome = string.Empty;
            PontoDeColetaLatitude = 0.00;
            PontoDeColetaLongitude = 0.00;
            PontoDeColetaRaio = 0.00;
            ColaboradorId = 0;
            RegistroDePontoId = 0;
            // The import constructor overwrites both of these with the values from the import row.
            Origem = OrigemRegistroDePonto.Nenhuma;
            Tipo = TipoRegistroDePonto.Nenhum;
            // Local time from DateTime.Now, not UTC. The import constructor replaces it with the
            // date built from the import row.
            Data = DateTime.Now;
            Justificativa = string.Empty;
            // Starts as SemJustificativa with empty text. Neither constructor changes the status,
            // so a justification copied from an import row also stays in this status.
            StatusJustificativa = StatusDeJustificativaDePonto.SemJustificativa;
            ResponsavelAprovacaoReprovacaoJustificativa = string.Empty;
            ObservacaoAprovacaoReprovacaoJustificativa = string.Empty;
            // A 0,0 pair is a real point on the map, so a zero reading cannot be told apart from
            // "not captured" by value alone.
            Latitude = 0.00;
            Longitude = 0.00;
            // All requirement flags start false, and the import constructor never sets them.
            ExigeFotografia = false;
            ExigeReconhecimentoFacial = false;
            ExigeGeoLocalizacao = false;
            ExigeDistancia = false;
            // The image buffers are not mapped to columns. Empty arrays rather than null let
            // callers test Length without a null check.
            ImagemFotografia = new byte[0];
            ImagemGeolocalizacao = new byte[0];
            DepartamentoId = 0;
            SetorId = 0;
            ComprovantePorEmail = false;

            // A single clock read is shared by all audit dates so they hold the same instant.
            // Separate DateTime.Now calls could differ by some ticks.
            DateTime dataAtual = DateTime.Now;
            DataInclusao = dataAtual;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dataAtual;
            UsuarioAlteracao = string.Empty;
            DataExclusao = dataAtual;
            UsuarioExclusao = string.Empty;
        }

        /// <summary>
        /// Construtor.
        /// </summary>
        public RegistroDePontoDB()
        {
            // Materializing a row from the database also runs this, and the column values then
            // overwrite the defaults.
            Initialize();
        }

        /// <summary>
        /// Construtor.
        /// </summary>
        public RegistroDePontoDB(RegistroDePontoImportacaoDB registroDePonto)
        {
            // Initialize runs first so every field the import row lacks keeps its default:
            // collection point, coordinates, requirement flags, e-mail flag, department and
            // sector. A null argument fails on the first copy below.
            Initialize();

            EmpresaId = registroDePonto.EmpresaId;
            ColaboradorId = registroDePonto.ColaboradorId;
            // When the import row has no id yet, this is zero and the key stays unset for the
            // identity column.
            RegistroDePontoId = registroDePonto.RegistroDePontoId;
            Origem = registroDePonto.Origem;
            Tipo = registroDePonto.Tipo;
            // The date comes from the text fields Data and Horario, joined by
            // DateTimeHelper.ObtemDataHorario. The import's DataCompleta is not read here.
            Data = DateTimeHelper.ObtemDataHorario(registroDePonto.Data, registroDePonto.Horario);
            Justificativa = registroDePonto.Justificativa;
            // Audit fields come from the import row and replace the timestamps Initialize just
            // set. DataExclusao ends up null when the row's value is null.
            DataInclusao = registroDePonto.DataInclusao;
            UsuarioInclusao = registroDePonto.UsuarioInclusao;
            DataAlteracao = registroDePonto.DataAlteracao;
            UsuarioAlteracao = registroDePonto.UsuarioAlteracao;
            DataExclusao = registroDePonto.DataExclusao;
            UsuarioExclusao = registroDePonto.UsuarioExclusao;
        }
    }
}
