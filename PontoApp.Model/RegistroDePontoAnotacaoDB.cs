/*
 * Holds one text annotation tied to a RegistroDePontoDB row in PTO_PONTO_ANOTACAO. It carries the
 * LOG_ columns that record its inclusion, alteration and exclusion, with Display names and a fixed
 * date format for screens.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PONTO_ANOTACAO")]
    public class RegistroDePontoAnotacaoDB : IBaseEntity
    {
        /// <summary>
        /// ForeignKey("RegistroDePonto") names the navigation property below. This makes PTO_N_ID
        /// the column behind that relationship.
        /// </summary>
        [Column("PTO_N_ID"), ForeignKey("RegistroDePonto"), Required()]
        public int RegistroDePontoId { get; set; }

        public RegistroDePontoDB RegistroDePonto { get; set; }

        /// <summary>
        /// Identity key assigned by the database on insert; the constructor's 0 only marks an
        /// unsaved annotation.
        /// </summary>
        [Column("PTOA_N_ID"), Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RegistroDePontoAnotacaoId { get; set; }

        /// <summary>
        /// The annotation text has no length limit set here.
        /// </summary>
        [Column("PTO_C_ANOTACAO")]
        public string Anotacao { get; set; }

        //Interface
        [Column("LOG_D_INCLUSAO", Order = 100), Display(Name = "Data de inclusão"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime DataInclusao { get; set; }

        [Column("LOG_C_INCLUSAO", Order = 101), Display(Name = "Usuário de inclusão"), StringLength(256)]
        public string UsuarioInclusao { get; set; }

        [Column("LOG_D_ALTERACAO", Order = 102), Display(Name = "Data de alteração"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime DataAlteracao { get; set; }

        [Column("LOG_C_ALTERACAO", Order = 103), Display(Name = "Usuário de alteração"), StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        [Column("LOG_D_EXCLUSAO", Order = 104), Display(Name = "Data de exclusão"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime? DataExclusao { get; set; }

        [Column("LOG_C_EXCLUSAO", Order = 105), Display(Name = "Usuário de exclusão"), StringLength(256)]
        public string UsuarioExclusao { get; set; }

        /// <summary>
        /// Starts detached from any record: the navigation is null and its id is 0. The annotation
        /// is linked only once a caller sets RegistroDePontoId or RegistroDePonto.
        /// </summary>
        public RegistroDePontoAnotacaoDB()
        {
            RegistroDePonto = null;
            RegistroDePontoId = 0;
            RegistroDePontoAnotacaoId = 0;
            Anotacao = string.Empty;

            //Interface
            DateTime data = DateTime.Now;
            // All three stamps share one DateTime.Now read. DataExclusao is filled as well, so it
            // is not null on a new instance.
            DataInclusao = data;
            UsuarioInclusao = string.Empty;
            DataAlteracao = data;
            UsuarioAlteracao = string.Empty;
            DataExclusao = data;
            UsuarioExclusao = string.Empty;
        }
    }
}
