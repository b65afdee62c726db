/*
 * Carries the criteria for filtering RegistroDePonto entries: a company, a date range, and, for
 * each dimension, a LogicalOperatorEnum, id/name pairs and a plain id list. It also holds yes/no
 * flag pairs, record-type flags and an origin code. The constructor leaves every collection empty,
 * every flag false and every operator at And, so a new instance specifies nothing beyond company
 * and dates. Two read-only properties summarise the state: one reports whether any id list,
 * requirement flag or origin was set, the other whether any record-type flag was.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PontoApp.Model
{
    public class CriteriosDeFiltroDeRegistroDePonto
    {
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }

        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        /// <summary>
        /// Each dimension is a triple of operator, id/name pairs and id list. Only the id list is
        /// inspected by ExisteAlgumCriterioDeFiltroAdidionalEspecificado, so filling only the pairs
        /// does not count as a criterion.
        /// </summary>
        public LogicalOperatorEnum PontoDeColetaOperator { get; set; }
        public IEnumerable<KeyValuePair<int,string>> PontoDeColeta { get; set; }
        public List<int> IdsPontoDeColeta { get; set; }
        public LogicalOperatorEnum DepartamentoOperator { get; set; }
        public IEnumerable<KeyValuePair<int, string>> Departamento { get; set; }
        public List<int> IdsDepartamento { get; set; }
         public LogicalOperatorEnum ColaboradorResponsavelPorDepartamentoOperator { get; set; }
         public IEnumerable<KeyValuePair<int, string>> ColaboradorResponsavelPorDepartamento { get; set; }
        public List<int> IdsColaboradorResponsavelPorDepartamento { get; set; }
        public LogicalOperatorEnum SetorOperator { get; set; }
        public IEnumerable<KeyValuePair<int, string>> Setor { get; set; }
        public List<int> IdsSetor { get; set; }
         public LogicalOperatorEnum ColaboradorResponsavelPorSetorOperator { get; set; }
         public IEnumerable<KeyValuePair<int, string>> ColaboradorResponsavelPorSetor { get; set; }
        public List<int> IdsColaboradorResponsavelPorSetor { get; set; }
        public LogicalOperatorEnum ExigeFotografiaOperator { get; set; }
        /// <summary>
        /// Nao and Sim are independent flags rather than one value, so both, either or neither can
        /// be set; with neither set, this requirement drops out of the additional-criterion check.
        /// </summary>
        public bool ExigeFotografiaNao { get; set; }
        public bool ExigeFotografiaSim { get; set; }
        public LogicalOperatorEnum ExigeReconhecimentoFacialOperator { get; set; }
        public bool ExigeReconhecimentoFacialNao { get; set; }
        public bool ExigeReconhecimentoFacialSim { get; set; }
        public LogicalOperatorEnum ExigeGeoLocalizacaoOperator { get; set; }
        public bool ExigeGeoLocalizacaoNao { get; set; }
        public bool ExigeGeoLocalizacaoSim { get; set; }
        public LogicalOperatorEnum ExigeDistanciaOperator { get; set; }
        public bool ExigeDistanciaNao { get; set; }
        public bool ExigeDistanciaSim { get; set; }
        public bool FiltrarSomenteJustificativa { get; set; }
        /// <summary>
        /// The four record-type flags feed ExisteTipoEspecificado, not the additional-criterion
        /// check.
        /// </summary>
        public LogicalOperatorEnum PontoNormalOperator { get; set; }
        public bool PontoNormal { get; set; }
        public LogicalOperatorEnum JustificativaAguardandoAprovacaoOperator { get; set; }
        public bool JustificativaAguardandoAprovacao { get; set; }
        public LogicalOperatorEnum JustificativaAprovadaOperator { get; set; }
        public bool JustificativaAprovada { get; set; }
        public LogicalOperatorEnum JustificativaReprovadaOperator { get; set; }
        public bool JustificativaReprovada { get; set; }
        public LogicalOperatorEnum ColaboradorOperator { get; set; }
        public IEnumerable<KeyValuePair<int,string>> Colaborador { get; set; }
        public List<int> IdsColaborador { get; set; }
        /// <summary>
        /// Holds the numeric text of an OrigemRegistroDePonto value and is compared as a string, so
        /// "0" means Nenhuma and, for example, Web is "2".
        /// </summary>
        public string Origem { get; set; }
        public bool ExisteAlgumCriterioDeFiltroAdidionalEspecificado
        {
            get
            {
                // False only when all six id lists are empty, all eight requirement flags are
                // false and Origem still equals the Nenhuma text. Dates, operators, type flags and
                // FiltrarSomenteJustificativa are ignored. A null id list makes Any throw
                // ArgumentNullException.
                if (!IdsPontoDeColeta.Any() &&
                    !IdsDepartamento.Any() &&
                    !IdsColaboradorResponsavelPorDepartamento.Any() &&
                    !IdsSetor.Any() &&
                    !IdsColaboradorResponsavelPorSetor.Any() &&
                    !ExigeFotografiaNao && !ExigeFotografiaSim &&
                    !ExigeReconhecimentoFacialNao && !ExigeReconhecimentoFacialSim &&
                    !ExigeGeoLocalizacaoNao && !ExigeGeoLocalizacaoSim &&
                    !ExigeDistanciaNao && !ExigeDistanciaSim &&
                    !IdsColaborador.Any() &&
                    Origem == OrigemRegistroDePonto.Nenhuma.GetHashCode().ToString())
                {
                    return false;
                }

                return true;
            }
        }
        /// <summary>
        /// True when at least one of the four record-type flags is set; with all of them false, no
        /// type was chosen.
        /// </summary>
        public bool ExisteTipoEspecificado
        {
            get
            {
                return PontoNormal ||
                   JustificativaAguardandoAprovacao ||
                   JustificativaAprovada ||
                   JustificativaReprovada;
            }
        }

        public CriteriosDeFiltroDeRegistroDePonto()
        {
            EmpresaId = 0;
            EmpresaNome = string.Empty;

            // Both bounds start at midnight of the current local date, so the default range begins
            // and ends on the same day.
            DataInicial = DateTime.Now.Date;
            DataFinal = DateTime.Now.Date;
            PontoDeColetaOperator = LogicalOperatorEnum.And;
            // Collections are created empty rather than left null, and the Any calls in the getter
            // depend on that for the id lists.
            PontoDeColeta = new HashSet<KeyValuePair<int, string>>();
            IdsPontoDeColeta = new List<int>();
            DepartamentoOperator = LogicalOperatorEnum.And;
            Departamento = new HashSet<KeyValuePair<int, string>>();
            IdsDepartamento = new List<int>();
            ColaboradorResponsavelPorDepartamentoOperator = LogicalOperatorEnum.And;
            ColaboradorResponsavelPorDepartamento = new HashSet<KeyValuePair<int, string>>();
            IdsColaboradorResponsavelPorDepartamento = new List<int>();
            SetorOperator = LogicalOperatorEnum.And;
            Setor = new HashSet<KeyValuePair<int, string>>();
            IdsSetor = new List<int>();
            ColaboradorResponsavelPorSetorOperator = LogicalOperatorEnum.And;
            ColaboradorResponsavelPorSetor = new HashSet<KeyValuePair<int, string>>();
            IdsColaboradorResponsavelPorSetor = new List<int>();
            ExigeFotografiaOperator = LogicalOperatorEnum.And;
            ExigeFotografiaNao = false;
            ExigeFotografiaSim = false;
            ExigeReconhecimentoFacialOperator = LogicalOperatorEnum.And;
            ExigeReconhecimentoFacialNao = false;
            ExigeReconhecimentoFacialSim = false;
            ExigeGeoLocalizacaoOperator = LogicalOperatorEnum.And;
            ExigeGeoLocalizacaoNao = false;
            ExigeGeoLocalizacaoSim = false;
            ExigeDistanciaOperator = LogicalOperatorEnum.And;
            ExigeDistanciaNao = false;
            ExigeDistanciaSim = false;
            PontoNormalOperator = LogicalOperatorEnum.And;
            PontoNormal = false;
            JustificativaAguardandoAprovacaoOperator = LogicalOperatorEnum.And;
            JustificativaAguardandoAprovacao = false;
            JustificativaAprovadaOperator = LogicalOperatorEnum.And;
            JustificativaAprovada = false;
            JustificativaReprovadaOperator = LogicalOperatorEnum.And;
            JustificativaReprovada = false;
            ColaboradorOperator = LogicalOperatorEnum.And;
            Colaborador = new HashSet<KeyValuePair<int, string>>();
            IdsColaborador = new List<int>();
            // Enum GetHashCode yields the hash of the underlying int, which is the value itself,
            // so this stores "0". The getter compares Origem against the same expression to detect
            // that no origin was chosen.
            Origem = OrigemRegistroDePonto.Nenhuma.GetHashCode().ToString();
        }
    }
}
