/*
 * Collects the criteria for filtering collaborators, plus an EmpresaId. Each criterion is either a
 * value paired with a LogicalOperatorEnum or an OptionCriterioFiltroColaboradorPontoEnum. The
 * constructor allocates every collection, empties every string and sets every option to Nenhum.
 * ExisteAlgumCriterioDeFiltroAdidionalEspecificado compares against that state to tell whether
 * anything beyond the defaults was chosen. Selections are stored twice, as id/name pairs and as
 * plain id lists, and that property reads only the pair collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PontoApp.Model
{
    public class CriteriosDeFiltroDeColaborador
    {
        /// <summary>
        /// Set from outside. Nothing in this class reads or changes it.
        /// </summary>
        public bool Filtrado { get; set; }

        public int EmpresaId { get; set; }

        public LogicalOperatorEnum ColaboradorOperator { get; set; }
        /// <summary>
        /// Selected collaborators as id/name pairs. The getter counts this collection and never
        /// consults IdsColaborador, so keeping the two in step is up to the caller.
        /// </summary>
        public IEnumerable<KeyValuePair<int, string>> Colaborador { get; set; }
        public List<int> IdsColaborador { get; set; }

        public LogicalOperatorEnum NascimentoOperator { get; set; }
        /// <summary>
        /// Null means there is no birth date criterion, and the constructor leaves it null. Any
        /// non-null date counts as specified.
        /// </summary>
        public DateTime? Nascimento { get; set; }

        public LogicalOperatorEnum NomeOperator { get; set; }
        /// <summary>
        /// Any character at all, even one space, makes Nome count as a specified criterion. Cpf,
        /// Pis and Email follow the same rule.
        /// </summary>
        public string Nome { get; set; }

        public LogicalOperatorEnum CpfOperator { get; set; }
        public string Cpf { get; set; }

        public LogicalOperatorEnum PisOperator { get; set; }
        public string Pis { get; set; }

        public LogicalOperatorEnum EmailOperator { get; set; }
        public string Email { get; set; }


        public LogicalOperatorEnum DepartamentoOperator { get; set; }
        /// <summary>
        /// Uses the same pair and id-list split as Colaborador. Only this pair collection is read
        /// by the getter.
        /// </summary>
        public IEnumerable<KeyValuePair<int,string>> Departamento { get; set; }
        public List<int> IdsDepartamento { get; set; }

        public LogicalOperatorEnum SetorOperator { get; set; }
        public IEnumerable<KeyValuePair<int, string>> Setor { get; set; }
        public List<int> IdsSetor { get; set; }

        /// <summary>
        /// Any value other than Nenhum counts as a specified criterion.
        /// </summary>
        public OptionCriterioFiltroColaboradorPontoEnum PodeSerResponsavelDepartamento { get; set; }

        public LogicalOperatorEnum ResponsavelDepartamentoOperator { get; set; }
        /// <summary>
        /// ResponsavelDepartamento and ResponsavelSetor are plain flags that the getter ignores, so
        /// setting only these does not mark the filter as having criteria.
        /// </summary>
        public bool ResponsavelDepartamento { get; set; }

        public LogicalOperatorEnum ColaboradorResponsavelPorDepartamentoOperator { get; set; }
        /// <summary>
        /// May be null. The getter reads it with ?., and a null count compares as not greater than
        /// zero, so null means not specified. The same holds for ColaboradorResponsavelPorSetor.
        /// </summary>
        public IEnumerable<KeyValuePair<int, string>> ColaboradorResponsavelPorDepartamento { get; set; }
        public List<int> IdsColaboradorResponsavelPorDepartamento { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum PodeSerResponsavelSetor { get; set; }

        public LogicalOperatorEnum ResponsavelSetorOperator { get; set; }
        public bool ResponsavelSetor { get; set; }

        public LogicalOperatorEnum ColaboradorResponsavelPorSetorOperator { get; set; }
        public IEnumerable<KeyValuePair<int, string>> ColaboradorResponsavelPorSetor { get; set; }
        public List<int> IdsColaboradorResponsavelPorSetor { get; set; }

        /// <summary>
        /// Each option from ConsultarPonto through Manutencao counts as specified when it differs
        /// from Nenhum.
        /// </summary>
        public OptionCriterioFiltroColaboradorPontoEnum ConsultarPonto { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum RegistrarPonto { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum JustificarPonto { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum ImprimirPonto { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum ExigenciaFotografia { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum ExigenciaReconhecimentoFacial { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum ExigenciaGeoLocalizacao { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum ExigenciaDistancia { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum SairAoRegistrarPonto { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum ComprovanteEmail { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum Fabricante { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum Administrador { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum TI { get; set; }

        public OptionCriterioFiltroColaboradorPontoEnum Manutencao { get; set; }
        
        /// <summary>
        /// Ignored by the getter, like Filtrado and EmpresaId.
        /// </summary>
        public bool Externo { get; set; }
        
        /// <summary>
        /// Set from outside. Nothing in this class reads it.
        /// </summary>
        public bool ExisteClickBotaoCancelarFiltro { get; set; }

        /// <summary>
        /// True when at least one criterion differs from its constructor default. For example, a
        /// fresh instance yields false, while setting Nome to "a" or adding one pair to Setor
        /// yields true. Operators, the Ids lists, EmpresaId, Externo, ResponsavelDepartamento and
        /// ResponsavelSetor play no part.
        /// </summary>
        public bool ExisteAlgumCriterioDeFiltroAdidionalEspecificado
        {
            get
            {
                // Colaborador, Nome, Cpf, Pis, Email, Departamento and Setor are dereferenced
                // without null checks, so they must be non-null when this runs. Count() walks the
                // sequence unless it is a collection such as the default HashSet. The || chain
                // stops at the first true term.
                if 
                    (
                        (this.Colaborador.Count() > 0) ||
                        this.Nascimento != null ||
                        this.Nome.Any() ||
                        this.Cpf.Any() ||
                        this.Pis.Any() ||
                        this.Email.Any() ||
                        this.Departamento.Count() > 0 ||
                        this.Setor.Count() > 0 ||
                        this.PodeSerResponsavelDepartamento != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        (this.ColaboradorResponsavelPorDepartamento?.Count() > 0) ||
                        this.PodeSerResponsavelSetor != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        (this.ColaboradorResponsavelPorSetor?.Count() > 0) ||
                        this.ConsultarPonto != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.RegistrarPonto != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.JustificarPonto != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.ImprimirPonto != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.ExigenciaFotografia != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.ExigenciaReconhecimentoFacial != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.ExigenciaGeoLocalizacao != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.ExigenciaDistancia != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.SairAoRegistrarPonto != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.ComprovanteEmail != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.Fabricante != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.Administrador != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.TI != OptionCriterioFiltroColaboradorPontoEnum.Nenhum ||
                        this.Manutencao != OptionCriterioFiltroColaboradorPontoEnum.Nenhum
                    )
                    return true;

                    // Reached only when every term above is false, which is the state the
                    // constructor leaves.
                    return false;
            }
        }
            
        
        

        /// <summary>
        /// Allocates every collection and empties every string so the getter can read them.
        /// Nascimento is not assigned and stays null.
        /// </summary>
        public CriteriosDeFiltroDeColaborador()
        {
            EmpresaId = 0;

            ColaboradorOperator = LogicalOperatorEnum.And;
            // A HashSet keeps a pair with the same key and value only once. Any other IEnumerable
            // may be assigned later.
            Colaborador = new HashSet<KeyValuePair<int,string>>();
            IdsColaborador = new List<int>();

            Nome = string.Empty;
            NomeOperator = LogicalOperatorEnum.And;

            Cpf = string.Empty;
            CpfOperator = LogicalOperatorEnum.And;

            Pis = string.Empty;
            PisOperator = LogicalOperatorEnum.And;

            Email = string.Empty;
            EmailOperator = LogicalOperatorEnum.And;

            // Only the operator is set here, so Nascimento stays null, meaning no date criterion.
            NascimentoOperator = LogicalOperatorEnum.And;

            Departamento = new HashSet<KeyValuePair<int, string>>();
            DepartamentoOperator = LogicalOperatorEnum.And;
            IdsDepartamento = new List<int>();

            Setor = new HashSet<KeyValuePair<int, string>>();
            SetorOperator = LogicalOperatorEnum.And;
            IdsSetor = new List<int>();

            PodeSerResponsavelDepartamento = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;

            ResponsavelDepartamentoOperator = LogicalOperatorEnum.And;
            ResponsavelDepartamento = false;

            ColaboradorResponsavelPorDepartamentoOperator = LogicalOperatorEnum.And;
            ColaboradorResponsavelPorDepartamento = new HashSet<KeyValuePair<int, string>>();
            IdsColaboradorResponsavelPorDepartamento = new List<int>();

            PodeSerResponsavelSetor = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;

            ResponsavelSetorOperator = LogicalOperatorEnum.And;
            ResponsavelSetor = false;

            ColaboradorResponsavelPorSetorOperator = LogicalOperatorEnum.And;
            ColaboradorResponsavelPorSetor = new HashSet<KeyValuePair<int, string>>();
            IdsColaboradorResponsavelPorSetor = new List<int>();

            //Permissões

            ConsultarPonto = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            // Every option starts at Nenhum, which the getter treats as not specified.
            RegistrarPonto = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            JustificarPonto = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            ImprimirPonto = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            ComprovanteEmail = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            ExigenciaFotografia = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            ExigenciaReconhecimentoFacial = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            ExigenciaGeoLocalizacao = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            ExigenciaDistancia = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            SairAoRegistrarPonto = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            
            Fabricante = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            Administrador = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            TI = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
            Manutencao = OptionCriterioFiltroColaboradorPontoEnum.Nenhum;
        }
    }
}
