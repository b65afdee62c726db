/*
 * Record types numbered from zero: Nenhum, then Automatico and Manual.
 */
namespace PontoApp.Model
{
    public enum TipoRegistroDePonto
    {
        Nenhum,
        Automatico,
        Manual
    }
}
