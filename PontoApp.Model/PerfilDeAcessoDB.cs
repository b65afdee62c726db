/*
 * Maps a company's access profile to PTO_PERFILACESSO, with its collaborator and permission links
 * and audit columns for inclusion, alteration and exclusion. The constructor fills every scalar
 * with a neutral value, so a fresh instance carries no null strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PERFILACESSO")]
    public class PerfilDeAcessoDB : IBaseEntity
    {
        [Column("EMP_N_ID", Order = 1)]
        public int EmpresaId { get; set; }
        public EmpresaDB Empresa { get; set; }

        /// <summary>
        /// Identity column: the database replaces the 0 set by the constructor with a generated
        /// value on insert.
        /// </summary>
        [Column("PER_N_ID", Order = 2)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PerfilId { get; set; }

        [Column("PER_C_NOME", Order = 3)]
        public string Nome { get; set; }

        /// <summary>
        /// The constructor does not set either list, so both stay null until assigned or loaded.
        /// </summary>
        public List<PerfilDeAcessoColaboradorDB> Colaboradores { get; set; }
        public List<PerfilDeAcessoPermissaoDB> Permissoes { get; set; }

        /// <summary>
        /// Audit columns use Order 100 and up so they sort after the profile's own columns. Dates
        /// display as day/month/year with 24-hour time to the minute.
        /// </summary>
        [Column("LOG_D_INCLUSAO", Order = 100)]
        [Display(Name = "Data de inclusão")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime DataInclusao { get; set; }

        [Column("LOG_C_INCLUSAO", Order = 101)]
        [Display(Name = "Usuário de inclusão")]
        [StringLength(256)]
        public string UsuarioInclusao { get; set; }

        [Column("LOG_D_ALTERACAO", Order = 102)]
        [Display(Name = "Data de alteração")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime DataAlteracao { get; set; }

        [Column("LOG_C_ALTERACAO", Order = 103)]
        [Display(Name = "Usuário de alteração")]
        [StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        [Column("LOG_D_EXCLUSAO", Order = 104)]
        [Display(Name = "Data de exclusão")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime? DataExclusao { get; set; }

        [Column("LOG_C_EXCLUSAO", Order = 105)]
        [Display(Name = "Usuário de exclusão")]
        [StringLength(256)]
        public string UsuarioExclusao { get; set; }

        public PerfilDeAcessoDB()
        {
            EmpresaId = 0;
            PerfilId = 0;
            Nome = string.Empty;
            // The dates share one clock reading, so inclusion and alteration times start
            // identical.
            var dtAgora = DateTime.Now;
            DataInclusao = dtAgora;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dtAgora;
            UsuarioAlteracao = string.Empty;
            DataExclusao = dtAgora;
            UsuarioExclusao = string.Empty;
        }
    }
}
