/*
 * Maps a company's collection point to PTO_PONTOCOLETA. A point has a name, a Senha, a latitude
 * and longitude, a Raio, two distance flags and an active flag. EmpresaId holds the column value
 * and Empresa is the navigation property to the company entity. The LOG_ columns record inclusion,
 * alteration and exclusion, with Display names and a fixed date format for screens.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PONTOCOLETA")]
    public class PontoDeColetaDB : IBaseEntity
    {
        [Column("EMP_N_ID", Order = 1)]
        public int EmpresaId { get; set; }

        /// <summary>
        /// Empresa has no Column attribute, being a navigation property rather than a column.
        /// </summary>
        public EmpresaDB Empresa { get; set; }


        /// <summary>
        /// PC_N_ID is an identity key assigned by the database on insert, so the constructor's 0
        /// only marks an unsaved point.
        /// </summary>
        [Column("PC_N_ID", Order = 2), Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PontoDeColetaId { get; set; }

        [Column("PC_C_NOME", Order = 3)]
        public string Nome { get; set; }

        [Column("PC_C_SENHA", Order = 4)]
        public string Senha { get; set; }

        [Column("PC_N_LATITUDE", Order = 5)]
        public double Latitude { get; set; }

        [Column("PC_N_LONGITUDE", Order = 6)]
        public double Longitude { get; set; }

        [Column("PC_N_RAIO", Order = 7)]
        public double Raio { get; set; }

        [Column("PC_B_EXIGEDISTANCIA", Order = 8)]
        public bool ExigeDistancia { get; set; }

        [Column("PC_B_EXIGEDISTANCIAWEB", Order = 9)]
        public bool ExigeDistanciaWeb { get; set; }

        [Column("PC_B_ATIVO", Order = 10)]
        public bool Ativo { get; set; }

        //Interface
        [Column("LOG_D_INCLUSAO", Order = 100), Display(Name = "Data de inclusão"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime DataInclusao { get; set; }

        [Column("LOG_C_INCLUSAO", Order = 101), Display(Name = "Usuário de inclusão"), StringLength(256)]
        public string UsuarioInclusao { get; set; }

        /// <summary>
        /// As on the inclusion date, DisplayFormat shows a two-digit day, two-digit month and
        /// four-digit year, then 24-hour hour and minute with no seconds. ApplyFormatInEditMode
        /// keeps the same pattern in edit fields.
        /// </summary>
        [Column("LOG_D_ALTERACAO", Order = 102), Display(Name = "Data de alteração"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime DataAlteracao { get; set; }

        [Column("LOG_C_ALTERACAO", Order = 103), Display(Name = "Usuário de alteração"), StringLength(256)]
        public string UsuarioAlteracao { get; set; }

        [Column("LOG_D_EXCLUSAO", Order = 104), Display(Name = "Data de exclusão"), DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
        public DateTime? DataExclusao { get; set; }

        [Column("LOG_C_EXCLUSAO", Order = 105), Display(Name = "Usuário de exclusão"), StringLength(256)]
        public string UsuarioExclusao { get; set; }

        /// <summary>
        /// EmpresaId is not assigned here and keeps its default 0. Ativo starts false, so a new
        /// point is inactive until a caller sets it.
        /// </summary>
        public PontoDeColetaDB()
        {
            PontoDeColetaId = 0;
            Nome = string.Empty;
            Senha = string.Empty;
            Latitude = 0;
            Longitude = 0;
            Raio = 0;
            ExigeDistancia = false;
            ExigeDistanciaWeb = false;
            Ativo = false;

            //Interface
            DateTime data = DateTime.Now;
            // One DateTime.Now read sets all three stamps, so DataExclusao is not null on a new
            // instance.
            DataInclusao = data;
            UsuarioInclusao = string.Empty;
            DataAlteracao = data;
            UsuarioAlteracao = string.Empty;
            DataExclusao = data;
            UsuarioExclusao = string.Empty;
        }
    }
}
