/*
 * Lists Nao, Sim and SeguirEmpresaDepartamentoSetor alone and in combinations, plus Nenhum,
 * numbered from zero in declaration order.
 */
namespace PontoApp.Model
{
    public enum OptionCriterioFiltroColaboradorPontoEnum
    {
       Nao,
       Sim,
       SeguirEmpresaDepartamentoSetor,
       SimNao,
       SimNaoSeguirEmpresaDepartamentoSetor,
       SimSeguirEmpresaDepartamentoSetor,
       NaoSeguirEmpresaDepartamentoSetor,
       Nenhum,

    }
}
