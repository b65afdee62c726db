/*
 * Returns the companies as EmpresaDTO items together with a ServerError.
 */
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class ListarEmpresaResponse : IHttpResponse
    {

        public ServerError Error { get; set; }

        /// <summary>
        /// Typed as IEnumerable, so any sequence may be assigned. It starts as an empty List in
        /// every constructor.
        /// </summary>
        public IEnumerable<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();

        public ListarEmpresaResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        /// <summary>
        /// Keeps the caller's ServerError instance instead of creating a new one.
        /// </summary>
        public ListarEmpresaResponse(ServerError error)
        {
            this.Error = error;
        }

        public ListarEmpresaResponse()
        {
            this.Error = new ServerError();
        }
    }
}
