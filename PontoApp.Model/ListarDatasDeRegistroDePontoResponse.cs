/*
 * Returns a list of DataDeRegistroDePontoDTO entries with a ServerError describing any failure.
 */
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class ListarDatasDeRegistroDePontoResponse : IHttpResponse
    {
        public ServerError Error { get; set; }

        /// <summary>
        /// Initialized on every constructor path, so even an error response carries an empty list
        /// that callers can enumerate.
        /// </summary>
        public List<DataDeRegistroDePontoDTO> Datas { get; set; } = new List<DataDeRegistroDePontoDTO>();

        /// <summary>
        /// A true argument marks maintenance, which alone makes Error.Exists true.
        /// </summary>
        public ListarDatasDeRegistroDePontoResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public ListarDatasDeRegistroDePontoResponse(ServerError error)
        {
            this.Error = error;
        }

        public ListarDatasDeRegistroDePontoResponse()
        {
            this.Error = new ServerError();
        }
    }
}
