/*
 * Maps a company in the PTO_EMPRESA table, with the database generating its id and a set of
 * boolean settings that govern photo, facial recognition, location and distance checks, logging
 * out after a clock-in, email receipts and whether clock-ins and justifications are allowed from
 * the app or the web. Data annotation attributes supply validation rules, UI labels and prompts,
 * and the date format used by views. Audit columns from Order 100 record inclusion, alteration and
 * exclusion users and times. The constructor fills every property so a new object starts with all
 * settings off and all three audit dates at the same instant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_EMPRESA")]
    public class EmpresaDB : IBaseEntity
    {
        [Column("EMP_N_ID", Order = 1)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings false means the empty string set by the constructor
        /// fails validation, so a new company cannot be saved until a name of 1 to 50 characters is
        /// given.
        /// </summary>
        [Column("EMP_C_NOME", Order = 2)]
        [MaxLength(50, ErrorMessage = "Nome deve conter no máximo 50 caracteres")]
        [Display(Name = "Nome", Prompt = "Informe o nome da empresa.", Description = "Nome da empresa.")]
        [Required(ErrorMessage = "Nome é obrigatório", AllowEmptyStrings = false)]
        public string Nome { get; set; }

        /// <summary>
        /// AllowEmptyStrings true lets the constructor's empty Cnpj pass the Required check; only a
        /// null value fails it.
        /// </summary>
        [Column("EMP_C_CNPJ", Order = 2)]
        [Display(Name = "Cnpj", Prompt = "Informe o cnpj da empresa.", Description = "Cnpj da empresa.")]
        [Required(ErrorMessage = "Cnpj é obrigatório", AllowEmptyStrings = true)]
        public string Cnpj { get; set; }

        /// <summary>
        /// The flags take Orders 3 to 12 in declaration order, and their Display names are the
        /// questions shown as labels in forms.
        /// </summary>
        [Column("EMP_B_EXIGEFOTOGRAFIA", Order = 3)]
        [Display(Name = "Exige fotografia ?")]
        public bool ExigeFotografia { get; set ;}

        [Column("EMP_B_EXIGERECONHECIMENTOFACIAL", Order = 4)]
        [Display(Name = "Exige reconhecimento facial ?")]
        public bool ExigeReconhecimentoFacial { get; set; }

        [Column("EMP_B_EXIGEGEOLOCALIZACAO", Order = 5)]
        [Display(Name = "Exige localização ?")]
        public bool ExigeGeoLocalizacao { get; set; }

        [Column("EMP_B_EXIGEDISTANCIA", Order = 6)]
        [Display(Name = "Exige distância ?")]
        public bool ExigeDistancia { get; set; }

        [Column("EMP_B_SAIRAOREGISTRARPONTO", Order = 7)]
        [Display(Name = "Sair ao registrar ponto ?")]
        public bool SairAoRegistrarPonto { get; set; }

        [Column("EMP_B_PONTO_EMAIL", Order = 8)]
        [Display(Name = "Pode receber comprovante de ponto por email ?")]
        public bool ReceberComprovantePorEmail { get; set; }

        [Column("EMP_B_PONTO_APP", Order = 9)]
        [Display(Name = "Pode registrar ponto pelo applicativo ?")]
        public bool RegistrarPontoApp { get; set; }

        [Column("EMP_B_PONTO_WEB", Order = 10)]
        [Display(Name = "Pode registrar ponto pela web ?")]
        public bool RegistrarPontoWeb { get; set; }

        [Column("EMP_B_JUSTIFICATIVA_APP", Order = 11)]
        [Display(Name = "Pode registrar justificativa pelo applicativo ?")]
        public bool RegistrarJustificativaApp { get; set; }

        [Column("EMP_B_JUSTIFICATIVA_WEB", Order = 12)]
        [Display(Name = "Pode registrar justificativa pela web ?")]
        public bool RegistrarJustificativaWeb { get; set; }

        /// <summary>
        /// DisplayFormat shows this date as day/month/year followed by 24-hour hours and minutes,
        /// and the same format applies in edit mode.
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

        /// <summary>
        /// Starts a new company with id 0, which the identity column replaces on insert, empty
        /// strings for text and every setting turned off.
        /// </summary>
        public EmpresaDB()
        {
            this.EmpresaId = 0;
            this.Nome = string.Empty;
            this.Cnpj = string.Empty;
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

            // A single clock read gives inclusion, alteration and exclusion the same local
            // timestamp, so the three dates compare as equal on a fresh object.
            var data = DateTime.Now;
            this.DataInclusao = data;
            this.UsuarioInclusao = string.Empty;
            
            this.DataAlteracao = data;
            this.UsuarioAlteracao = string.Empty;
            
            this.DataExclusao = data;
            this.UsuarioExclusao = string.Empty;
        }
    }
}
