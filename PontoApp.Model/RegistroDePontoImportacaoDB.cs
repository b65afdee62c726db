/*
 * Maps one row of PTO_PONTO_IMPORTACAO, holding a ponto entry together with the colaborador's
 * matricula, name and PIS. The date and time are kept as the text columns Data and Horario,
 * alongside the separate DateTime column DataCompleta. Three NotMapped properties hold a source
 * line, its number and an invalid flag in memory only. The validation attributes supply the
 * messages shown when model validation fails. The constructor presets Origem to Importacao, Tipo
 * to Automatico and Novo to true, and it stamps the log dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PONTO_IMPORTACAO")]
    public class RegistroDePontoImportacaoDB : IBaseEntity
    {
        [Column("EMP_N_ID", Order = 1)]
        public int EmpresaId { get; set; }

        [Column("COL_N_ID", Order = 2)]
        public int ColaboradorId { get; set; }

        /// <summary>
        /// MaxLength is checked by model validation and also limits the column length in the
        /// mapping. For example, an 11-character matricula fails validation with the message given
        /// here.
        /// </summary>
        [Column("COL_C_MATRICULA", Order = 3)]
        [MaxLength(10, ErrorMessage = "Matrícula deve conter no máximo 10 caracteres")]
        [Required(ErrorMessage = "Matrícula é obrigatória")]
        [Display(Name = "Matrícula", Prompt = "Informe a matrícula.", Description = "Matrícula do colaborador.")]
        public string Matricula { get; set; }

        [Column("COL_C_NOME", Order = 4)]
        [MaxLength(100, ErrorMessage = "Nome campo deve conter no máximo 50 caracteres")]
        [Required(ErrorMessage = "Nome é obrigatório")]
        [Display(Name = "Nome", Prompt = "Informe a nome.", Description = "Nome do colaborador.")]
        public string Nome { get; set; }

        [Column("COL_C_PIS", Order = 7)]
        [MaxLength(12, ErrorMessage = "PIS deve conter no máximo 12 caracteres")]
        [Required(ErrorMessage = "CPF é obrigatório")]
        [Display(Name = "PIS", Prompt = "Informe o pis.", Description = "PIS do colaborador.")]
        public string Pis { get; set; }

        [Column("PTO_N_ID", Order = 2)]
        public int RegistroDePontoId { get; set; }

        [Column("PTO_N_ORIGEM", Order = 5)]
        [Required(ErrorMessage = "Origem é obrigatória")]
        public OrigemRegistroDePonto Origem { get; set; }

        [Column("PTO_N_TIPO", Order = 6)]
        [Required(ErrorMessage = "Tipo é obrigatório")]
        public TipoRegistroDePonto Tipo { get; set; }

        /// <summary>
        /// Data and Horario are stored as text and are not parsed in this class. Nothing here
        /// derives DataCompleta from them or keeps the three values consistent.
        /// </summary>
        [Column("PTO_C_DATA", Order = 7)]
        [Display(Name = "Data")]
        [Required(ErrorMessage = "Data é obrigatória")]
        public string Data { get; set; }

        [Column("PTO_C_HORARIO", Order = 7)]
        [Display(Name = "Horário")]
        [Required(ErrorMessage = "Horário é obrigatório")]
        public string Horario { get; set; }

        /// <summary>
        /// The display format shows day/month/year followed by 24-hour hours and minutes. The
        /// constructor does not set this property, so it starts at DateTime.MinValue.
        /// </summary>
        [Column("PTO_D_DATA", Order = 7)]
        [DataType(DataType.DateTime)]
        [Display(Name = "Data")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        [Required(ErrorMessage = "Data é obrigatória")]
        public DateTime DataCompleta { get; set; }

        /// <summary>
        /// With both attributes, a justificativa of 9 characters or of 101 characters fails
        /// validation, while anything from 10 to 100 characters passes.
        /// </summary>
        [Column("PTO_C_JUSTIFICATIVA", Order = 8)]
        [MaxLength(100, ErrorMessage = "Justificativa deve conter no máximo 100 caracteres")]
        [MinLength(10, ErrorMessage = "Justificativa deve conter no mínimo 10 caracteres")]
        [Display(Name = "Justificativa do ponto", Prompt = "Informe a justificativa.", Description = "Justificativa do ponto.")]
        public string Justificativa { get; set; }

        /// <summary>
        /// Novo starts true on every new instance and is stored in its own column.
        /// </summary>
        [Column("PTO_B_NOVO", Order = 9)]
        public bool Novo { get; set; }

        /// <summary>
        /// The three NotMapped properties are never written to or read from the table. Their values
        /// exist only on the in-memory instance and are lost once an entity is reloaded from the
        /// database.
        /// </summary>
        [NotMapped]
        public bool Invalido { get; set; }

        [NotMapped]
        public string LinhaNoArquivo { get; set; }

        /// <summary>
        /// The line number starts at 0 and the line text starts empty until something assigns them.
        /// </summary>
        [NotMapped]
        public int NumeroDaLinhaNoArquivo { get; set; }

        #region LOG

        /// <summary>
        /// The six LOG columns use Order values of 100 and above, which places them after the data
        /// columns.
        /// </summary>
        [Column("LOG_D_INCLUSAO", Order = 100)]
        [Display(Name = "Data de inclusão")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime DataInclusao { get; set; }

        [Column("LOG_C_INCLUSAO", Order = 101)]
        [Display(Name = "Usuário de inclusão")]
        [StringLength(256)]
        public string UsuarioInclusao { get; set; }

        [Column("LOG_D_ALTERACAO", Order = 102)]
        [Display(Name = "Data de alteração")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime DataAlteracao { get; set; }

        [Column("LOG_C_ALTERACAO", Order = 103)]
        [Display(Name = "Usuário de alteração")]
        [StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        [Column("LOG_D_EXCLUSAO", Order = 104)]
        [Display(Name = "Data de exclusão")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime? DataExclusao { get; set; }

        [Column("LOG_C_EXCLUSAO", Order = 105)]
        [Display(Name = "Usuário de exclusão")]
        [StringLength(256)]
        public string UsuarioExclusao { get; set; }

        #endregion

        /// <summary>
        /// A single DateTime.Now is read into hoje, so DataInclusao, DataAlteracao and DataExclusao
        /// all start at the same instant. DataExclusao is nullable but starts filled with that
        /// instant rather than null.
        /// </summary>
        public RegistroDePontoImportacaoDB()
        {
            this.EmpresaId = 0;
            this.ColaboradorId = 0;
            this.Matricula = string.Empty;
            this.Nome = string.Empty;
            this.Pis = string.Empty;
            this.RegistroDePontoId = 0;
            // Origem and Tipo start at named enum members rather than at the enum's 0 value, so a
            // freshly built row is marked as Importacao and Automatico.
            this.Origem = OrigemRegistroDePonto.Importacao;
            this.Tipo = TipoRegistroDePonto.Automatico;
            this.Data = string.Empty;
            this.Horario = string.Empty;
            this.Justificativa = string.Empty;
            this.Novo = true;
            this.Invalido = false;
            this.LinhaNoArquivo = string.Empty;
            this.NumeroDaLinhaNoArquivo = 0;
            DateTime hoje = DateTime.Now;
            this.DataInclusao = hoje;
            this.UsuarioInclusao = string.Empty;
            this.DataAlteracao = hoje;
            this.UsuarioAlteracao = string.Empty;
            this.DataExclusao = hoje;
            this.UsuarioExclusao = string.Empty;
        }
    }
}
