/*
 * Three requirement choices, numbered from zero, each carrying an upper-case Portuguese label in a
 * Description attribute.
 */
using System.ComponentModel;

namespace PontoApp.Model
{
    public enum TipoDeExigenciaEnum
    {
        [Description("NÃO")]
        Nao,
        [Description("SIM")]
        Sim,
        [Description("SEGUIR EMPRESA,DEPARTAMENTO,SETOR")]
        SeguirEmpresaDepartamentoSetor,

    }
}
