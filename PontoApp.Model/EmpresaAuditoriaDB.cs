/*
 * Maps one row of the PTO_EMPRESA_AUDITORIA table, which records an operation on a company
 * together with the user and date involved. Each company setting appears twice: once under the
 * EMP_ column name that EmpresaDB also uses, and once under the same name with a Para suffix, so
 * one row holds two values of every setting side by side. The operation kind is typed as
 * TipoDeOperacaoAuditoriaEnum and the row key is generated by the database. Unlike the other
 * entities here it does not implement IBaseEntity and has no audit inclusion, alteration or
 * exclusion columns of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_EMPRESA_AUDITORIA")]
    public class EmpresaAuditoriaDB
    {
        /// <summary>
        /// Identity key: leave it at 0 on a new row, the database assigns the value on insert and
        /// EF reads it back.
        /// </summary>
        [Column("AUD_N_ID", Order = 1)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AuditoriaId { get; set; }

        /// <summary>
        /// Stored in an AUD_N_ column, so the enum goes to the table as its numeric value and
        /// renumbering the enum members would change what old rows mean.
        /// </summary>
        [Column("AUD_N_OPERACAO")]
        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

        [Column("AUD_C_USUARIO")]
        public string AuditoriaUsuarioNome { get; set; }

        /// <summary>
        /// The Para columns follow the same pattern throughout: the plain property and its Para
        /// twin share a type, so filling one never fills the other.
        /// </summary>
        [Column("AUD_C_USUARIOPara")]
        public string AuditoriaUsuarioNomePara { get; set; }

        [Column("AUD_D_DATA")]
        public DateTime AuditoriaData { get; set; }

        [Column("AUD_D_DATAPara")]
        public DateTime AuditoriaDataPara { get; set; }

        /// <summary>
        /// A plain integer column with no navigation property or foreign key attribute, so the row
        /// keeps the company id even if nothing enforces that the company exists.
        /// </summary>
        [Column("EMP_N_ID")]
        public int EmpresaId { get; set; }
        [Column("EMP_C_NOME")]
        public string Nome { get; set; }
        [Column("EMP_C_NOMEPara")]
        public string NomePara { get; set; }

        /// <summary>
        /// Not set by the constructor, so Cnpj and CnpjPara stay null on a new object, as do the
        /// two user names; the two dates stay at DateTime.MinValue and the operation at its zero
        /// value.
        /// </summary>
        [Column("EMP_C_CNPJ")]
        public string Cnpj { get; set; }

        [Column("EMP_C_CNPJPara")]
        public string CnpjPara { get; set; }

        [Column("EMP_B_EXIGEFOTOGRAFIA")]
        public bool ExigeFotografia { get; set; }

        [Column("EMP_B_EXIGEFOTOGRAFIAPara")]
        public bool ExigeFotografiaPara { get; set; }

        [Column("EMP_B_EXIGERECONHECIMENTOFACIAL")]
        public bool ExigeReconhecimentoFacial { get; set; }

        [Column("EMP_B_EXIGERECONHECIMENTOFACIALPara")]
        public bool ExigeReconhecimentoFacialPara { get; set; }

        [Column("EMP_B_EXIGEGEOLOCALIZACAO")]
        public bool ExigeGeoLocalizacao { get; set; }

        [Column("EMP_B_EXIGEGEOLOCALIZACAOPara")]
        public bool ExigeGeoLocalizacaoPara { get; set; }

        [Column("EMP_B_EXIGEDISTANCIA")]
        public bool ExigeDistancia { get; set; }

        [Column("EMP_B_EXIGEDISTANCIAPara")]
        public bool ExigeDistanciaPara { get; set; }

        [Column("EMP_B_SAIRAOREGISTRARPONTO")]
        public bool SairAoRegistrarPonto { get; set; }

        [Column("EMP_B_SAIRAOREGISTRARPONTOPara")]
        public bool SairAoRegistrarPontoPara { get; set; }

        [Column("EMP_B_PONTO_EMAIL")]
        public bool ReceberComprovantePorEmail { get; set; }

        [Column("EMP_B_PONTO_EMAILPara")]
        public bool ReceberComprovantePorEmailPara { get; set; }

        [Column("EMP_B_PONTO_APP")]
        public bool RegistrarPontoApp { get; set; }

        [Column("EMP_B_PONTO_APPPara")]
        public bool RegistrarPontoAppPara { get; set; }

        [Column("EMP_B_PONTO_WEB")]
        public bool RegistrarPontoWeb { get; set; }

        [Column("EMP_B_PONTO_WEBPara")]
        public bool RegistrarPontoWebPara { get; set; }

        [Column("EMP_B_JUSTIFICATIVA_APP")]
        public bool RegistrarJustificativaApp { get; set; }

        [Column("EMP_B_JUSTIFICATIVA_APPPara")]
        public bool RegistrarJustificativaAppPara { get; set; }

        [Column("EMP_B_JUSTIFICATIVA_WEB")]
        public bool RegistrarJustificativaWeb { get; set; }

        [Column("EMP_B_JUSTIFICATIVA_WEBPara")]
        public bool RegistrarJustificativaWebPara { get; set; }

        /// <summary>
        /// Resets the id, both names and every flag pair to 0, empty or false; fields left out here
        /// keep their language defaults.
        /// </summary>
        public EmpresaAuditoriaDB()
        {
            this.EmpresaId = 0;

            this.Nome = string.Empty;
            this.NomePara = string.Empty;

            this.ExigeFotografia = false;
            this.ExigeFotografiaPara = false;

            this.ExigeReconhecimentoFacial = false;
            this.ExigeReconhecimentoFacialPara = false;

            this.ExigeGeoLocalizacao = false;
            this.ExigeGeoLocalizacaoPara = false;

            this.ExigeDistancia = false;
            this.ExigeDistanciaPara = false;

            this.SairAoRegistrarPonto = false;
            this.SairAoRegistrarPontoPara = false;

            this.ReceberComprovantePorEmail = false;
            this.ReceberComprovantePorEmailPara = false;

            this.RegistrarPontoApp = false;
            this.RegistrarPontoAppPara = false;

            this.RegistrarPontoWeb = false;
            this.RegistrarPontoWebPara = false;

            this.RegistrarJustificativaApp = false;
            this.RegistrarJustificativaAppPara = false;

            this.RegistrarJustificativaWeb = false;
            this.RegistrarJustificativaWebPara = false;
        }
    }
}
