/*
 * Represents one sector audit record. Every field except AuditoriaId, AuditoriaOperacaoId and
 * SetorId has a matching *Para field, so each value appears twice: once as X and once as XPara.
 * Two constructors copy the stored fields, one from another SetorAuditoriaDTO and one from a
 * SetorAuditoriaDB, in the same order and with no conversion. There is no parameterless
 * constructor, so every instance is built from a source object. AuditoriaOperacaoNome has no
 * storage and is derived from the operation id on each read.
 */
namespace PontoApp.Model
{

    public class SetorAuditoriaDTO
    {
        public int AuditoriaId { get; set; }
        public TipoDeOperacaoAuditoriaEnum AuditoriaOperacaoId { get; set; }
        /// <summary>
        /// Computed on every read by calling GetDescription on the enum value; nothing is cached.
        /// Neither constructor copies it, because copying AuditoriaOperacaoId is enough to
        /// reproduce it.
        /// </summary>
        public string AuditoriaOperacaoNome { get { return AuditoriaOperacaoId.GetDescription(); } }
        public string AuditoriaUsuarioNome { get; set; }
        public string AuditoriaUsuarioNomePara { get; set; }
        /// <summary>
        /// Both dates are nullable, so a record may lack either one; they are copied as is, and
        /// null stays null.
        /// </summary>
        public System.DateTime? AuditoriaData { get; set; }
        public System.DateTime? AuditoriaDataPara { get; set; }

        /// <summary>
        /// DepartamentoId and DepartamentoIdPara are plain ints, so an absent department is
        /// indistinguishable from id 0 unless the source uses another value.
        /// </summary>
        public int DepartamentoId { get; set; }
        public int DepartamentoIdPara { get; set; }
        public string DepartamentoNome { get; set; }
        public string DepartamentoNomePara { get; set; }

        /// <summary>
        /// SetorId has no *Para counterpart; the record refers to a single sector.
        /// </summary>
        public int SetorId { get; set; }
        public string Codigo { get; set; }
        public string CodigoPara { get; set; }
        public string Nome { get; set; }
        public string NomePara { get; set; }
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
        /// Copy constructor from another DTO. A null setor throws NullReferenceException. Each
        /// assignment is independent, so the order does not matter, but each new property must be
        /// added here and in the SetorAuditoriaDB constructor. Otherwise it keeps its default of 0,
        /// null or false in copies.
        /// </summary>
        public SetorAuditoriaDTO(SetorAuditoriaDTO setor)
        {
            // Auditoria
            AuditoriaId = setor.AuditoriaId;
            // Copying the enum id also determines AuditoriaOperacaoNome, since that property is
            // computed from it.
            AuditoriaOperacaoId = setor.AuditoriaOperacaoId;
            AuditoriaUsuarioNome = setor.AuditoriaUsuarioNome;
            AuditoriaUsuarioNomePara = setor.AuditoriaUsuarioNomePara;
            AuditoriaData = setor.AuditoriaData;
            AuditoriaDataPara = setor.AuditoriaDataPara;

            // Departamento
            DepartamentoId = setor.DepartamentoId;
            DepartamentoIdPara = setor.DepartamentoIdPara;
            DepartamentoNome = setor.DepartamentoNome;
            DepartamentoNomePara = setor.DepartamentoNomePara;

            // Setor
            SetorId = setor.SetorId;
            Nome = setor.Nome;
            NomePara = setor.NomePara;
            Codigo = setor.Codigo;
            CodigoPara = setor.CodigoPara;

            // Parametros Ponto
            ExigeFotografia = setor.ExigeFotografia;
            ExigeFotografiaPara = setor.ExigeFotografiaPara;
            ExigeReconhecimentoFacial = setor.ExigeReconhecimentoFacial;
            ExigeReconhecimentoFacialPara = setor.ExigeReconhecimentoFacialPara;
            ExigeGeoLocalizacao = setor.ExigeGeoLocalizacao;
            ExigeGeoLocalizacaoPara = setor.ExigeGeoLocalizacaoPara;
            ExigeDistancia = setor.ExigeDistancia;
            ExigeDistanciaPara = setor.ExigeDistanciaPara;
            SairAoRegistrarPonto = setor.SairAoRegistrarPonto;
            SairAoRegistrarPontoPara = setor.SairAoRegistrarPontoPara;
            ReceberComprovantePorEmail = setor.ReceberComprovantePorEmail;
            ReceberComprovantePorEmailPara = setor.ReceberComprovantePorEmailPara;
            RegistrarPontoApp = setor.RegistrarPontoApp;
            RegistrarPontoAppPara = setor.RegistrarPontoAppPara;            
            RegistrarPontoWeb = setor.RegistrarPontoWeb;
            RegistrarPontoWebPara = setor.RegistrarPontoWebPara;
            RegistrarJustificativaApp = setor.RegistrarJustificativaApp;
            RegistrarJustificativaAppPara = setor.RegistrarJustificativaAppPara;
            RegistrarJustificativaWeb = setor.RegistrarJustificativaWeb;
            RegistrarJustificativaWebPara = setor.RegistrarJustificativaWebPara;
        }

        /// <summary>
        /// Builds the record from its DB counterpart, member for member, with the same list and
        /// order as the DTO copy constructor. Equivalent sources therefore give identical DTOs. A
        /// null setor throws NullReferenceException.
        /// </summary>
        public SetorAuditoriaDTO(SetorAuditoriaDB setor)
        {
            AuditoriaId = setor.AuditoriaId;
            // The operation id comes straight from the DB object; AuditoriaOperacaoNome then
            // reflects it on the next read.
            AuditoriaOperacaoId = setor.AuditoriaOperacaoId;
            AuditoriaUsuarioNome = setor.AuditoriaUsuarioNome;
            AuditoriaUsuarioNomePara = setor.AuditoriaUsuarioNomePara;
            AuditoriaData = setor.AuditoriaData;
            AuditoriaDataPara = setor.AuditoriaDataPara;

            DepartamentoId = setor.DepartamentoId;
            DepartamentoIdPara = setor.DepartamentoIdPara;
            DepartamentoNome = setor.DepartamentoNome;
            DepartamentoNomePara = setor.DepartamentoNomePara;

            SetorId = setor.SetorId;
            Nome = setor.Nome;
            NomePara = setor.NomePara;
            Codigo = setor.Codigo;
            CodigoPara = setor.CodigoPara;
            // The flag pairs copy unchanged; no defaults apply, because every bool is taken from
            // the source.
            ExigeFotografia = setor.ExigeFotografia;
            ExigeFotografiaPara = setor.ExigeFotografiaPara;
            ExigeReconhecimentoFacial = setor.ExigeReconhecimentoFacial;
            ExigeReconhecimentoFacialPara = setor.ExigeReconhecimentoFacialPara;
            ExigeGeoLocalizacao = setor.ExigeGeoLocalizacao;
            ExigeGeoLocalizacaoPara = setor.ExigeGeoLocalizacaoPara;
            ExigeDistancia = setor.ExigeDistancia;
            ExigeDistanciaPara = setor.ExigeDistanciaPara;
            SairAoRegistrarPonto = setor.SairAoRegistrarPonto;
            SairAoRegistrarPontoPara = setor.SairAoRegistrarPontoPara;
            ReceberComprovantePorEmail = setor.ReceberComprovantePorEmail;
            ReceberComprovantePorEmailPara = setor.ReceberComprovantePorEmailPara;
            RegistrarPontoApp = setor.RegistrarPontoApp;
            RegistrarPontoAppPara = setor.RegistrarPontoAppPara;
            RegistrarPontoWeb = setor.RegistrarPontoWeb;
            RegistrarPontoWebPara = setor.RegistrarPontoWebPara;
            RegistrarJustificativaApp = setor.RegistrarJustificativaApp;
            RegistrarJustificativaAppPara = setor.RegistrarJustificativaAppPara;
            RegistrarJustificativaWeb = setor.RegistrarJustificativaWeb;
            RegistrarJustificativaWebPara = setor.RegistrarJustificativaWebPara;
        }
    }
}
