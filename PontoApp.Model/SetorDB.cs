/*
 * Maps PTO_SETOR rows: a SetorDB tied to a department through DepartamentoId, with a code, a name
 * and ten boolean flags. Its Responsaveis and PontosDeColeta lists hold SetorColaboradorDB and
 * SetorPontoDeColetaDB link rows. The company fields and the aggregated name strings are NotMapped
 * and exist only in memory. An instance can be built empty, with defaults and empty lists, or
 * copied from a SetorDTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_SETOR")]
    public class SetorDB : IBaseEntity
    {

        /// <summary>
        /// Not a column of PTO_SETOR; the value lives only in memory and is lost unless code sets
        /// it after loading.
        /// </summary>
        [NotMapped]
        public int EmpresaId { get; set; }

        [NotMapped]
        public EmpresaDB? Empresa { get; set; }

        [Column("DEP_N_ID", Order = 1)]
        public int DepartamentoId { get; set; }
        /// <summary>
        /// Nullable navigation; the parameterless constructor sets it to null, so on a new instance
        /// only DepartamentoId is known.
        /// </summary>
        public DepartamentoDB? Departamento { get; set; }

        /// <summary>
        /// Identity key generated by the database, so a new instance holds 0 until it is saved.
        /// </summary>
        [Column("SET_N_ID", Order = 2)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SetorId { get; set; }
        [Column("SET_C_CODIGO", Order = 3)]
        public string Codigo { get; set; }
        [Column("SET_C_NOME", Order = 4)]
        public string Nome { get; set; }
        [Column("SET_B_EXIGEFOTOGRAFIA", Order = 5)]
        [Display(Name = "Exige fotografia ?")]
        public bool ExigeFotografia { get; set; }
        [Column("SET_B_EXIGERECONHECIMENTOFACIAL", Order = 6)]
        [Display(Name = "Exige reconhecimento facial ?")]
        public bool ExigeReconhecimentoFacial { get; set; }
        [Column("SET_B_EXIGEGEOLOCALIZACAO", Order = 7)]
        [Display(Name = "Exige localização ?")]
        public bool ExigeGeoLocalizacao { get; set; }
        [Column("SET_B_EXIGEDISTANCIA", Order = 8)]
        [Display(Name = "Exige distância ?")]
        public bool ExigeDistancia { get; set; }
        [Column("SET_B_SAIRAOREGISTRARPONTO", Order = 9)]
        [Display(Name = "Sair ao registrar ponto ?")]
        public bool SairAoRegistrarPonto { get; set; }
        [Column("SET_B_PONTO_EMAIL", Order = 10)]
        [Display(Name = "Pode receber comprovante de ponto por email ?")]
        public bool ReceberComprovantePorEmail { get; set; }
        [Column("SET_B_PONTO_APP", Order = 9)]
        [Display(Name = "Pode registrar ponto pelo applicativo ?")]
        public bool RegistrarPontoApp { get; set; }
        [Column("SET_B_PONTO_WEB", Order = 10)]
        [Display(Name = "Pode registrar ponto pela web ?")]
        public bool RegistrarPontoWeb { get; set; }
        [Column("SET_B_JUSTIFICATIVA_APP", Order = 11)]
        [Display(Name = "Pode registrar justificativa pelo applicativo ?")]
        public bool RegistrarJustificativaApp { get; set; }
        [Column("SET_B_JUSTIFICATIVA_WEB", Order = 12)]
        [Display(Name = "Pode registrar justificativa pela web ?")]
        public bool RegistrarJustificativaWeb { get; set; }
        /// <summary>
        /// Link rows to ColaboradorDB through SetorColaboradorDB. The parameterless constructor
        /// makes this list empty; the SetorDTO constructor leaves it null.
        /// </summary>
        public List<SetorColaboradorDB> Responsaveis { get; set; }
        public List<SetorPontoDeColetaDB> PontosDeColeta { get; set; }

        /// <summary>
        /// DisplayFormat shows these dates as a two-digit day and month, a four-digit year and
        /// 24-hour hours and minutes, in edit mode too.
        /// </summary>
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
        /// Not mapped. These three strings default to empty through their initializers, which run
        /// under every constructor, including the SetorDTO one.
        /// </summary>
        [NotMapped]
        public string ResponsaveisDepartamentoNomes { get; set; } = string.Empty;
        [NotMapped]
        public string ResponsaveisNomes { get; set; } = string.Empty;
        [NotMapped]
        public string PontosDeColetasNomes { get; set; } = string.Empty;

        /// <summary>
        /// Sets flags and ids to their C# defaults explicitly and creates empty lists, so callers
        /// can add link rows without null checks. All three log dates are stamped from one
        /// DateTime.Now reading in local time.
        /// </summary>
        public SetorDB()
        {
            EmpresaId = 0;
            DepartamentoId = 0;
            Departamento = null;
            SetorId = 0;
            Codigo = string.Empty;
            Nome = string.Empty;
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

            Responsaveis = new();
            PontosDeColeta = new();

            DateTime dataAtual = DateTime.Now;
            DataInclusao = dataAtual;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dataAtual;
            UsuarioAlteracao = string.Empty;
            DataExclusao = dataAtual;
            UsuarioExclusao = string.Empty;
        }

        /// <summary>
        /// Copies the department id, key, code, name and all ten flags from the DTO. It does not
        /// run the parameterless constructor, so EmpresaId stays 0, both lists and the log user
        /// names stay null, DataInclusao and DataAlteracao stay DateTime.MinValue and DataExclusao
        /// stays null. A null setor throws NullReferenceException on the first read.
        /// </summary>
        public SetorDB(SetorDTO setor)
        {
            DepartamentoId = setor.DepartamentoId;
            SetorId = setor.SetorId;
            Codigo = setor.Codigo;
            Nome = setor.Nome;
            ExigeFotografia = setor.ExigeFotografia;
            ExigeReconhecimentoFacial = setor.ExigeReconhecimentoFacial;
            ExigeGeoLocalizacao = setor.ExigeGeoLocalizacao;
            ExigeDistancia = setor.ExigeDistancia;
            SairAoRegistrarPonto = setor.SairAoRegistrarPonto;
            ReceberComprovantePorEmail = setor.ReceberComprovantePorEmail;
            RegistrarPontoApp = setor.RegistrarPontoApp;
            RegistrarPontoWeb = setor.RegistrarPontoWeb;
            RegistrarJustificativaApp = setor.RegistrarJustificativaApp;
            RegistrarJustificativaWeb = setor.RegistrarJustificativaWeb;
        }
    }
}
