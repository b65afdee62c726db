/*
 * Asks for one collaborator's time records between DataInicial and DataFinal.
 */
using System;

namespace PontoApp.Model
{
    public class ListarRegistroDePontoColaboradorRequest
    {
        public int ColaboradorId { get; set; }

        public DateTime DataInicial { get; set; }

        public DateTime DataFinal { get; set; }

        public ListarRegistroDePontoColaboradorRequest()
        {
            ColaboradorId = 0;
            // DateTime.Now is read once, so both bounds are the same local instant, time of day
            // included.
            var today = DateTime.Now;
            DataInicial = today;
            DataFinal = today;
        }
    }
}
