/*
 * Stores one audit record for a department in PTO_DEPARTAMENTO_AUDITORIA: an identity id, an
 * operation kind, user names and dates, the company and department ids, and every department
 * setting twice. Each setting appears once in a plain column and once in a column suffixed Para.
 * Each plain/Para pair mirrors a field of DepartamentoDB, so a row can hold two values of the same
 * setting side by side. Unlike the other entities here, it does not implement IBaseEntity and has
 * no LOG_ audit columns of its own. The constructor empties the code and name strings and clears
 * every flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
	[Table("PTO_DEPARTAMENTO_AUDITORIA")]
	public class DepartamentoAuditoriaDB
	{
		/// <summary>
		/// The database assigns this value on insert, so a new object carries 0 until it is saved.
		/// </summary>
		[Column("AUD_N_ID", Order = 1)]
		[Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int AuditoriaId { get; set; }

		/// <summary>
		/// An enum property, stored as its underlying integer in AUD_N_OPERACAO; the constructor
		/// leaves it at the enum's default.
		/// </summary>
		[Column("AUD_N_OPERACAO")]
		public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }

		/// <summary>
		/// Neither user name is set by the constructor, so both stay null unless assigned.
		/// </summary>
		[Column("AUD_C_USUARIO")]
		public string AuditoriaUsuarioNome { get; set; }

		[Column("AUD_C_USUARIOPara")]
		public string AuditoriaUsuarioNomePara { get; set; }

		/// <summary>
		/// The constructor does not set this or AuditoriaDataPara, so both dates default to
		/// DateTime.MinValue until assigned.
		/// </summary>
		[Column("AUD_D_DATA")]
		public DateTime AuditoriaData { get; set; }

		[Column("AUD_D_DATAPara")]
		public DateTime AuditoriaDataPara { get; set; }

		[Column("EMP_N_ID")]
		public int EmpresaId { get; set; }

		[Column("DEP_N_ID")]
		public int DepartamentoId { get; set; }

		[Column("DEP_C_CODIGO")]
		public string Codigo { get; set; }

		[Column("DEP_C_CODIGOPara")]
		public string CodigoPara { get; set; }

		[Column("DEP_C_NOME")]
		public string Nome { get; set; }

		[Column("DEP_C_NOMEPara")]
		public string NomePara { get; set; }

		[Column("DEP_B_EXIGEFOTOGRAFIA")]
		public bool ExigeFotografia { get; set; }

		[Column("DEP_B_EXIGEFOTOGRAFIAPara")]
		public bool ExigeFotografiaPara { get; set; }

		[Column("DEP_B_EXIGERECONHECIMENTOFACIAL")]
		public bool ExigeReconhecimentoFacial { get; set; }

		[Column("DEP_B_EXIGERECONHECIMENTOFACIALPara")]
		public bool ExigeReconhecimentoFacialPara { get; set; }

		[Column("DEP_B_EXIGEGEOLOCALIZACAO")]
		public bool ExigeGeoLocalizacao { get; set; }

		[Column("DEP_B_EXIGEGEOLOCALIZACAOPara")]
		public bool ExigeGeoLocalizacaoPara { get; set; }

		[Column("DEP_B_EXIGEDISTANCIA")]
		public bool ExigeDistancia { get; set; }

		[Column("DEP_B_EXIGEDISTANCIAPara")]
		public bool ExigeDistanciaPara { get; set; }

		[Column("DEP_B_SAIRAOREGISTRARPONTO")]
		public bool SairAoRegistrarPonto { get; set; }

		[Column("DEP_B_SAIRAOREGISTRARPONTOPara")]
		public bool SairAoRegistrarPontoPara { get; set; }

		[Column("DEP_B_PONTO_EMAIL")]
		public bool ReceberComprovantePorEmail { get; set; }

		[Column("DEP_B_PONTO_EMAILPara")]
		public bool ReceberComprovantePorEmailPara { get; set; }

		[Column("DEP_B_PONTO_APP")]
		public bool RegistrarPontoApp { get; set; }

		[Column("DEP_B_PONTO_APPPara")]
		public bool RegistrarPontoAppPara { get; set; }

		[Column("DEP_B_PONTO_WEB")]
		public bool RegistrarPontoWeb { get; set; }

		[Column("DEP_B_PONTO_WEBPara")]
		public bool RegistrarPontoWebPara { get; set; }

		[Column("DEP_B_JUSTIFICATIVA_APP")]
		public bool RegistrarJustificativaApp { get; set; }

		[Column("DEP_B_JUSTIFICATIVA_APPPara")]
		public bool RegistrarJustificativaAppPara { get; set; }

		[Column("DEP_B_JUSTIFICATIVA_WEB")]
		public bool RegistrarJustificativaWeb { get; set; }

		[Column("DEP_B_JUSTIFICATIVA_WEBPara")]
		public bool RegistrarJustificativaWebPara { get; set; }

		/// <summary>
		/// The false assignments repeat the bool defaults; only the string assignments change a
		/// starting value, from null to empty.
		/// </summary>
		public DepartamentoAuditoriaDB()
		{
			EmpresaId = 0;

			DepartamentoId = 0;
			Codigo = String.Empty;
			CodigoPara = String.Empty;
			Nome = String.Empty;
			NomePara = String.Empty;
			ExigeFotografia = false;
			ExigeFotografiaPara = false;
			ExigeReconhecimentoFacial = false;
			ExigeReconhecimentoFacialPara = false;
			ExigeGeoLocalizacao = false;
			ExigeGeoLocalizacaoPara = false;
			ExigeDistancia = false;
			ExigeDistanciaPara = false;
			SairAoRegistrarPonto = false;
			SairAoRegistrarPontoPara = false;
			ReceberComprovantePorEmail = false;
			ReceberComprovantePorEmailPara = false;
			RegistrarPontoApp = false;
			RegistrarPontoAppPara = false;
			RegistrarPontoWeb = false;
			RegistrarPontoWebPara = false;
			RegistrarJustificativaApp = false;
			RegistrarJustificativaAppPara = false;
			RegistrarJustificativaWeb = false;
			RegistrarJustificativaWebPara = false;
		}
	}
}
