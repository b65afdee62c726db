/*
 * Holds a department's id, code, name and its point-registration flags. Get builds an instance
 * from a DepartamentoDB by copying each field one to one, with no conversion. The parameterless
 * constructor gives 0 ids, empty strings and all flags false.
 */
namespace PontoApp.Model
{    
    public class DepartamentoDTO
    {
        public int EmpresaId { get; set; }
        public int DepartamentoId { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool ExigeFotografia { get; set; }
        public bool ExigeReconhecimentoFacial { get; set; }
        public bool ExigeGeoLocalizacao { get; set; }
        public bool ExigeDistancia { get; set; }
        public bool SairAoRegistrarPonto { get; set; }
        public bool ReceberComprovantePorEmail { get; set; }
        public bool RegistrarPontoApp { get; set; }
        public bool RegistrarPontoWeb { get; set; }
        public bool RegistrarJustificativaApp { get; set; }
        public bool RegistrarJustificativaWeb { get; set; }

        /// <summary>
        /// Defaults give a department with ids 0, empty code and name, and every requirement and
        /// permission flag false.
        /// </summary>
        public DepartamentoDTO()
        {
            EmpresaId = 0;
            DepartamentoId = 0;
            Codigo = string.Empty;
            Nome = string.Empty;
            ExigeFotografia = false;
            ExigeReconhecimentoFacial = false;
            ExigeGeoLocalizacao = false;
            ExigeDistancia = false;
            SairAoRegistrarPonto = false;
            ReceberComprovantePorEmail = false;
            RegistrarPontoApp = false;
            RegistrarPontoWeb = false;
            RegistrarJustificativaApp = false;
            RegistrarJustificativaWeb = false;
        }

        /// <summary>
        /// Copies fourteen members from the DB object with an object initializer. The initializer
        /// runs after the constructor, so each source value replaces the default, including a null
        /// Codigo or Nome replacing the constructor's empty strings. A null departamento throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static DepartamentoDTO Get(DepartamentoDB departamento)
        {
            return new DepartamentoDTO()
            {
                EmpresaId = departamento.EmpresaId,
                DepartamentoId = departamento.DepartamentoId,
                Codigo = departamento.Codigo,
                Nome = departamento.Nome,
                ExigeFotografia = departamento.ExigeFotografia,
                ExigeReconhecimentoFacial = departamento.ExigeReconhecimentoFacial,
                ExigeGeoLocalizacao = departamento.ExigeGeoLocalizacao, 
                ExigeDistancia = departamento.ExigeDistancia,
                SairAoRegistrarPonto = departamento.SairAoRegistrarPonto,
                ReceberComprovantePorEmail = departamento.ReceberComprovantePorEmail,
                RegistrarPontoApp = departamento.RegistrarPontoApp,
                RegistrarPontoWeb = departamento.RegistrarPontoWeb,
                RegistrarJustificativaApp = departamento.RegistrarJustificativaApp,
                RegistrarJustificativaWeb = departamento.RegistrarJustificativaWeb
            };
        }
    }
}
