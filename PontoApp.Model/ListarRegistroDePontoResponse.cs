/*
 * Returns time records as RegistroDePontoDTO items plus a ServerError.
 */
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class ListarRegistroDePontoResponse : IHttpResponse
    {
        public ServerError Error { get; set; }

        /// <summary>
        /// Starts as an empty List in every constructor, so callers can enumerate it even when
        /// Error.Exists is true.
        /// </summary>
        public IEnumerable<RegistroDePontoDTO> RegistrosDePonto { get; set; } = new List<RegistroDePontoDTO>();

        public ListarRegistroDePontoResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public ListarRegistroDePontoResponse(ServerError error)
        {
            this.Error = error;
        }

        public ListarRegistroDePontoResponse()
        {
            this.Error = new ServerError();
        }
    }
}
