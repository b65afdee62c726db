/*
 * Reports whether facial recognition succeeded, with a ServerError describing any failure.
 */
namespace PontoApp.Model
{
    public class ReconhecimentoFacialResponse : IHttpResponse
    {
        /// <summary>
        /// No constructor sets it, so it defaults to false. A response built only from an error
        /// therefore reads as unsuccessful.
        /// </summary>
        public bool Success { get; set; }

        public ServerError Error { get; set; }

        public ReconhecimentoFacialResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public ReconhecimentoFacialResponse(ServerError error)
        {
            this.Error = error;
        }

        public ReconhecimentoFacialResponse()
        {
            this.Error = new ServerError();
        }
    }
}
