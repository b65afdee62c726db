/*
 * Requires audit fields on an entity: who and when for inclusion, alteration and exclusion, with
 * the exclusion date nullable.
 */
using System;

namespace PontoApp.Model
{
    public interface IBaseEntity
    {
        DateTime DataInclusao { get; set; }
        string UsuarioInclusao { get; set; }
        DateTime DataAlteracao { get; set; }
        string UsuarioAlteracao { get; set; }
        DateTime? DataExclusao { get; set; }
        string UsuarioExclusao { get; set; }
    }
}
