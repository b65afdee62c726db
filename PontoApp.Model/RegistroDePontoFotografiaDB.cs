using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    /// <summary>
    /// Entidade de fotografias de registros de ponto.
    /// </summary>
    [Table("PTO_PONTO_FOTOGRAFIA")]
    public class RegistroDePontoFotografiaDB : IBaseEntity
    {
        /// <summary>
        /// Identificador de ponto.
        /// </summary>
        [Column("PTO_N_ID", Order = 1)]
        [Key, ForeignKey(nameof(RegistroDePontoDB)), Required]
        public int RegistroDePontoId { get; set; }

        /// <summary>
        /// relacionamento de ponto principal.
        /// </summary>
        public RegistroDePontoDB RegistroDePontoDB { get; set; }

        /// <summary>
        /// Imagem da fotografia.
        /// </summary>
        [Column("PTOFOT_V_FOTOGRAFIA", Order = 2)]
        [Required]
        public byte[] Imagem { get; set; }

        /// <summary>
        /// Se o ponto do colaborador precisa de uma reconhecimento facial.
        /// </summary>
        [Column("PTOFOT_B_EXIGERECONHECIMENTOFACIAL", Order = 3)]
        [Required]
        public bool ExigeReconhecimentoFacial { get; set; }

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
        /// Construtor.
        /// </summary>
        public RegistroDePontoFotografiaDB()
        {
            // RegistroDePontoId doubles as key and foreign key, so each ponto has at most one
            // photo row. An empty array is not null, so it passes the Required check on Imagem;
            // only null fails it.
            Imagem = new byte[0];
            // This flag is separate from ExigeReconhecimentoFacial on the ponto itself. Nothing
            // here copies one to the other.
            ExigeReconhecimentoFacial = false;

            // A single clock read is shared by all audit dates so they hold the same instant.
            DateTime dataAtual = DateTime.Now;
            DataInclusao = dataAtual;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dataAtual;
            UsuarioAlteracao = string.Empty;
            DataExclusao = dataAtual;
            UsuarioExclusao = string.Empty;
        }
    }
}
