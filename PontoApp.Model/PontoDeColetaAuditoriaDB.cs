/*
 * Maps one audit row of PTO_PONTOCOLETA_AUDITORIA for a collection point. The row carries the
 * operation, user and date of the audit, plus the company and the collection point's own fields.
 * Each collection-point field except its id has a matching ...Para column of the same type, so one
 * row holds both values. This covers name, Senha, coordinates, Raio and the three flags. Unlike
 * PontoDeColetaDB, it has no LOG_ columns and does not declare IBaseEntity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PONTOCOLETA_AUDITORIA")]
    public class PontoDeColetaAuditoriaDB
    {
        [Column("AUD_N_ID", Order = 1), Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AuditoriaId { get; set; }

        /// <summary>
        /// The enum is stored in AUD_N_OPERACAO as its integer value.
        /// </summary>
        [Column("AUD_N_OPERACAO")]
        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        [Column("AUD_C_USUARIO")]
        public string AuditoriaUsuarioNome { get; set; }
        
        [Column("AUD_C_USUARIOPara")]
        public string AuditoriaUsuarioNomePara { get; set; }
        
        [Column("AUD_D_DATA")]
        public DateTime AuditoriaData { get; set; }
        
        [Column("AUD_D_DATAPara")]
        public DateTime AuditoriaDataPara { get; set; }

        //Propriedades usadas nas consltas por relacionamentos com outras tabelas
        [Column("EMP_N_ID")]
        public int EmpresaId { get; set; }

        [Column("EMP_C_NOME")]
        public string EmpresaNome { get; set; }
        
        //Ponto de coleta
        [Column("PC_N_ID")]
        public int PontoDeColetaId { get; set; }

        [Column("PC_C_NOME")]
        public string Nome { get; set; }

        [Column("PC_C_NOMEPara")]
        public string NomePara { get; set; }

        [Column("PC_C_SENHA")]
        public string Senha { get; set; }

        [Column("PC_C_SENHAPara")]
        public string SenhaPara { get; set; }

        /// <summary>
        /// Latitude, Longitude and Raio are doubles here, matching their types in PontoDeColetaDB.
        /// </summary>
        [Column("PC_N_LATITUDE")]
        public double Latitude { get; set; }

        [Column("PC_N_LATITUDEPara")]
        public double LatitudePara { get; set; }

        [Column("PC_N_LONGITUDE")]
        public double Longitude { get; set; }

        [Column("PC_N_LONGITUDEPara")]
        public double LongitudePara { get; set; }

        [Column("PC_N_RAIO")]
        public double Raio { get; set; }

        [Column("PC_N_RAIOPara")]
        public double RaioPara { get; set; }

        /// <summary>
        /// ExigeDistancia and ExigeDistanciaWeb are separate flags, each with its own ...Para
        /// column, so the two settings are recorded independently.
        /// </summary>
        [Column("PC_B_EXIGEDISTANCIA")]
        public bool ExigeDistancia { get; set; }

        [Column("PC_B_EXIGEDISTANCIAPara")]
        public bool ExigeDistanciaPara { get; set; }

        [Column("PC_B_EXIGEDISTANCIAWEB")]
        public bool ExigeDistanciaWeb { get; set; }

        [Column("PC_B_EXIGEDISTANCIAWEBPara")]
        public bool ExigeDistanciaWebPara { get; set; }

        [Column("PC_B_ATIVO")]
        public bool Ativo { get; set; }

        [Column("PC_B_ATIVOPara")]
        public bool AtivoPara { get; set; }


        /// <summary>
        /// Every related-table field, including each ...Para pair, is reset to 0, false or an empty
        /// string. The Auditoria fields are left alone, so the user names start null and both dates
        /// start at DateTime.MinValue.
        /// </summary>
        public PontoDeColetaAuditoriaDB()
        {
            //Usados nas consltas por relacionamentos com outras tabelas
            EmpresaId = 0;
            EmpresaNome = string.Empty;

            PontoDeColetaId = 0;
            Nome = string.Empty;
            NomePara = string.Empty;
            Senha = string.Empty;
            SenhaPara = string.Empty;
            Latitude = 0;
            LatitudePara = 0;
            Longitude = 0;
            LongitudePara = 0;
            Raio = 0;
            RaioPara = 0;
            ExigeDistancia = false;
            ExigeDistanciaPara = false;
            ExigeDistanciaWeb = false;
            ExigeDistanciaWebPara = false;
            Ativo = false;
            AtivoPara = false;
        }
    }
}
