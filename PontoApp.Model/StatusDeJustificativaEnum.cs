/*
 * Justification statuses, numbered from zero in declaration order, starting at SemJustificativa.
 */
namespace PontoApp.Model
{
    public enum StatusDeJustificativaDePonto
    {
        SemJustificativa,
        Aguardando,
        Aprovada,
        Reprovada
    }
}
