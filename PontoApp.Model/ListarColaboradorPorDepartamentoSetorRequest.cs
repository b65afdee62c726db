/*
 * Asks for collaborators by department and sector ids. Both lists start empty, never null, so
 * callers can add to them directly.
 */
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class ListarColaboradorPorDepartamentoSetorRequest
    {
        public List<int> IdsDepartamento { get; set; }

        public List<int> IdsSetor { get; set; }

        public ListarColaboradorPorDepartamentoSetorRequest()
        {
            IdsDepartamento = new List<int>();
            IdsSetor = new List<int>();
        }
    }
}
