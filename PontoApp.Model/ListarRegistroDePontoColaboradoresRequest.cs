/*
 * Asks for the time records of several collaborators over a date range. The id list starts empty.
 */
using System;
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class ListarRegistroDePontoColaboradoresRequest
    {
        public List<int> IdsColaborador { get; set; }

        public DateTime DataInicial { get; set; }

        public DateTime DataFinal { get; set; }

        public ListarRegistroDePontoColaboradoresRequest()
        {
            IdsColaborador = new List<int>();
            // Both bounds share one DateTime.Now reading, so a fresh request has DataInicial equal
            // to DataFinal, including the time of day.
            var today = DateTime.Now;
            DataInicial = today;
            DataFinal = today;
        }
    }
}
