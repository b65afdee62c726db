/*
 * Holds one audit entry for a department in the same paired layout as the collaborator audit type:
 * each attribute has a plain property and a Para property, both stored. Instances are built only
 * by cloning another instance or by copying from DepartamentoAuditoriaDB, and the operation text
 * is derived from AuditoriaOperacaoId on each read. Unlike the collaborator type, every setting
 * here is a bool with no Exigencia int beside it, and no company name is kept.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PontoApp.Model
{
	/// <summary>
	/// No parameterless constructor is declared, so instances come only from the two constructors
	/// below.
	/// </summary>
	public class DepartamentoAuditoriaDTO
	{
		public int AuditoriaId { get; set; }
		public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }
		/// <summary>
		/// Computed on every get through GetDescription; the constructors skip it, so it always
		/// matches the copied AuditoriaOperacaoId.
		/// </summary>
		public string AuditoriaOperacaoNome
		{
			get
			{
				return this.AuditoriaOperacaoId.GetDescription();
			}
		}
		public string AuditoriaUsuarioNome { get; set; }
		public string AuditoriaUsuarioNomePara { get; set; }
		public DateTime? AuditoriaData { get; set; }
		public DateTime? AuditoriaDataPara { get; set; }
		/// <summary>
		/// EmpresaId and DepartamentoId have no Para twin; only one value of each is kept.
		/// </summary>
		public int EmpresaId { get; set; }
		public int DepartamentoId { get; set; }
		public string Nome { get; set; }
		public string NomePara { get; set; }
		/// <summary>
		/// Codigo is held as text, not a number, and both constructors copy it without parsing,
		/// null included.
		/// </summary>
		public string Codigo { get; set; }
		public string CodigoPara { get; set; }
		/// <summary>
		/// Ten bool pairs follow, each defaulting to false, so a pair left out of a constructor
		/// would read false in every copy.
		/// </summary>
		public bool ExigeFotografia { get; set; }
		public bool ExigeFotografiaPara { get; set; }
		public bool ExigeReconhecimentoFacial { get; set; }
		public bool ExigeReconhecimentoFacialPara { get; set; }
		public bool ExigeGeoLocalizacao { get; set; }
		public bool ExigeGeoLocalizacaoPara { get; set; }
		public bool ExigeDistancia { get; set; }
		public bool ExigeDistanciaPara { get; set; }
		public bool SairAoRegistrarPonto { get; set; }
		public bool SairAoRegistrarPontoPara { get; set; }
		public bool ReceberComprovantePorEmail { get; set; }
		public bool ReceberComprovantePorEmailPara { get; set; }
		public bool RegistrarPontoApp { get; set; }
		public bool RegistrarPontoAppPara { get; set; }
		public bool RegistrarPontoWeb { get; set; }
		public bool RegistrarPontoWebPara { get; set; }
		public bool RegistrarJustificativaApp { get; set; }
		public bool RegistrarJustificativaAppPara { get; set; }
		public bool RegistrarJustificativaWeb { get; set; }
		public bool RegistrarJustificativaWebPara { get; set; }


		/// <summary>
		/// Clones field by field; all members are value types, enums, nullable dates or strings, so
		/// the clone can be changed without touching the source. A null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public DepartamentoAuditoriaDTO(DepartamentoAuditoriaDTO departamento)
		{
			// Any property added to the class must be assigned here and in the DB constructor,
			// since nothing fills members automatically and a skipped one stays at 0, false or
			// null.
			AuditoriaId = departamento.AuditoriaId;
			AuditoriaOperacaoId = departamento.AuditoriaOperacaoId;
			AuditoriaUsuarioNome = departamento.AuditoriaUsuarioNome;
			AuditoriaUsuarioNomePara = departamento.AuditoriaUsuarioNomePara;
			AuditoriaData = departamento.AuditoriaData;
			AuditoriaDataPara = departamento.AuditoriaDataPara;
			EmpresaId = departamento.EmpresaId;
			DepartamentoId = departamento.DepartamentoId;
			Nome = departamento.Nome;
			NomePara = departamento.NomePara;
			Codigo = departamento.Codigo;
			CodigoPara = departamento.CodigoPara;
			ExigeFotografia = departamento.ExigeFotografia;
			ExigeFotografiaPara = departamento.ExigeFotografiaPara;
			ExigeReconhecimentoFacial = departamento.ExigeReconhecimentoFacial;
			ExigeReconhecimentoFacialPara = departamento.ExigeReconhecimentoFacialPara;
			ExigeGeoLocalizacao = departamento.ExigeGeoLocalizacao;
			ExigeGeoLocalizacaoPara = departamento.ExigeGeoLocalizacaoPara;
			ExigeDistancia = departamento.ExigeDistancia;
			ExigeDistanciaPara = departamento.ExigeDistanciaPara;
			SairAoRegistrarPonto = departamento.SairAoRegistrarPonto;
			SairAoRegistrarPontoPara = departamento.SairAoRegistrarPontoPara;
			ReceberComprovantePorEmail = departamento.ReceberComprovantePorEmail;
			ReceberComprovantePorEmailPara = departamento.ReceberComprovantePorEmailPara;
			RegistrarPontoApp = departamento.RegistrarPontoApp;
			RegistrarPontoAppPara = departamento.RegistrarPontoAppPara;
			RegistrarPontoWeb = departamento.RegistrarPontoWeb;
			RegistrarPontoWebPara = departamento.RegistrarPontoWebPara;
			RegistrarJustificativaApp = departamento.RegistrarJustificativaApp;
			RegistrarJustificativaAppPara = departamento.RegistrarJustificativaAppPara;
			RegistrarJustificativaWeb = departamento.RegistrarJustificativaWeb;
			RegistrarJustificativaWebPara = departamento.RegistrarJustificativaWebPara;
		}

		/// <summary>
		/// Copies a DepartamentoAuditoriaDB by matching names, in the same order as the clone
		/// constructor; a renamed or retyped member on either side stops the build here.
		/// </summary>
		public DepartamentoAuditoriaDTO(DepartamentoAuditoriaDB departamento)
		{
			AuditoriaId = departamento.AuditoriaId;
			// Taken as is, so the computed operation name reflects whatever value the DB object
			// carried.
			AuditoriaOperacaoId = departamento.AuditoriaOperacaoId;
			AuditoriaUsuarioNome = departamento.AuditoriaUsuarioNome;
			AuditoriaUsuarioNomePara = departamento.AuditoriaUsuarioNomePara;
			AuditoriaData = departamento.AuditoriaData;
			AuditoriaDataPara = departamento.AuditoriaDataPara;
			EmpresaId = departamento.EmpresaId;
			DepartamentoId = departamento.DepartamentoId;
			Nome = departamento.Nome;
			NomePara = departamento.NomePara;
			Codigo = departamento.Codigo;
			CodigoPara = departamento.CodigoPara;
			ExigeFotografia = departamento.ExigeFotografia;
			ExigeFotografiaPara = departamento.ExigeFotografiaPara;
			ExigeReconhecimentoFacial = departamento.ExigeReconhecimentoFacial;
			ExigeReconhecimentoFacialPara = departamento.ExigeReconhecimentoFacialPara;
			ExigeGeoLocalizacao = departamento.ExigeGeoLocalizacao;
			ExigeGeoLocalizacaoPara = departamento.ExigeGeoLocalizacaoPara;
			ExigeDistancia = departamento.ExigeDistancia;
			ExigeDistanciaPara = departamento.ExigeDistanciaPara;
			SairAoRegistrarPonto = departamento.SairAoRegistrarPonto;
			SairAoRegistrarPontoPara = departamento.SairAoRegistrarPontoPara;
			ReceberComprovantePorEmail = departamento.ReceberComprovantePorEmail;
			ReceberComprovantePorEmailPara = departamento.ReceberComprovantePorEmailPara;
			RegistrarPontoApp = departamento.RegistrarPontoApp;
			RegistrarPontoAppPara = departamento.RegistrarPontoAppPara;
			RegistrarPontoWeb = departamento.RegistrarPontoWeb;
			RegistrarPontoWebPara = departamento.RegistrarPontoWebPara;
			RegistrarJustificativaApp = departamento.RegistrarJustificativaApp;
			RegistrarJustificativaAppPara = departamento.RegistrarJustificativaAppPara;
			RegistrarJustificativaWeb = departamento.RegistrarJustificativaWeb;
			// Last assignment; no check or normalization runs on the copied values afterwards.
			RegistrarJustificativaWebPara = departamento.RegistrarJustificativaWebPara;
		}
	}
}
