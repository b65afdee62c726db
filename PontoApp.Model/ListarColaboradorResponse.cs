/*
 * Returns the collaborators found, as ColaboradorBusca entries, plus a ServerError.
 */
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class ListarColaboradorResponse : IHttpResponse
    {
        public ServerError Error { get; set; }

        /// <summary>
        /// The initializer runs before each constructor body, so Colaboradores is an empty list,
        /// not null, whichever constructor is used.
        /// </summary>
        public List<ColaboradorBusca> Colaboradores { get; set; } = new List<ColaboradorBusca>();

        public ListarColaboradorResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public ListarColaboradorResponse(ServerError error)
        {
            this.Error = error;
        }

        public ListarColaboradorResponse()
        {
            this.Error = new ServerError();
        }
    }
}
