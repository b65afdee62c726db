/*
 * Maps a company's department to PTO_DEPARTAMENTO, with a database-generated id, a code, a name,
 * yes/no flags for the department's settings, and audit columns. It owns two child lists:
 * DepartamentoColaboradorDB rows under Responsaveis and DepartamentoPontoDeColetaDB rows under
 * PontosDeColeta. It also has unstored strings for their joined names. The parameterless
 * constructor sets defaults and empty lists, the second copies a DepartamentoDTO, and
 * GetIntKeyValuePair exposes the id and name as a pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
	/// <summary>
	/// Modelo de tabela de departamentos.
	/// </summary>
	[Table("PTO_DEPARTAMENTO")]
	public class DepartamentoDB : IBaseEntity
	{
		/// <summary>
		/// Company foreign key value; Empresa below is its navigation reference, which no
		/// constructor sets.
		/// </summary>
		[Column("EMP_N_ID", Order = 1)]
		public int EmpresaId { get; set; }

		public EmpresaDB Empresa { get; set; }

		/// <summary>
		/// Generated by the database on insert, so new objects hold 0 until saved.
		/// </summary>
		[Column("DEP_N_ID", Order = 2)]
		[Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int DepartamentoId { get; set; }

		[Column("DEP_C_CODIGO", Order = 3)]
		public string Codigo { get; set; }

		[Column("DEP_C_NOME", Order = 4)]
		public string Nome { get; set; }

		[Column("DEP_B_EXIGEFOTOGRAFIA", Order = 5)]
		[Display(Name = "Exige fotografia ?")]
		public bool ExigeFotografia { get; set; }

		[Column("DEP_B_EXIGERECONHECIMENTOFACIAL", Order = 6)]
		[Display(Name = "Exige reconhecimento facial ?")]
		public bool ExigeReconhecimentoFacial { get; set; }

		[Column("DEP_B_EXIGEGEOLOCALIZACAO", Order = 7)]
		[Display(Name = "Exige localização ?")]
		public bool ExigeGeoLocalizacao { get; set; }

		[Column("DEP_B_EXIGEDISTANCIA", Order = 8)]
		[Display(Name = "Exige distância ?")]
		public bool ExigeDistancia { get; set; }

		[Column("DEP_B_SAIRAOREGISTRARPONTO", Order = 9)]
		[Display(Name = "Sair ao registrar ponto ?")]
		public bool SairAoRegistrarPonto { get; set; }

		[Column("DEP_B_PONTO_EMAIL", Order = 10)]
		[Display(Name = "Pode receber comprovante de ponto por email ?")]
		public bool ReceberComprovantePorEmail { get; set; }

		[Column("DEP_B_PONTO_APP", Order = 9)]
		[Display(Name = "Pode registrar ponto pelo applicativo ?")]
		public bool RegistrarPontoApp { get; set; }

		[Column("DEP_B_PONTO_WEB", Order = 10)]
		[Display(Name = "Pode registrar ponto pela web ?")]
		public bool RegistrarPontoWeb { get; set; }

		[Column("DEP_B_JUSTIFICATIVA_APP", Order = 11)]
		[Display(Name = "Pode registrar justificativa pelo applicativo ?")]
		public bool RegistrarJustificativaApp { get; set; }

		/// <summary>
		/// Set to an empty list by the parameterless constructor but left null by the DTO
		/// constructor, so iterating it after a DTO conversion throws unless it is assigned first.
		/// </summary>
		public List<DepartamentoColaboradorDB> Responsaveis { get; set; }

		/// <summary>
		/// The property initializer runs before either constructor body, so this and
		/// PontosDeColetasNomes start empty even when built from a DTO.
		/// </summary>
		[NotMapped]
		public string ResponsaveisNomes { get; set; } = String.Empty;

		[Column("DEP_B_JUSTIFICATIVA_WEB", Order = 12)]
		[Display(Name = "Pode registrar justificativa pela web ?")]
		public bool RegistrarJustificativaWeb { get; set; }

		/// <summary>
		/// Same as Responsaveis: an empty list by default, null after the DTO constructor.
		/// </summary>
		public List<DepartamentoPontoDeColetaDB> PontosDeColeta { get; set; }

		[NotMapped]
		public string PontosDeColetasNomes { get; set; } = String.Empty;

		[Column("LOG_D_INCLUSAO", Order = 100)]
		[Display(Name = "Data de inclusão")]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
		public DateTime DataInclusao { get; set; }

		[Column("LOG_C_INCLUSAO", Order = 101)]
		[Display(Name = "Usuário de inclusão")]
		[StringLength(256)]
		public string UsuarioInclusao { get; set; }

		[Column("LOG_D_ALTERACAO", Order = 102)]
		[Display(Name = "Data de alteração")]
		[DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy HH:mm}")]
		public DateTime DataAlteracao { get; set; }

		[Column("LOG_C_ALTERACAO", Order = 103)]
		[Display(Name = "Usuário de alteração")]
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

		/// <summary>
		/// Every flag starts false and both lists start empty; the inclusion and change dates share
		/// one DateTime.Now reading.
		/// </summary>
		public DepartamentoDB()
		{
			EmpresaId = 0;
			DepartamentoId = 0;
			Codigo = String.Empty;
			Nome = String.Empty;
			ExigeFotografia = false;
			ExigeReconhecimentoFacial = false;
			ExigeGeoLocalizacao = false;
			ExigeDistancia = false;
			ReceberComprovantePorEmail = false;
			SairAoRegistrarPonto = false;
			RegistrarPontoApp = false;
			RegistrarPontoWeb = false;
			RegistrarJustificativaApp = false;
			RegistrarJustificativaWeb = false;
			Responsaveis = new List<DepartamentoColaboradorDB>();
			PontosDeColeta = new List<DepartamentoPontoDeColetaDB>();

			DateTime timestamp = DateTime.Now;
			DataInclusao = timestamp;
			UsuarioInclusao = String.Empty;
			DataAlteracao = timestamp;
			UsuarioAlteracao = String.Empty;
			DataExclusao = timestamp;
			UsuarioExclusao = String.Empty;
		}

		/// <summary>
		/// Copies the company id, id, code, name and ten flags only. Audit fields are not copied,
		/// leaving user strings null, dates at DateTime.MinValue and DataExclusao null. A null
		/// argument throws NullReferenceException on the first access.
		/// </summary>
		public DepartamentoDB(DepartamentoDTO departamento)
		{
			EmpresaId = departamento.EmpresaId;
			DepartamentoId = departamento.DepartamentoId;
			Codigo = departamento.Codigo;
			Nome = departamento.Nome;
			ExigeFotografia = departamento.ExigeFotografia;
			ExigeReconhecimentoFacial = departamento.ExigeReconhecimentoFacial;
			ExigeGeoLocalizacao = departamento.ExigeGeoLocalizacao;
			ExigeDistancia = departamento.ExigeDistancia;
			SairAoRegistrarPonto = departamento.SairAoRegistrarPonto;
			ReceberComprovantePorEmail = departamento.ReceberComprovantePorEmail;
			RegistrarPontoApp = departamento.RegistrarPontoApp;
			RegistrarPontoWeb = departamento.RegistrarPontoWeb;
			RegistrarJustificativaApp = departamento.RegistrarJustificativaApp;
			RegistrarJustificativaWeb = departamento.RegistrarJustificativaWeb;
		}

		/// <summary>
		/// Pairs the id with the name; for example, DepartamentoId 4 and Nome "Vendas" give the
		/// pair (4, "Vendas").
		/// </summary>
		public KeyValuePair<int, string> GetIntKeyValuePair()
		{
			return new KeyValuePair<int, string>(DepartamentoId, Nome);
		}
	}
}
