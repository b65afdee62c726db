/*
 * Maps PTO_SETOR_COLABORADOR rows. Each row links one SetorDB to one ColaboradorDB by their two
 * ids and has navigation properties for both ends, plus LOG_ columns for inclusion, change and
 * exclusion. SetorDB.Responsaveis holds these rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_SETOR_COLABORADOR")]
    public class SetorColaboradorDB : IBaseEntity
    {
        [Column("SET_N_ID", Order = 1)]
        [Required]
        public int SetorId { get; set; }

        /// <summary>
        /// Not mapped to any column, so neither this name nor ColaboradorNome is ever persisted;
        /// code must fill them.
        /// </summary>
        [NotMapped]
        public string SetorNome { get; set; }
        public SetorDB Setor { get; set; }

        [Column("COL_N_ID", Order = 2)]
        [Required]
        public int ColaboradorId { get; set; }

        [NotMapped]
        public string ColaboradorNome { get; set; }
        public ColaboradorDB Colaborador { get; set; }


        /// <summary>
        /// The log columns use Order 100 onward, after the two link ids at Order 1 and 2.
        /// </summary>
        [Column("LOG_D_INCLUSAO", Order = 100)]
        public DateTime DataInclusao { get; set; }
        [Column("LOG_C_INCLUSAO", Order = 101)]
        [StringLength(256)]
        public string UsuarioInclusao { get; set; }
        [Column("LOG_D_ALTERACAO", Order = 102)]
        public DateTime DataAlteracao { get; set; }
        [Column("LOG_C_ALTERACAO", Order = 103)]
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

        public SetorColaboradorDB()
        {
            SetorId = 0;
            SetorNome = string.Empty;
            ColaboradorId = 0;
            ColaboradorNome = string.Empty;

            // A single DateTime.Now reading stamps all three dates, so they match exactly; the
            // value is local time, not UTC.
            DateTime dataAtual = DateTime.Now;
            DataInclusao = dataAtual;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dataAtual;
            UsuarioAlteracao = string.Empty;
            DataExclusao = dataAtual;
            UsuarioExclusao = string.Empty;
        }

        /// <summary>
        /// Takes the ids and display names of a new link. The log fields are stamped the same way
        /// as in the parameterless constructor, with empty user names.
        /// </summary>
        public SetorColaboradorDB(int setorId, string setorNome, int colaboradorId, string colaboradorNome)
        {
            SetorId = setorId;
            SetorNome = setorNome;
            ColaboradorId = colaboradorId;
            ColaboradorNome = colaboradorNome;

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
