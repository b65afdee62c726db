/*
 * Maps one row of PTO_PERFILACESSO_AUDITORIA to a plain class. Each row records an operation on an
 * access profile, with the user and date of the audit and the company and profile it concerns.
 * Most audited values appear twice, as a column and a matching ...Para column, so one row holds
 * both values side by side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PERFILACESSO_AUDITORIA")]
    public class PerfilDeAcessoAuditoriaDB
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
        
        //Perfil
        [Column("PER_N_ID")]
        public int PerfilId { get; set; }
        
        [Column("PER_C_NOME")]
        public string Nome { get; set; }

        [Column("PER_C_NOMEPara")]
        public string NomePara { get; set; }

        /// <summary>
        /// Only the company and profile fields get defaults here. The Auditoria fields keep their
        /// type defaults, so the user names start null and both dates start at DateTime.MinValue
        /// until a caller sets them.
        /// </summary>
        public PerfilDeAcessoAuditoriaDB()
        {
            //Usados nas consltas por relacionamentos com outras tabelas
            EmpresaId = 0;
            EmpresaNome = string.Empty;
            PerfilId = 0;
            Nome = string.Empty;
            NomePara = string.Empty;
        }
    }
}
