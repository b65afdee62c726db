/*
 * Entity for a settings row in table PTO_PARAMETRO, with audit dates and users inherited from
 * BaseModel. It holds client and version labels, storage options for photos and map images, the
 * facial recognition service, e-mail server settings, the report API and the collection point's
 * location. ParametroDTO.Get copies it field by field and, as the tests show, exposes NomeCliente,
 * NomeVersao, NumeroVersao and Ambiente under the names Cliente, Titulo, Versao and Descricao.
 */
using PontoApp.DTO;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PontoApp.Model
{
    [Table("PTO_PARAMETRO")]
    public class ParametroDB : BaseModel
    {
        [Key]
        public int ParametroId { get; set; }
        public string ClienteId { get; set; }
        public string NomeCliente { get; set; }
        public string NomeVersao { get; set; }
        public string NumeroVersao { get; set; }
        public string Ambiente { get; set; }
        public string Fabricante { get; set; }
        public string LogoUrl { get; set; }
        /// <summary>
        /// The FotografiaColaborador and FotografiaPonto fields come in folder-and-URL pairs,
        /// separate from the Pasta... fields further down.
        /// </summary>
        public string FotografiaColaboradorPasta { get; set; }
        public string FotografiaColaboradorUrl { get; set; }
        public string FotografiaPontoPasta { get; set; }
        public string FotografiaPontoUrl { get; set; }
        public string ServicoDeReconhecimentoFacialUrl { get; set; }
        public bool ServicoDeReconhecimentoFacialAtivo { get; set; }
        public int FaceApiHttpClientTimeout { get; set; }
        public string LogoAvatar { get; set; }
        public string FotografiaAvatar { get; set; }
        public bool ExportacaoPontoPis { get; set; }
        public bool ExportacaoPontoCpf { get; set; }
        public string TituloRelatorioEspelhoDePonto { get; set; }
        public bool ImprimirAssinaturaRelatorioEspelhoDePonto { get; set; }
        public int IntervaloBloqueioPonto { get; set; }
        public string EmailSuporte { get; set; }
        public bool EnviarEmails { get; set; }
        public string EnderecoPontoColeta { get; set; }
        /// <summary>
        /// Coordinates are signed doubles, and the tests store a southern latitude as -23.5.
        /// </summary>
        public double LatitudePontoColeta { get; set; }
        public double LongitudePontoColeta { get; set; }
        public string SMTPServer { get; set; }
        /// <summary>
        /// The port is stored as a string like the other SMTP fields, so any conversion to a number
        /// happens where it is read.
        /// </summary>
        public string SMTPServerPort { get; set; }
        public string SMTPServerUser { get; set; }
        public string SMTPServerPassword { get; set; }
        public string SMTPServerFromAddress { get; set; }
        public string SMTPServerReplyToAddress { get; set; }
        public string ApiRelatorioUrl { get; set; }
        public int ApiRelatorioTempoEspera { get; set; }
        public int ApiRelatorioTempoEsperaPing { get; set; }
        public bool ApiRelatorioGerarRelatorioNoServidor { get; set; }
        public string ApiKeyGoogle { get; set; }
        /// <summary>
        /// This flag opens a group with PastaFotografiaDeColaborador, PastaFaceDeColaborador and
        /// the Largura/Altura pair below. The geolocation and time-record photo groups that follow
        /// use the same layout.
        /// </summary>
        public bool FotografiaColaboradorEmDisco { get; set; }
        public bool FotografiaColaboradorRedimensionar { get; set; }
        public string PastaFotografiaDeColaborador { get; set; }
        public string PastaFaceDeColaborador { get; set; }
        public int FotografiaColaboradorLargura { get; set; }
        public int FotografiaColaboradorAltura { get; set; }
        public bool GeolocalizacaoDoPontoEmDisco { get; set; }
        public string PastaGeolocalizacaoDePonto { get; set; }
        public int GeolocalizacaoDoPontoLargura { get; set; }
        public int GeolocalizacaoDoPontoAltura { get; set; }
        public bool FotografiaDoPontoEmDisco { get; set; }
        public string PastaFotografiaDePonto { get; set; }
        public bool FotografiaDoPontoRedimensionar { get; set; }
        public int FotografiaDoPontoLargura { get; set; }
        public int FotografiaDoPontoAltura { get; set; }
        public string AnimacaoLoginUrl { get; set; }
        public string AnimacaoDashboardUrl { get; set; }
    }
}
