/*
 * Defines the string keys for authentication claims describing a client, a company, a department,
 * a sector and an employee. Almost every value comes from nameof, so its text is exactly the
 * constant's identifier, and renaming a constant also changes the key it produces; the two
 * exceptions are fixed literals. The company, department and sector groups repeat one set of
 * twelve keys under different prefixes. The employee group pairs an Exigencia key with an Exige
 * key for ten of those settings. The class holds only constants, so a claim written and a claim
 * read match only when both sides use the same constant.
 */
namespace PontoApp.Model
{
    public static class AuthenticationClaims
    {
        /// <summary>
        /// Stands alone rather than in a prefixed group; like most members, its value is its own
        /// name, the string "ClienteId".
        /// </summary>
        public const string ClienteId = nameof(ClienteId);

        /// <summary>
        /// Company group: Id and Nome, then ten setting keys. The Departamento and Setor groups
        /// repeat these suffixes in the same order, and so do the Colaborador pairs further down.
        /// </summary>
        public const string EmpresaId = nameof(EmpresaId);
        public const string EmpresaNome = nameof(EmpresaNome);
        public const string EmpresaExigeFotografia = nameof(EmpresaExigeFotografia);
        public const string EmpresaExigeReconhecimentoFacial = nameof(EmpresaExigeReconhecimentoFacial);
        public const string EmpresaExigeGeoLocalizacao = nameof(EmpresaExigeGeoLocalizacao);
        public const string EmpresaExigeDistancia = nameof(EmpresaExigeDistancia);
        public const string EmpresaReceberComprovantePorEmail = nameof(EmpresaReceberComprovantePorEmail);
        public const string EmpresaSairAoRegistrarPonto = nameof(EmpresaSairAoRegistrarPonto);
        public const string EmpresaRegistrarPontoApp = nameof(EmpresaRegistrarPontoApp);
        public const string EmpresaRegistrarPontoWeb = nameof(EmpresaRegistrarPontoWeb);
        public const string EmpresaRegistrarJustificativaApp = nameof(EmpresaRegistrarJustificativaApp);
        public const string EmpresaRegistrarJustificativaWeb = nameof(EmpresaRegistrarJustificativaWeb);

        /// <summary>
        /// Same twelve suffixes as the Empresa group, under a Departamento prefix; the three groups
        /// stay parallel only if a new setting key is added to each of them.
        /// </summary>
        public const string DepartamentoId = nameof(DepartamentoId);
        public const string DepartamentoNome = nameof(DepartamentoNome);
        public const string DepartamentoExigeFotografia = nameof(DepartamentoExigeFotografia);
        public const string DepartamentoExigeReconhecimentoFacial = nameof(DepartamentoExigeReconhecimentoFacial);
        public const string DepartamentoExigeGeoLocalizacao = nameof(DepartamentoExigeGeoLocalizacao);
        public const string DepartamentoExigeDistancia = nameof(DepartamentoExigeDistancia);
        public const string DepartamentoReceberComprovantePorEmail = nameof(DepartamentoReceberComprovantePorEmail);
        public const string DepartamentoSairAoRegistrarPonto = nameof(DepartamentoSairAoRegistrarPonto);
        public const string DepartamentoRegistrarPontoApp = nameof(DepartamentoRegistrarPontoApp);
        public const string DepartamentoRegistrarPontoWeb = nameof(DepartamentoRegistrarPontoWeb);
        public const string DepartamentoRegistrarJustificativaApp = nameof(DepartamentoRegistrarJustificativaApp);
        public const string DepartamentoRegistrarJustificativaWeb = nameof(DepartamentoRegistrarJustificativaWeb);

        /// <summary>
        /// Sector level of the same twelve keys, in the same order.
        /// </summary>
        public const string SetorId = nameof(SetorId);
        public const string SetorNome = nameof(SetorNome);
        public const string SetorExigeFotografia = nameof(SetorExigeFotografia);
        public const string SetorExigeReconhecimentoFacial = nameof(SetorExigeReconhecimentoFacial);
        public const string SetorExigeGeoLocalizacao = nameof(SetorExigeGeoLocalizacao);
        public const string SetorExigeDistancia = nameof(SetorExigeDistancia);
        public const string SetorReceberComprovantePorEmail = nameof(SetorReceberComprovantePorEmail);
        public const string SetorSairAoRegistrarPonto = nameof(SetorSairAoRegistrarPonto);
        public const string SetorRegistrarPontoApp = nameof(SetorRegistrarPontoApp);
        public const string SetorRegistrarPontoWeb = nameof(SetorRegistrarPontoWeb);
        public const string SetorRegistrarJustificativaApp = nameof(SetorRegistrarJustificativaApp);
        public const string SetorRegistrarJustificativaWeb = nameof(SetorRegistrarJustificativaWeb);

        /// <summary>
        /// Employee identity keys; each value is just the constant's name, for example
        /// ColaboradorCpf is the string "ColaboradorCpf".
        /// </summary>
        public const string ColaboradorId = nameof(ColaboradorId);
        public const string ColaboradorMatricula = nameof(ColaboradorMatricula);
        public const string ColaboradorNome = nameof(ColaboradorNome);
        public const string ColaboradorNascimento = nameof(ColaboradorNascimento);
        public const string ColaboradorCpf = nameof(ColaboradorCpf);
        public const string ColaboradorPis = nameof(ColaboradorPis);
        public const string ColaboradorEmail = nameof(ColaboradorEmail);
        public const string ColaboradorAtivo = nameof(ColaboradorAtivo);

        /// <summary>
        /// Eight keys with no counterpart in the company, department or sector groups.
        /// </summary>
        public const string ColaboradorLembrarEmpresa = nameof(ColaboradorLembrarEmpresa);
        public const string ColaboradorLembrarUsuario = nameof(ColaboradorLembrarUsuario);
        public const string ColaboradorUsuario = nameof(ColaboradorUsuario);
        public const string ColaboradorSenha = nameof(ColaboradorSenha);
        public const string ColaboradorDarkMode = nameof(ColaboradorDarkMode);
        public const string ColaboradorAlterarSenha = nameof(ColaboradorAlterarSenha);
        public const string ColaboradorVisualizarSenha = nameof(ColaboradorVisualizarSenha);
        public const string ColaboradorExternoVisualizarSenha = nameof(ColaboradorExternoVisualizarSenha);

        /// <summary>
        /// Three photograph keys, followed by ten pairs: an Exigencia key, then an Exige key, for
        /// each setting the company, department and sector groups share, in the same order.
        /// </summary>
        public const string ColaboradorAlterarFotografia = nameof(ColaboradorAlterarFotografia);
        public const string ColaboradorNomeArquivoDeFotografia = nameof(ColaboradorNomeArquivoDeFotografia);
        public const string ColaboradorDataArquivoDeFotografia = nameof(ColaboradorDataArquivoDeFotografia);
        public const string ColaboradorExigenciaFotografia = nameof(ColaboradorExigenciaFotografia);
        public const string ColaboradorExigeFotografia = nameof(ColaboradorExigeFotografia);
        /// <summary>
        /// Unlike its neighbours, this value is a literal, and its text reads "Exigecia" where the
        /// identifier reads "Exigencia". Code that reads or writes this claim has to go through the
        /// constant, because a key typed from the member name would not match. Editing the literal
        /// changes which existing claims are found.
        /// </summary>
        public const string ColaboradorExigenciaReconhecimentoFacial = "ColaboradorExigeciaReconhecimentoFacial";
        public const string ColaboradorExigeReconhecimentoFacial = nameof(ColaboradorExigeReconhecimentoFacial);
        /// <summary>
        /// Also a literal, spelled the same way as the one above; renaming this constant leaves its
        /// value unchanged, unlike the nameof members.
        /// </summary>
        public const string ColaboradorExigenciaGeoLocalizacao = "ColaboradorExigeciaGeoLocalizacao";
        public const string ColaboradorExigeGeoLocalizacao = nameof(ColaboradorExigeGeoLocalizacao);
        public const string ColaboradorExigenciaDistancia = nameof(ColaboradorExigenciaDistancia);
        public const string ColaboradorExigeDistancia = nameof(ColaboradorExigeDistancia);
        public const string ColaboradorExigenciaReceberComprovantePorEmail = nameof(ColaboradorExigenciaReceberComprovantePorEmail);
        public const string ColaboradorReceberComprovantePorEmail = nameof(ColaboradorReceberComprovantePorEmail);
        public const string ColaboradorExigenciaSairAoRegistrarPonto = nameof(ColaboradorExigenciaSairAoRegistrarPonto);
        public const string ColaboradorSairAoRegistrarPonto = nameof(ColaboradorSairAoRegistrarPonto);
        public const string ColaboradorExigenciaRegistrarPontoApp = nameof(ColaboradorExigenciaRegistrarPontoApp);
        public const string ColaboradorRegistrarPontoApp = nameof(ColaboradorRegistrarPontoApp);
        public const string ColaboradorExigenciaRegistrarPontoWeb = nameof(ColaboradorExigenciaRegistrarPontoWeb);
        public const string ColaboradorRegistrarPontoWeb = nameof(ColaboradorRegistrarPontoWeb);
        public const string ColaboradorExigenciaRegistrarJustificativaApp = nameof(ColaboradorExigenciaRegistrarJustificativaApp);
        public const string ColaboradorRegistrarJustificativaApp = nameof(ColaboradorRegistrarJustificativaApp);
        public const string ColaboradorExigenciaRegistrarJustificativaWeb = nameof(ColaboradorExigenciaRegistrarJustificativaWeb);
        public const string ColaboradorRegistrarJustificativaWeb = nameof(ColaboradorRegistrarJustificativaWeb);

        /// <summary>
        /// Department membership and responsibility keys; the Setor trio below mirrors this one.
        /// </summary>
        public const string ColaboradorDepartamentos = nameof(ColaboradorDepartamentos);
        public const string ColaboradorDepartamentosSobResponsabilidade = nameof(ColaboradorDepartamentosSobResponsabilidade);
        public const string ColaboradorResponsavelDepartamento = nameof(ColaboradorResponsavelDepartamento);

        public const string ColaboradorSetores = nameof(ColaboradorSetores);
        public const string ColaboradorSetoresSobResponsabilidade = nameof(ColaboradorSetoresSobResponsabilidade);
        public const string ColaboradorResponsavelSetor = nameof(ColaboradorResponsavelSetor);

        /// <summary>
        /// Four keys named for querying, registering, justifying and printing Ponto.
        /// </summary>
        public const string ColaboradorConsultarPonto = nameof(ColaboradorConsultarPonto);
        public const string ColaboradorRegistrarPonto = nameof(ColaboradorRegistrarPonto);
        public const string ColaboradorJustificarPonto = nameof(ColaboradorJustificarPonto);
        public const string ColaboradorImprimirPonto = nameof(ColaboradorImprimirPonto);

    }
}
