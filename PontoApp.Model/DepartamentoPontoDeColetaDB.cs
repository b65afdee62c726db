/*
 * Links one department to one collection point in the PTO_DEPARTAMENTO_PONTOCOLETA table, holding
 * both ids as required columns with navigation properties to DepartamentoDB and PontoDeColetaDB.
 * The NotMapped properties carry the department name and the point's name, coordinates, radius and
 * distance flag so callers can pass them along without a join, but they are never written to the
 * table. Audit columns record who included, altered and excluded the row and when. The constructor
 * zeroes the ids, blanks the strings and stamps all three audit dates from a single clock read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_DEPARTAMENTO_PONTOCOLETA")]
    public class DepartamentoPontoDeColetaDB : IBaseEntity
    {
        /// <summary>
        /// Column Order 1 and 2 fix the position of the two id columns ahead of the audit columns,
        /// which start at 100.
        /// </summary>
        [Column("DEP_N_ID", Order = 1)]
        [Required]
        public int DepartamentoId { get; set; }

        /// <summary>
        /// Not persisted, so it stays empty after a load unless the code that builds the object
        /// copies the department's name in.
        /// </summary>
        [NotMapped]
        public string DepartamentoNome { get; set; }

        public DepartamentoDB Departamento { get; set; }

        [Column("PC_N_ID", Order = 2)]
        [Required]
        public int PontoDeColetaId { get; set; }
        /// <summary>
        /// This and the next four NotMapped values mirror data of the linked point; nothing here
        /// keeps them in step with PontoDeColetaDB, so they hold only what the caller sets.
        /// </summary>
        [NotMapped]
        public string PontoDeColetaNome { get; set; }
        [NotMapped]
        public double PontoDeColetaLatitude { get; set; }
        [NotMapped]
        public double PontoDeColetaLongitude { get; set; }
        [NotMapped]
        public double PontoDeColetaRaio { get; set ;}
        [NotMapped]
        public bool PontoDeColetaExigeDistancia { get; set; }
        public PontoDeColetaDB PontoDeColeta { get; set; }
        /// <summary>
        /// The jump to Order 100 leaves room for new entity columns before the audit block without
        /// renumbering it.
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

        public DepartamentoPontoDeColetaDB()
        {
            this.DepartamentoId = 0;
            this.DepartamentoNome = string.Empty;

            this.PontoDeColetaId = 0;
            this.PontoDeColetaNome = string.Empty;
            this.PontoDeColetaLatitude = 0;
            this.PontoDeColetaLongitude = 0;
            this.PontoDeColetaRaio = 0;
            this.PontoDeColetaExigeDistancia = false;

            // One DateTime.Now read, so the three dates set below hold exactly the same local time
            // instead of differing by a few ticks.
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
