/*
 * Returns ParametroDTO settings plus a ServerError describing any failure.
 */
namespace PontoApp.Model
{
    public class ParametroResponse : ParametroDTO, IHttpResponse
    {
        public ServerError Error { get; set; }

        public ParametroResponse(bool serverUnderMaintenance = false): base()
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        /// <summary>
        /// The given instance is kept by reference, so later changes to it show through this
        /// response.
        /// </summary>
        public ParametroResponse(ServerError error) : base()
        {
            this.Error = error;
        }

        public ParametroResponse() : base()
        {
            this.Error = new ServerError();
        }
    }
}
