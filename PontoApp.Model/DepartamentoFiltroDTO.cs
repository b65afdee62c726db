/*
 * Holds department id–text pairs for filtering; DepartamentoId stays null until assigned.
 */
namespace PontoApp.Model
{
    using System.Collections.Generic;

    public class DepartamentoFiltroDTO
    {
        public IEnumerable<KeyValuePair<int, string>> DepartamentoId { get; set; }

        public DepartamentoFiltroDTO()
        {
        }
    }
}
