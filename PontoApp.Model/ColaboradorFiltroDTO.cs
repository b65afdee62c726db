/*
 * Holds collaborator id–text pairs for filtering; the property stays null until assigned.
 */
namespace PontoApp.Model
{
    using System.Collections.Generic;

    public class ColaboradorFiltroDTO
    {
        public IEnumerable<KeyValuePair<int, string>> IdsColaboradores { get; set; }        

        public ColaboradorFiltroDTO()
        {
        }
    }
}
