/*
 * Audit operation types numbered from one, so zero matches no member; each carries a Description
 * label.
 */
using System.ComponentModel;

namespace PontoApp.Model
{
    public enum TipoDeOperacaoAuditoriaEnum
    {
        [Description("INCLUSÃO")]
        Inclusao = 1,
        [Description("ALTERAÇÃO")]
        Alteracao,
        [Description("EXCLUSÃO")]
        Exclusao
    }
}
