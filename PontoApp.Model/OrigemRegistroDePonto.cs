/*
 * Origins numbered from zero; Nenhuma is zero, which the filter criteria store as "0".
 */
namespace PontoApp.Model
{
    public enum OrigemRegistroDePonto
    {
        Nenhuma,
        Aplicativo,
        Web,
        Importacao
    }
}
