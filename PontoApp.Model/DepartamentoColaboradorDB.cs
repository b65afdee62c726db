/*
 * Relates a department to a collaborator in PTO_DEPARTAMENTO_COLABORADOR, with the department id
 * ordered first. DepartamentoDB keeps a list of these rows as its Responsaveis. Each row carries
 * navigation references, unstored names and audit columns. One constructor starts with zero ids
 * and empty names; the other takes ids and names directly, and both stamp the same audit defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
	[Table("PTO_DEPARTAMENTO_COLABORADOR")]
	public class DepartamentoColaboradorDB : IBaseEntity
	{
		[Column("DEP_N_ID", Order = 1)]
		[Required]
		public int DepartamentoId { get; set; }

		/// <summary>
		/// NotMapped display value, not persisted; it is filled only through the second constructor
		/// or by assignment.
		/// </summary>
		[NotMapped]
		public string DepartamentoNome { get; set; }

		public DepartamentoDB Departamento { get; set; }

		[Column("COL_N_ID", Order = 2)]
		[Required]
		public int ColaboradorId { get; set; }

		[NotMapped]
		public string ColaboradorNome { get; set; }

		public ColaboradorDB Colaborador { get; set; }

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

		public DepartamentoColaboradorDB()
		{
			DepartamentoId = 0;
			DepartamentoNome = String.Empty;
			ColaboradorId = 0;
			ColaboradorNome = String.Empty;

			DateTime timestamp = DateTime.Now;
			DataInclusao = timestamp;
			UsuarioInclusao = String.Empty;
			DataAlteracao = timestamp;
			UsuarioAlteracao = String.Empty;
			DataExclusao = timestamp;
			UsuarioExclusao = String.Empty;
		}

		/// <summary>
		/// Copies the four arguments as given, with no checks, so a null name stays null. For
		/// example, (3, "TI", 7, name) yields DepartamentoId 3 and ColaboradorId 7, while the
		/// Departamento and Colaborador references remain null.
		/// </summary>
		public DepartamentoColaboradorDB(int departamentoId, string departamentoNome, int colaboradorId, string colaboradorNome)
		{
			DepartamentoId = departamentoId;
			DepartamentoNome = departamentoNome;
			ColaboradorId = colaboradorId;
			ColaboradorNome = colaboradorNome;

			// Uses the same single-timestamp defaults as the parameterless constructor.
			DateTime timestamp = DateTime.Now;
			DataInclusao = timestamp;
			UsuarioInclusao = String.Empty;
			DataAlteracao = timestamp;
			UsuarioAlteracao = String.Empty;
			DataExclusao = timestamp;
			UsuarioExclusao = String.Empty;
		}
	}
}
