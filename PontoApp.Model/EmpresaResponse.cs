/*
 * Returns one company's data from EmpresaDTO plus a ServerError, whose Exists tells callers the
 * call failed.
 */
namespace PontoApp.Model
{
    public class EmpresaResponse : EmpresaDTO, IHttpResponse
    {
        public ServerError Error { get; set; }

        public EmpresaResponse(bool serverUnderMaintenance = false): base()
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        /// <summary>
        /// Stores the given ServerError by reference, so the caller's instance is shared and a null
        /// argument leaves Error null.
        /// </summary>
        public EmpresaResponse(ServerError error) : base()
        {
            this.Error = error;
        }

        public EmpresaResponse() : base()
        {
            this.Error = new ServerError();
        }
    }
}
