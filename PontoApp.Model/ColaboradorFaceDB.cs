using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    /// <summary>
    /// Tabela contendo as imagens de reconhecimento facial dos colaboradores
    /// </summary>
    [Table("PTO_COLABORADOR_FACE")]
    public class ColaboradorFaceDB : IBaseEntity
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
        [Column("COLFAC_N_ID", Order = 2)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FaceId { get; set; }


        /// <summary>
        /// Imagem do rosto do colaborador
        /// </summary>
        [Column("COLFAC_V_FACE", Order = 3)]
        [Required]
        public byte[] Imagem { get; set; }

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
        public ColaboradorFaceDB()
        {
            // Zero is a placeholder. Required on an int never fails, so the real collaborator id
            // must be set before the row is saved.
            this.ColaboradorId = 0;
            // Zero is the default for an identity key, which leaves the value for the database to
            // generate on insert.
            this.FaceId = 0;
            // An empty array is not null, so Required accepts it. The constructor never leaves
            // Imagem null, and the face bytes must be assigned afterwards.
            this.Imagem = new byte[0];

            // One reading of the clock keeps inclusion and alteration equal on a new record. It is
            // local time, not UTC.
            DateTime agora = DateTime.Now;
            this.DataInclusao = agora;
            // Empty strings rather than null keep the user columns non-null. Empty also fits the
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
