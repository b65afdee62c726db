/*
 * Holds one audit entry for a collaborator record. Most attributes appear twice, once under a
 * plain name and once under the same name ending in Para, and the two are stored as independent
 * properties. An instance can only be built through its two constructors: one clones another
 * instance and the other copies from ColaboradorAuditoriaDB, both assigning property by property
 * with matching names. The operation's display text is not stored but derived from
 * AuditoriaOperacaoId on every read. Every property is a value type, an enum, a nullable date or a
 * string, so a copy shares no mutable state with its source.
 */
using System;

namespace PontoApp.Model
{
    /// <summary>
    /// No parameterless constructor is declared, so new ColaboradorAuditoriaDTO() does not compile;
    /// every instance starts from an existing ColaboradorAuditoriaDTO or ColaboradorAuditoriaDB.
    /// </summary>
    public class ColaboradorAuditoriaDTO
	{
		public int AuditoriaId { get; set; }
		/// <summary>
		/// Source for AuditoriaOperacaoNome; assigning a different value here changes the text
		/// returned there on the next read.
		/// </summary>
		public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }
		/// <summary>
		/// Read-only and recomputed through the GetDescription extension on each access, so neither
		/// constructor assigns it and it cannot drift away from AuditoriaOperacaoId.
		/// </summary>
		public string AuditoriaOperacaoNome
		{
			get
			{
				return this.AuditoriaOperacaoId.GetDescription();
			}
		}
		/// <summary>
		/// The audit's own user name and date have Para twins as well, so the pairing covers these
		/// metadata fields and not only the collaborator data below.
		/// </summary>
		public string AuditoriaUsuarioNome { get; set; }
		public string AuditoriaUsuarioNomePara { get; set; }
		/// <summary>
		/// Nullable, so an absent date stays null when copied instead of turning into
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? AuditoriaData { get; set; }
		public DateTime? AuditoriaDataPara { get; set; }
		/// <summary>
		/// EmpresaId, EmpresaNome and ColaboradorId have no Para twin, so only one value of each is
		/// kept while the other attributes keep two.
		/// </summary>
		public int EmpresaId { get; set; }
		public string EmpresaNome { get; set; }
		public int ColaboradorId { get; set; }
		public string Matricula { get; set; }
		public string MatriculaPara { get; set; }
		public string Nome { get; set; }
		public string NomePara { get; set; }
		public DateTime? Nascimento { get; set; }
		public DateTime? NascimentoPara { get; set; }
		/// <summary>
		/// Cpf, Pis and Email are kept as raw strings; nothing in this class validates or formats
		/// them, so each constructor carries over exactly what the source holds, null included.
		/// </summary>
		public string Cpf { get; set; }
		public string CpfPara { get; set; }
		public string Pis { get; set; }
		public string PisPara { get; set; }
		public string Email { get; set; }
		public string EmailPara { get; set; }
		/// <summary>
		/// These bools default to false; if a constructor skipped one, the copy would read false,
		/// which cannot be told apart from a real false value.
		/// </summary>
		public bool Externo { get; set; }
		public bool ExternoPara { get; set; }
		public bool Fabricante { get; set; }
		public bool FabricantePara { get; set; }
		public bool Administrador { get; set; }
		public bool AdministradorPara { get; set; }
		public bool TI { get; set; }
		public bool TIPara { get; set; }
		public bool Manutencao { get; set; }
		public bool ManutencaoPara { get; set; }
		public bool ResponsavelDepartamento { get; set; }
		public bool ResponsavelDepartamentoPara { get; set; }
		public bool ResponsavelSetor { get; set; }
		public bool ResponsavelSetorPara { get; set; }
		/// <summary>
		/// Each Exigencia value is an int kept next to a bool Exige value; this class derives
		/// neither from the other, so setting one never updates its neighbour.
		/// </summary>
		public int ExigenciaFotografia { get; set; }
		public int ExigenciaFotografiaPara { get; set; }
		public bool ExigeFotografia { get; set; }
		public bool ExigeFotografiaPara { get; set; }
		public int ExigenciaReconhecimentoFacial { get; set; }
		public int ExigenciaReconhecimentoFacialPara { get; set; }
		public bool ExigeReconhecimentoFacial { get; set; }
		public bool ExigeReconhecimentoFacialPara { get; set; }
		public int ExigenciaGeoLocalizacao { get; set; }
		public int ExigenciaGeoLocalizacaoPara { get; set; }
		public bool ExigeGeoLocalizacao { get; set; }
		public bool ExigeGeoLocalizacaoPara { get; set; }
		public int ExigenciaDistancia { get; set; }
		public int ExigenciaDistanciaPara { get; set; }
		public bool ExigeDistancia { get; set; }
		public bool ExigeDistanciaPara { get; set; }
		/// <summary>
		/// Same int-plus-bool layout as the groups above, although the bool here has no Exige
		/// prefix.
		/// </summary>
		public int ExigenciaSairAoRegistrarPonto { get; set; }
		public int ExigenciaSairAoRegistrarPontoPara { get; set; }
		public bool SairAoRegistrarPonto { get; set; }
		public bool SairAoRegistrarPontoPara { get; set; }
		public int ExigenciaReceberComprovantePorEmail { get; set; }
		public int ExigenciaReceberComprovantePorEmailPara { get; set; }
		public bool ReceberComprovantePorEmail { get; set; }
		public bool ReceberComprovantePorEmailPara { get; set; }
		/// <summary>
		/// These six bool pairs, from ConsultarPonto to AlterarSenha, have no Exigencia int next to
		/// them, unlike the groups before and after.
		/// </summary>
		public bool ConsultarPonto { get; set; }
		public bool ConsultarPontoPara { get; set; }
		public bool RegistrarPonto { get; set; }
		public bool RegistrarPontoPara { get; set; }
		public bool JustificarPonto { get; set; }
		public bool JustificarPontoPara { get; set; }
		public bool ImprimirPonto { get; set; }
		public bool ImprimirPontoPara { get; set; }
		public bool AlterarFotografia { get; set; }
		public bool AlterarFotografiaPara { get; set; }
		public bool AlterarSenha { get; set; }
		public bool AlterarSenhaPara { get; set; }
		/// <summary>
		/// Usuario and Senha, with their Para twins, are plain strings copied verbatim by both
		/// constructors, so each copy holds exactly the source's text.
		/// </summary>
		public string Usuario { get; set; }
		public string UsuarioPara { get; set; }
		public string Senha { get; set; }
		public string SenhaPara { get; set; }
		/// <summary>
		/// ExigenciaRegistrarPontoApp through RegistrarJustificativaWebPara repeat the
		/// int-plus-bool layout for four more settings, each with its Para twin.
		/// </summary>
		public int ExigenciaRegistrarPontoApp { get; set; }
		public int ExigenciaRegistrarPontoAppPara { get; set; }
		public bool RegistrarPontoApp { get; set; }
		public bool RegistrarPontoAppPara { get; set; }
		public int ExigenciaRegistrarPontoWeb { get; set; }
		public int ExigenciaRegistrarPontoWebPara { get; set; }
		public bool RegistrarPontoWeb { get; set; }
		public bool RegistrarPontoWebPara { get; set; }
		public int ExigenciaRegistrarJustificativaApp { get; set; }
		public int ExigenciaRegistrarJustificativaAppPara { get; set; }
		public bool RegistrarJustificativaApp { get; set; }
		public bool RegistrarJustificativaAppPara { get; set; }
		public int ExigenciaRegistrarJustificativaWeb { get; set; }
		public int ExigenciaRegistrarJustificativaWebPara { get; set; }
		public bool RegistrarJustificativaWeb { get; set; }
		public bool RegistrarJustificativaWebPara { get; set; }
		/// <summary>
		/// DarkMode and Ativo are the last pairs; both constructors copy them at the very end.
		/// </summary>
		public bool DarkMode { get; set; }
		public bool DarkModePara { get; set; }
		public bool Ativo { get; set; }
		public bool AtivoPara { get; set; }


		/// <summary>
		/// Clones another instance property by property. Since every member is a value type, an
		/// enum, a nullable date or a string, later edits to either object never reach the other. A
		/// null argument throws NullReferenceException on the first read.
		/// </summary>
		public ColaboradorAuditoriaDTO(ColaboradorAuditoriaDTO colaborador)
		{
			// Assignment order has no effect because these are auto-properties without side
			// effects; any property added to the class must be added here and in the DB
			// constructor, or copies leave it at its default of 0, false or null.
			AuditoriaId = colaborador.AuditoriaId;
			AuditoriaOperacaoId = colaborador.AuditoriaOperacaoId;
			AuditoriaUsuarioNome = colaborador.AuditoriaUsuarioNome;
			AuditoriaUsuarioNomePara = colaborador.AuditoriaUsuarioNomePara;
			AuditoriaData = colaborador.AuditoriaData;
			AuditoriaDataPara = colaborador.AuditoriaDataPara;
			EmpresaId = colaborador.EmpresaId;
			EmpresaNome = colaborador.EmpresaNome;
			ColaboradorId = colaborador.ColaboradorId;
			Matricula = colaborador.Matricula;
			MatriculaPara = colaborador.MatriculaPara;
			Nome = colaborador.Nome;
			NomePara = colaborador.NomePara;
			Nascimento = colaborador.Nascimento;
			NascimentoPara = colaborador.NascimentoPara;
			Cpf = colaborador.Cpf;
			CpfPara = colaborador.CpfPara;
			Pis = colaborador.Pis;
			PisPara = colaborador.PisPara;
			Email = colaborador.Email;
			EmailPara = colaborador.EmailPara;
			Externo = colaborador.Externo;
			ExternoPara = colaborador.ExternoPara;
			Fabricante = colaborador.Fabricante;
			FabricantePara = colaborador.FabricantePara;
			Administrador = colaborador.Administrador;
			AdministradorPara = colaborador.AdministradorPara;
			TI = colaborador.TI;
			TIPara = colaborador.TIPara;
			Manutencao = colaborador.Manutencao;
			ManutencaoPara = colaborador.ManutencaoPara;
			ResponsavelDepartamento = colaborador.ResponsavelDepartamento;
			ResponsavelDepartamentoPara = colaborador.ResponsavelDepartamentoPara;
			ResponsavelSetor = colaborador.ResponsavelSetor;
			ResponsavelSetorPara = colaborador.ResponsavelSetorPara;
			ExigenciaFotografia = colaborador.ExigenciaFotografia;
			ExigenciaFotografiaPara = colaborador.ExigenciaFotografiaPara;
			ExigeFotografia = colaborador.ExigeFotografia;
			ExigeFotografiaPara = colaborador.ExigeFotografiaPara;
			ExigenciaReconhecimentoFacial = colaborador.ExigenciaReconhecimentoFacial;
			ExigenciaReconhecimentoFacialPara = colaborador.ExigenciaReconhecimentoFacialPara;
			ExigeReconhecimentoFacial = colaborador.ExigeReconhecimentoFacial;
			ExigeReconhecimentoFacialPara = colaborador.ExigeReconhecimentoFacialPara;
			ExigenciaGeoLocalizacao = colaborador.ExigenciaGeoLocalizacao;
			ExigenciaGeoLocalizacaoPara = colaborador.ExigenciaGeoLocalizacaoPara;
			ExigeGeoLocalizacao = colaborador.ExigeGeoLocalizacao;
			ExigeGeoLocalizacaoPara = colaborador.ExigeGeoLocalizacaoPara;
			ExigenciaDistancia = colaborador.ExigenciaDistancia;
			ExigenciaDistanciaPara = colaborador.ExigenciaDistanciaPara;
			ExigeDistancia = colaborador.ExigeDistancia;
			ExigeDistanciaPara = colaborador.ExigeDistanciaPara;
			ExigenciaSairAoRegistrarPonto = colaborador.ExigenciaSairAoRegistrarPonto;
			ExigenciaSairAoRegistrarPontoPara = colaborador.ExigenciaSairAoRegistrarPontoPara;
			SairAoRegistrarPonto = colaborador.SairAoRegistrarPonto;
			SairAoRegistrarPontoPara = colaborador.SairAoRegistrarPontoPara;
			ExigenciaReceberComprovantePorEmail = colaborador.ExigenciaReceberComprovantePorEmail;
			ExigenciaReceberComprovantePorEmailPara = colaborador.ExigenciaReceberComprovantePorEmailPara;
			ReceberComprovantePorEmail = colaborador.ReceberComprovantePorEmail;
			ReceberComprovantePorEmailPara = colaborador.ReceberComprovantePorEmailPara;
			ConsultarPonto = colaborador.ConsultarPonto;
			ConsultarPontoPara = colaborador.ConsultarPontoPara;
			RegistrarPonto = colaborador.RegistrarPonto;
			RegistrarPontoPara = colaborador.RegistrarPontoPara;
			JustificarPonto = colaborador.JustificarPonto;
			JustificarPontoPara = colaborador.JustificarPontoPara;
			ImprimirPonto = colaborador.ImprimirPonto;
			ImprimirPontoPara = colaborador.ImprimirPontoPara;
			AlterarFotografia = colaborador.AlterarFotografia;
			AlterarFotografiaPara = colaborador.AlterarFotografiaPara;
			AlterarSenha = colaborador.AlterarSenha;
			AlterarSenhaPara = colaborador.AlterarSenhaPara;
			// Usuario and Senha are copied here before the Exigencia group, while the DB
			// constructor assigns Senha near its end; both orders give the same result.
			Usuario = colaborador.Usuario;
			UsuarioPara = colaborador.UsuarioPara;
			Senha = colaborador.Senha;
			SenhaPara = colaborador.SenhaPara;
			ExigenciaRegistrarPontoApp = colaborador.ExigenciaRegistrarPontoApp;
			ExigenciaRegistrarPontoAppPara = colaborador.ExigenciaRegistrarPontoAppPara;
			RegistrarPontoApp = colaborador.RegistrarPontoApp;
			RegistrarPontoAppPara = colaborador.RegistrarPontoAppPara;
			ExigenciaRegistrarPontoWeb = colaborador.ExigenciaRegistrarPontoWeb;
			ExigenciaRegistrarPontoWebPara = colaborador.ExigenciaRegistrarPontoWebPara;
			RegistrarPontoWeb = colaborador.RegistrarPontoWeb;
			RegistrarPontoWebPara = colaborador.RegistrarPontoWebPara;
			ExigenciaRegistrarJustificativaApp = colaborador.ExigenciaRegistrarJustificativaApp;
			ExigenciaRegistrarJustificativaAppPara = colaborador.ExigenciaRegistrarJustificativaAppPara;
			RegistrarJustificativaApp = colaborador.RegistrarJustificativaApp;
			RegistrarJustificativaAppPara = colaborador.RegistrarJustificativaAppPara;
			ExigenciaRegistrarJustificativaWeb = colaborador.ExigenciaRegistrarJustificativaWeb;
			ExigenciaRegistrarJustificativaWebPara = colaborador.ExigenciaRegistrarJustificativaWebPara;
			RegistrarJustificativaWeb = colaborador.RegistrarJustificativaWeb;
			RegistrarJustificativaWebPara = colaborador.RegistrarJustificativaWebPara;
			DarkMode = colaborador.DarkMode;
			DarkModePara = colaborador.DarkModePara;
			Ativo = colaborador.Ativo;
			AtivoPara = colaborador.AtivoPara;
		}

		/// <summary>
		/// Maps a ColaboradorAuditoriaDB onto this shape through matching property names, so
		/// renaming a member on either type breaks the build here until both sides agree. Each of
		/// the 95 stored properties is assigned exactly once; the computed AuditoriaOperacaoNome is
		/// left out.
		/// </summary>
		public ColaboradorAuditoriaDTO(ColaboradorAuditoriaDB colaborador)
		{
			AuditoriaId = colaborador.AuditoriaId;
			// Copied as is, so AuditoriaOperacaoNome on the result describes whatever operation
			// value the DB object held.
			AuditoriaOperacaoId = colaborador.AuditoriaOperacaoId;
			AuditoriaUsuarioNome = colaborador.AuditoriaUsuarioNome;
			AuditoriaUsuarioNomePara = colaborador.AuditoriaUsuarioNomePara;
			AuditoriaData = colaborador.AuditoriaData;
			AuditoriaDataPara = colaborador.AuditoriaDataPara;
			EmpresaId = colaborador.EmpresaId;
			EmpresaNome = colaborador.EmpresaNome;
			ColaboradorId = colaborador.ColaboradorId;
			Matricula = colaborador.Matricula;
			MatriculaPara = colaborador.MatriculaPara;
			Nome = colaborador.Nome;
			NomePara = colaborador.NomePara;
			// Nullable dates pass through unchanged, so a null Nascimento on the DB object stays
			// null here.
			Nascimento = colaborador.Nascimento;
			NascimentoPara = colaborador.NascimentoPara;
			Cpf = colaborador.Cpf;
			CpfPara = colaborador.CpfPara;
			Pis = colaborador.Pis;
			PisPara = colaborador.PisPara;
			Email = colaborador.Email;
			EmailPara = colaborador.EmailPara;
			Externo = colaborador.Externo;
			ExternoPara = colaborador.ExternoPara;
			Fabricante = colaborador.Fabricante;
			FabricantePara = colaborador.FabricantePara;
			Administrador = colaborador.Administrador;
			AdministradorPara = colaborador.AdministradorPara;
			TI = colaborador.TI;
			TIPara = colaborador.TIPara;
			Manutencao = colaborador.Manutencao;
			ManutencaoPara = colaborador.ManutencaoPara;
			ResponsavelDepartamento = colaborador.ResponsavelDepartamento;
			ResponsavelDepartamentoPara = colaborador.ResponsavelDepartamentoPara;
			ResponsavelSetor = colaborador.ResponsavelSetor;
			ResponsavelSetorPara = colaborador.ResponsavelSetorPara;
			// Each int Exigencia value and its bool Exige value are copied separately; no check
			// ties them together, so an inconsistent pair in the source stays inconsistent in the
			// copy.
			ExigenciaFotografia = colaborador.ExigenciaFotografia;
			ExigenciaFotografiaPara = colaborador.ExigenciaFotografiaPara;
			ExigeFotografia = colaborador.ExigeFotografia;
			ExigeFotografiaPara = colaborador.ExigeFotografiaPara;
			ExigenciaReconhecimentoFacial = colaborador.ExigenciaReconhecimentoFacial;
			ExigenciaReconhecimentoFacialPara = colaborador.ExigenciaReconhecimentoFacialPara;
			ExigeReconhecimentoFacial = colaborador.ExigeReconhecimentoFacial;
			ExigeReconhecimentoFacialPara = colaborador.ExigeReconhecimentoFacialPara;
			ExigenciaGeoLocalizacao = colaborador.ExigenciaGeoLocalizacao;
			ExigenciaGeoLocalizacaoPara = colaborador.ExigenciaGeoLocalizacaoPara;
			ExigeGeoLocalizacao = colaborador.ExigeGeoLocalizacao;
			ExigeGeoLocalizacaoPara = colaborador.ExigeGeoLocalizacaoPara;
			ExigenciaDistancia = colaborador.ExigenciaDistancia;
			ExigenciaDistanciaPara = colaborador.ExigenciaDistanciaPara;
			ExigeDistancia = colaborador.ExigeDistancia;
			ExigeDistanciaPara = colaborador.ExigeDistanciaPara;
			ExigenciaSairAoRegistrarPonto = colaborador.ExigenciaSairAoRegistrarPonto;
			ExigenciaSairAoRegistrarPontoPara = colaborador.ExigenciaSairAoRegistrarPontoPara;
			SairAoRegistrarPonto = colaborador.SairAoRegistrarPonto;
			SairAoRegistrarPontoPara = colaborador.SairAoRegistrarPontoPara;
			ExigenciaReceberComprovantePorEmail = colaborador.ExigenciaReceberComprovantePorEmail;
			ExigenciaReceberComprovantePorEmailPara = colaborador.ExigenciaReceberComprovantePorEmailPara;
			ReceberComprovantePorEmail = colaborador.ReceberComprovantePorEmail;
			ReceberComprovantePorEmailPara = colaborador.ReceberComprovantePorEmailPara;
			ConsultarPonto = colaborador.ConsultarPonto;
			ConsultarPontoPara = colaborador.ConsultarPontoPara;
			RegistrarPonto = colaborador.RegistrarPonto;
			RegistrarPontoPara = colaborador.RegistrarPontoPara;
			JustificarPonto = colaborador.JustificarPonto;
			JustificarPontoPara = colaborador.JustificarPontoPara;
			ImprimirPonto = colaborador.ImprimirPonto;
			ImprimirPontoPara = colaborador.ImprimirPontoPara;
			AlterarFotografia = colaborador.AlterarFotografia;
			AlterarFotografiaPara = colaborador.AlterarFotografiaPara;
			AlterarSenha = colaborador.AlterarSenha;
			AlterarSenhaPara = colaborador.AlterarSenhaPara;
			// Only Usuario and UsuarioPara are taken at this point; Senha and SenhaPara follow
			// after the registration groups.
			Usuario = colaborador.Usuario;
			UsuarioPara = colaborador.UsuarioPara;
			ExigenciaRegistrarPontoApp = colaborador.ExigenciaRegistrarPontoApp;
			ExigenciaRegistrarPontoAppPara = colaborador.ExigenciaRegistrarPontoAppPara;
			RegistrarPontoApp = colaborador.RegistrarPontoApp;
			RegistrarPontoAppPara = colaborador.RegistrarPontoAppPara;
			ExigenciaRegistrarPontoWeb = colaborador.ExigenciaRegistrarPontoWeb;
			ExigenciaRegistrarPontoWebPara = colaborador.ExigenciaRegistrarPontoWebPara;
			RegistrarPontoWeb = colaborador.RegistrarPontoWeb;
			RegistrarPontoWebPara = colaborador.RegistrarPontoWebPara;
			ExigenciaRegistrarJustificativaApp = colaborador.ExigenciaRegistrarJustificativaApp;
			ExigenciaRegistrarJustificativaAppPara = colaborador.ExigenciaRegistrarJustificativaAppPara;
			RegistrarJustificativaApp = colaborador.RegistrarJustificativaApp;
			RegistrarJustificativaAppPara = colaborador.RegistrarJustificativaAppPara;
			ExigenciaRegistrarJustificativaWeb = colaborador.ExigenciaRegistrarJustificativaWeb;
			ExigenciaRegistrarJustificativaWebPara = colaborador.ExigenciaRegistrarJustificativaWebPara;
			RegistrarJustificativaWeb = colaborador.RegistrarJustificativaWeb;
			RegistrarJustificativaWebPara = colaborador.RegistrarJustificativaWebPara;
			// Senha and SenhaPara are assigned later than in the copy constructor; because the
			// setters have no side effects, this position does not change the result.
			Senha = colaborador.Senha;
			SenhaPara = colaborador.SenhaPara;
			DarkMode = colaborador.DarkMode;
			DarkModePara = colaborador.DarkModePara;
			Ativo = colaborador.Ativo;
			// Last assignment; nothing runs after the copy, so no validation or normalization is
			// applied to the mapped values.
			AtivoPara = colaborador.AtivoPara;
		}
	}
}
