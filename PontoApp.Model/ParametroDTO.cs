/*
 * Extends ParametroDB with page and logo URLs, four image byte arrays, two nested settings objects
 * and display properties. Get copies a ParametroDB member by member into a new instance. The URL
 * fields, images and nested settings come out empty whatever the source holds, so callers must
 * fill them afterwards. Several members hide base members with `new`. The image arrays and
 * Descricao have their own storage, while Cliente, Titulo and Versao forward to NomeCliente,
 * NomeVersao and NumeroVersao. Which member a caller reaches therefore depends on whether the
 * reference is typed as ParametroDTO or as ParametroDB.
 */
namespace PontoApp.Model
{
    using System;

    public class ParametroDTO : ParametroDB
    {
        public string LogoIntroducaoUrl { get; set; }
        public string LogoLoginUrl { get; set; }
        public string LogoDashboardUrl { get; set; }
        public string LogoSobreUrl { get; set; }
        public string WebApiUrl { get; set; }
        public string PoliticaDePrivacidadeUrl { get; set; }
        /// <summary>
        /// These `new` auto-properties hide base members of the same name and have their own
        /// backing fields. A value set through a ParametroDTO reference is not seen through a
        /// ParametroDB reference to the same object, and the reverse is also true. Each starts as
        /// Array.Empty&lt;byte&gt;().
        /// </summary>
        public new byte[] LoginImage { get; set; } = Array.Empty<byte>();
        public new byte[] DashboardImage { get; set; } = Array.Empty<byte>();
        public new byte[] AppbarImage { get; set; } = Array.Empty<byte>();
        public new byte[] ReportImage { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// ParametroDTOCapturaDeFoto and ParametroDTOAjusteDeFoto have no members, so these objects
        /// carry no data. Both the constructor and Get assign new instances, so the properties are
        /// non-null after either path.
        /// </summary>
        public ParametroDTOCapturaDeFoto ParametrosCapturaDeFoto { get; set; }
        public ParametroDTOAjusteDeFoto ParametrosAjusteDeFoto { get; set; }

        // Campos existentes na ParametroDTO;
        public new string Cliente
        {
            // Cliente stores nothing itself: get reads NomeCliente and set writes it, so the two
            // always agree. The hidden base member named Cliente is not read or written.
            get { return NomeCliente; }
            set { NomeCliente = value; }
        }
        public new string Titulo
        {
            // Titulo forwards to NomeVersao in the same way Cliente forwards to NomeCliente.
            get { return NomeVersao; }
            set { NomeVersao = value; }
        }
        /// <summary>
        /// Unlike the three forwarding properties, Descricao is a plain auto-property with its own
        /// storage. Get fills it from Ambiente, not from any Descricao in the source.
        /// </summary>
        public new string Descricao { get; set; }
        public new string Versao
        {
            // Versao forwards to NumeroVersao, so assigning either changes both.
            get { return NumeroVersao; }
            set { NumeroVersao = value; }
        }

        /// <summary>
        /// Starts every base and derived member at an empty string, 0, 0.0 or false, except the two
        /// timestamps. ParametroId is not assigned here.
        /// </summary>
        public ParametroDTO()
        {
            ClienteId = string.Empty;
            NomeCliente = string.Empty;
            NomeVersao = string.Empty;
            NumeroVersao = string.Empty;
            Ambiente = string.Empty;
            Fabricante = string.Empty;
            LogoUrl = string.Empty;

            FotografiaColaboradorPasta = string.Empty;
            FotografiaColaboradorUrl = string.Empty;
            FotografiaPontoPasta = string.Empty;
            FotografiaPontoUrl = string.Empty;

            ServicoDeReconhecimentoFacialUrl = string.Empty;
            ServicoDeReconhecimentoFacialAtivo = false;
            FaceApiHttpClientTimeout = 0;

            LogoAvatar = string.Empty;
            FotografiaAvatar = string.Empty;

            ExportacaoPontoPis = false;
            ExportacaoPontoCpf = false;
            TituloRelatorioEspelhoDePonto = string.Empty;
            ImprimirAssinaturaRelatorioEspelhoDePonto = false;

            IntervaloBloqueioPonto = 0;

            EmailSuporte = string.Empty;
            EnviarEmails = false;

            EnderecoPontoColeta = string.Empty;
            LatitudePontoColeta = 0.0;
            LongitudePontoColeta = 0.0;

            SMTPServer = string.Empty;
            SMTPServerPort = string.Empty;
            SMTPServerUser = string.Empty;
            SMTPServerPassword = string.Empty;
            SMTPServerFromAddress = string.Empty;
            SMTPServerReplyToAddress = string.Empty;

            ApiRelatorioUrl = string.Empty;
            ApiRelatorioTempoEspera = 0;
            ApiRelatorioTempoEsperaPing = 0;
            ApiRelatorioGerarRelatorioNoServidor = false;
            ApiKeyGoogle = string.Empty;

            FotografiaColaboradorEmDisco = false;
            FotografiaColaboradorRedimensionar = false;
            PastaFotografiaDeColaborador = string.Empty;
            PastaFaceDeColaborador = string.Empty;
            FotografiaColaboradorLargura = 0;
            FotografiaColaboradorAltura = 0;

            GeolocalizacaoDoPontoEmDisco = false;
            PastaGeolocalizacaoDePonto = string.Empty;
            GeolocalizacaoDoPontoLargura = 0;
            GeolocalizacaoDoPontoAltura = 0;

            FotografiaDoPontoEmDisco = false;
            PastaFotografiaDePonto = string.Empty;
            FotografiaDoPontoRedimensionar = false;
            FotografiaDoPontoLargura = 0;
            FotografiaDoPontoAltura = 0;

            // Reading DateTime.Now once and using it twice makes DataInclusao equal DataAlteracao
            // on a new object; two separate reads could differ by a few ticks.
            DateTime dt = DateTime.Now;
            DataInclusao = dt;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dt;
            UsuarioAlteracao = string.Empty;

            LogoIntroducaoUrl = string.Empty;
            LogoLoginUrl = string.Empty;
            LogoDashboardUrl = string.Empty;
            LogoSobreUrl = string.Empty;
            WebApiUrl = string.Empty;
            PoliticaDePrivacidadeUrl = string.Empty;
            AnimacaoLoginUrl = string.Empty;
            AnimacaoDashboardUrl = string.Empty;

            // Novas configurações de captura de foto  
            ParametrosCapturaDeFoto = new ParametroDTOCapturaDeFoto();
            ParametrosAjusteDeFoto = new ParametroDTOAjusteDeFoto();

            // Imagens
            LoginImage = Array.Empty<byte>();
            // Property initializers run before the constructor body, so this body assignment gives
            // the arrays their final value.
            DashboardImage = Array.Empty<byte>();
            AppbarImage = Array.Empty<byte>();
            ReportImage = Array.Empty<byte>();

            // Campos existentes na ParametroDTO
            Cliente = string.Empty;
            // Because Cliente, Titulo and Versao forward to base members, these lines write empty
            // strings to NomeCliente, NomeVersao and NumeroVersao a second time. Only Descricao
            // gets its own field set here.
            Titulo = string.Empty;
            Descricao = string.Empty;
            Versao = string.Empty;
        }

        /// <summary>
        /// The object initializer runs after the constructor, so each listed member overrides its
        /// default. ParametroId, which the constructor leaves alone, is copied here. A null
        /// parametro throws NullReferenceException on the first read. Adding a member to
        /// ParametroDB without listing it here leaves it at the constructor default in the result.
        /// </summary>
        public static ParametroDTO Get(ParametroDB parametro)
        {
            // Near the end, Cliente, Titulo and Versao are set from NomeCliente, NomeVersao and
            // NumeroVersao, which rewrites those same base fields with the values already copied.
            // For example, NomeCliente "A" is copied as "A", then Cliente = "A" writes NomeCliente
            // again, and both read "A". Descricao instead takes Ambiente, so Ambiente "X" also
            // gives Descricao "X".
            return new ParametroDTO()
            {
                ParametroId = parametro.ParametroId,
                ClienteId = parametro.ClienteId,
                NomeCliente = parametro.NomeCliente,
                NomeVersao = parametro.NomeVersao,
                NumeroVersao = parametro.NumeroVersao,
                Ambiente = parametro.Ambiente,
                Fabricante = parametro.Fabricante,
                LogoUrl = parametro.LogoUrl,
                FotografiaColaboradorPasta = parametro.FotografiaColaboradorPasta,
                FotografiaColaboradorUrl = parametro.FotografiaColaboradorUrl,
                FotografiaPontoPasta = parametro.FotografiaPontoPasta,
                FotografiaPontoUrl = parametro.FotografiaPontoUrl,
                ServicoDeReconhecimentoFacialUrl = parametro.ServicoDeReconhecimentoFacialUrl,
                ServicoDeReconhecimentoFacialAtivo = parametro.ServicoDeReconhecimentoFacialAtivo,
                FaceApiHttpClientTimeout = parametro.FaceApiHttpClientTimeout,
                LogoAvatar = parametro.LogoAvatar,
                FotografiaAvatar = parametro.FotografiaAvatar,
                ExportacaoPontoPis = parametro.ExportacaoPontoPis,
                ExportacaoPontoCpf = parametro.ExportacaoPontoCpf,
                TituloRelatorioEspelhoDePonto = parametro.TituloRelatorioEspelhoDePonto,
                ImprimirAssinaturaRelatorioEspelhoDePonto = parametro.ImprimirAssinaturaRelatorioEspelhoDePonto,
                IntervaloBloqueioPonto = parametro.IntervaloBloqueioPonto,
                EmailSuporte = parametro.EmailSuporte,
                EnviarEmails = parametro.EnviarEmails,

                EnderecoPontoColeta = parametro.EnderecoPontoColeta,
                LatitudePontoColeta = parametro.LatitudePontoColeta,
                LongitudePontoColeta = parametro.LongitudePontoColeta,


                SMTPServer = parametro.SMTPServer,
                SMTPServerPort = parametro.SMTPServerPort,
                SMTPServerUser = parametro.SMTPServerUser,
                SMTPServerPassword = parametro.SMTPServerPassword,
                SMTPServerFromAddress = parametro.SMTPServerFromAddress,
                SMTPServerReplyToAddress = parametro.SMTPServerReplyToAddress,
                ApiRelatorioUrl = parametro.ApiRelatorioUrl,
                ApiRelatorioTempoEspera = parametro.ApiRelatorioTempoEspera,
                ApiRelatorioTempoEsperaPing = parametro.ApiRelatorioTempoEsperaPing,
                ApiRelatorioGerarRelatorioNoServidor = parametro.ApiRelatorioGerarRelatorioNoServidor,
                ApiKeyGoogle = parametro.ApiKeyGoogle,

                FotografiaColaboradorEmDisco = parametro.FotografiaColaboradorEmDisco,
                FotografiaColaboradorRedimensionar = parametro.FotografiaColaboradorRedimensionar,
                PastaFotografiaDeColaborador = parametro.PastaFotografiaDeColaborador,
                PastaFaceDeColaborador = parametro.PastaFaceDeColaborador,
                FotografiaColaboradorLargura = parametro.FotografiaColaboradorLargura,
                FotografiaColaboradorAltura = parametro.FotografiaColaboradorAltura,

                GeolocalizacaoDoPontoEmDisco = parametro.GeolocalizacaoDoPontoEmDisco,
                PastaGeolocalizacaoDePonto = parametro.PastaGeolocalizacaoDePonto,
                GeolocalizacaoDoPontoLargura = parametro.GeolocalizacaoDoPontoLargura,
                GeolocalizacaoDoPontoAltura = parametro.GeolocalizacaoDoPontoAltura,

                FotografiaDoPontoEmDisco = parametro.FotografiaDoPontoEmDisco,
                PastaFotografiaDePonto = parametro.PastaFotografiaDePonto,
                FotografiaDoPontoRedimensionar = parametro.FotografiaDoPontoRedimensionar,
                FotografiaDoPontoLargura = parametro.FotografiaDoPontoLargura,
                FotografiaDoPontoAltura = parametro.FotografiaDoPontoAltura,

                DataInclusao = parametro.DataInclusao,
                UsuarioInclusao = parametro.UsuarioInclusao,
                DataAlteracao = parametro.DataAlteracao,
                UsuarioAlteracao = parametro.UsuarioAlteracao,
                LogoIntroducaoUrl = String.Empty,
                LogoLoginUrl = String.Empty,
                LogoDashboardUrl = String.Empty,
                LogoSobreUrl = String.Empty,
                WebApiUrl = String.Empty,
                PoliticaDePrivacidadeUrl = String.Empty,
                AnimacaoLoginUrl = parametro.AnimacaoLoginUrl,
                AnimacaoDashboardUrl = parametro.AnimacaoDashboardUrl,

                // Novas configurações
                ParametrosCapturaDeFoto = new ParametroDTOCapturaDeFoto(),
                ParametrosAjusteDeFoto = new ParametroDTOAjusteDeFoto(),

                // Imagens
                LoginImage = Array.Empty<byte>(),
                DashboardImage = Array.Empty<byte>(),
                AppbarImage = Array.Empty<byte>(),
                ReportImage = Array.Empty<byte>(),

                // Campos existentes na ParametroDTO
                Cliente = parametro.NomeCliente,
                Titulo = parametro.NomeVersao,
                Descricao = parametro.Ambiente,
                Versao = parametro.NumeroVersao
            };
        }
    }

    /// <summary>
    /// Has no members; ParametroDTO creates an instance of it in both the constructor and Get.
    /// </summary>
    public class ParametroDTOCapturaDeFoto
    {
    }

    /// <summary>
    /// Also has no members; ParametroDTO creates one in both the constructor and Get.
    /// </summary>
    public class ParametroDTOAjusteDeFoto
    {
    }
}
