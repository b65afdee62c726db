using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    /// <summary>
    /// Tabela contendo as fotografias dos registros de ponto dos colaboradores
    /// </summary>
    [Table("PTO_COLABORADOR_FOTOGRAFIA")]
    public class ColaboradorFotografiaDB : IBaseEntity
    {
        #region Propriedades

        /// <summary>
        /// Id do colaborador
        /// </summary>
        [Column("COL_N_ID", Order = 1)]
        [Required]
        public  int ColaboradorId { get; set; }

        /// <summary>
        /// Objeto colaborador associado a chave estrangeira "COL_N_ID"
        /// </summary>
        public ColaboradorDB Colaborador { get; set; }

        /// <summary>
        /// Id da imagem
        /// </summary>
        [Column("COLFOT_N_ID", Order = 2)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FotografiaId { get; set; }


        /// <summary>
        /// Imagem
        /// </summary>
        [Column("COLFOT_V_FOTOGRAFIA", Order = 3)]
        [Required]
        public byte[] Imagem { get; set; }

        /// <summary>
        /// Indica se usa a imagem para reconhecimento facial
        /// </summary>
        [Column("COLFOT_B_EXIGERECONHECIMENTOFACIAL", Order = 4)]
        [Required]
        public bool ExigeReconhecimentoFacial { get; set; }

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

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor para inicializar com valores padrão quando não
        /// houver entrada de dados durante a criação
        /// </summary>
        public ColaboradorFotografiaDB()
        {
            // Zero is a placeholder. Required on an int never fails, so the collaborator id must
            // be assigned before saving.
            this.ColaboradorId = 0;
            // The identity key stays at zero so the database supplies it on insert.
            this.FotografiaId = 0;
            // Required accepts an empty array because it is not null. The photograph bytes must be
            // set afterwards.
            this.Imagem = new byte[0];
            // A new photograph is not used for facial recognition unless this is set. Required on
            // a bool never fails, so false is always a valid stored value.
            this.ExigeReconhecimentoFacial = false;

            // Taking the time once makes inclusion and alteration identical for a new record. The
            // value is local time, not UTC.
            DateTime agora = DateTime.Now;
            this.DataInclusao = agora;
            // User columns start as empty strings, never null, which also satisfies the
            // 256-character limit.
            this.UsuarioInclusao = string.Empty;
            this.DataAlteracao = agora;
            this.UsuarioAlteracao = string.Empty;
            this.DataExclusao = agora;
            this.UsuarioExclusao = string.Empty;
        }

        #endregion
    }
}
