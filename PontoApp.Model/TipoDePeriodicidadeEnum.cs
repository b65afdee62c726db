/*
 * Period units from days to years, numbered from zero, each with an upper-case Description label.
 */
using System.ComponentModel;

namespace PontoApp.Model
{
    public enum TipoDePeriodicidadeEnum
    {
        [Description("DIAS")]
        Dias,
        [Description("SEMANAS")]
        Semanas,
        [Description("MESES")]
        Meses,
        [Description("ANOS")]
        Anos
    }
}
