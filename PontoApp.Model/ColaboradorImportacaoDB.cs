/*
 * Maps one row of PTO_COLABORADOR_IMPORTACAO: a colaborador record with department and sector
 * columns, plus log columns for inclusion, change and exclusion. The DataAnnotations attributes
 * serve both Entity Framework mapping and model validation, with Required and MaxLength rules on
 * the identifying fields. Four NotMapped properties travel with an instance but are never written
 * to the table. The constructor gives every string a non-null value and takes the log dates from a
 * single clock reading.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_COLABORADOR_IMPORTACAO")]
    public class ColaboradorImportacaoDB : IBaseEntity
    {
        /// <summary>
        /// EmpresaId is not part of the key. ColaboradorId alone identifies a row, so the same
        /// ColaboradorId cannot appear under two companies.
        /// </summary>
        [Column("EMP_N_ID", Order = 1)]
        public int EmpresaId { get; set; }

        [Column("COL_N_ID", Order = 2)]
        [Key]
        public int ColaboradorId { get; set; }

        /// <summary>
        /// Required rejects empty strings by default, so the string.Empty set by the constructor
        /// fails validation until a real value is assigned. The same holds for Nome, Nascimento,
        /// Cpf and Pis.
        /// </summary>
        [Column("COL_C_MATRICULA", Order = 3)]
        [MaxLength(10, ErrorMessage = "Matrícula deve conter no máximo 10 caracteres")]
        [Display(Name = "Matrícula", Prompt = "Informe a matrícula.", Description = "Matrícula do colaborador.")]
        [Required(ErrorMessage = "Matrícula é obrigatória")]
        public string Matricula { get; set; }

        [Column("COL_C_NOME", Order = 4)]
        [MaxLength(100, ErrorMessage = "Nome campo deve conter no máximo 50 caracteres")]
        [Display(Name = "Nome", Prompt = "Informe a nome.", Description = "Nome do colaborador.")]
        [Required(ErrorMessage = "Nome é obrigatório")]
        public string Nome { get; set; }

        /// <summary>
        /// The birth date is kept as text capped at 10 characters, so a value like 31/12/1990 fits
        /// exactly and any longer form fails MaxLength.
        /// </summary>
        [Column("COL_C_NASCIMENTO", Order = 5)]
        [MaxLength(10, ErrorMessage = "Data de Nascimento deve conter no máximo 10 caracteres")]
        [Display(Name = "Data de nascimento", Prompt = "Informe a data de nascimento.", Description = "Data de nascimento do colaborador.")]
        [Required(ErrorMessage = "Data de nascimento é obrigatória")]
        public string Nascimento { get; set; }

        [Column("COL_C_CPF", Order = 6)]
        [MaxLength(12, ErrorMessage = "CPF deve conter no máximo 12 caracteres")]
        [Display(Name = "CPF", Prompt = "Informe o cpf.", Description = "CPF do colaborador.")]
        [Required(ErrorMessage = "CPF é obrigatório")]
        public string Cpf { get; set; }

        [Column("COL_C_PIS", Order = 7)]
        [MaxLength(12, ErrorMessage = "PIS deve conter no máximo 12 caracteres")]
        [Display(Name = "PIS", Prompt = "Informe o pis.", Description = "PIS do colaborador.")]
        [Required(ErrorMessage = "PIS é obrigatório")]
        public string Pis { get; set; }

        /// <summary>
        /// Email has no Required attribute, so an empty value passes validation.
        /// </summary>
        [Column("COL_C_EMAIL", Order = 8)]
        [MaxLength(100, ErrorMessage = "E-mail deve conter no máximo 100 caracteres")]
        [Display(Name = "E-mail", Prompt = "Informe o email.", Description = "E-mail do colaborador.")]
        public string Email { get; set; }

        /// <summary>
        /// DepartamentoId and SetorId are strings limited to 6 characters, and the constructor
        /// starts them at "0" rather than empty.
        /// </summary>
        [Column("DEP_N_ID", Order = 9)]
        [MaxLength(6)]
        public string DepartamentoId { get; set; }

        [Column("DEP_C_CODIGO", Order = 10)]
        [MaxLength(10)]
        public string DepartamentoCodigo { get; set; }

        [Column("DEP_C_NOME", Order = 11)]
        [MaxLength(50)]
        public string DepartamentoNome { get; set; }

        [Column("SET_N_ID", Order = 12)]
        [MaxLength(6)]
        public string SetorId { get; set; }

        [Column("SET_C_CODIGO", Order = 13)]
        [MaxLength(10)]
        public string SetorCodigo { get; set; }

        [Column("SET_C_NOME", Order = 14)]
        [MaxLength(50)]
        public string SetorNome { get; set; }

        /// <summary>
        /// Novo starts true for every new instance.
        /// </summary>
        [Column("COL_B_NOVO", Order = 15)]
        public bool Novo { get; set; }

        /// <summary>
        /// Invalido, LinhaNoArquivo, NumeroDaLinhaNoArquivo and Critica live only in memory. An
        /// instance loaded from the table gets them at their constructor defaults.
        /// </summary>
        [NotMapped]
        public bool Invalido { get; set; }

        [NotMapped]
        public string LinhaNoArquivo { get; set; }

        [NotMapped]
        public int NumeroDaLinhaNoArquivo { get; set; }

        [NotMapped]
        public string Critica { get; set; }

        /// <summary>
        /// The display format shows day, month, four-digit year and 24-hour time to the minute.
        /// Seconds are dropped on screen but still stored.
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

        public ColaboradorImportacaoDB()
        {
            EmpresaId = 0;
            ColaboradorId = 0;
            Matricula = string.Empty;
            Nome = string.Empty;
            Nascimento = string.Empty;
            Cpf = string.Empty;
            Pis = string.Empty;
            Email = string.Empty;
            DepartamentoId = "0";
            DepartamentoCodigo = string.Empty;
            DepartamentoNome = string.Empty;
            SetorId = "0";
            SetorCodigo = string.Empty;
            SetorNome = string.Empty;
            Novo = true;
            Invalido = false;
            LinhaNoArquivo = string.Empty;
            NumeroDaLinhaNoArquivo = 0;
            Critica = string.Empty;
            // DataInclusao and DataAlteracao share one clock reading, so they start identical. Two
            // separate DateTime.Now calls could differ by a few ticks.
            DateTime dataDeInclusao = DateTime.Now;
            DataInclusao = dataDeInclusao;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dataDeInclusao;
            UsuarioAlteracao = string.Empty;
            DataExclusao = dataDeInclusao;
            UsuarioExclusao = string.Empty;
        }
    }
}
