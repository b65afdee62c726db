/*
 * Returns a profile photo in FotografiaDePerfilDTO shape plus a ServerError.
 */
namespace PontoApp.Model
{
    public class FotografiaDePerfilResponse : FotografiaDePerfilDTO, IHttpResponse
    {
        public ServerError Error { get; set; }

        /// <summary>
        /// Each constructor runs the DTO's parameterless base constructor first and then sets
        /// Error. Only this overload can flag maintenance.
        /// </summary>
        public FotografiaDePerfilResponse(bool serverUnderMaintenance = false): base()
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public FotografiaDePerfilResponse(ServerError error) : base()
        {
            this.Error = error;
        }

        public FotografiaDePerfilResponse() : base()
        {
            this.Error = new ServerError();
        }
    }
}
