/*
 * Kinds of parametrized image, four image entries and two animation URL entries, numbered from
 * zero.
 */
namespace PontoApp.Model
{
    public enum TipoDeImagemParametrizadaEnum
    {
        ImagemTelaDeLogin,
        ImagemTelaDeDashboard,
        ImagemLogoAppbar,
        ImagemLogoRelatorio,
        AnimacaoTelaDeLoginUrl,
        AnimacaoTelaDeDashboardUrl,
    }
}
