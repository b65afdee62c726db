/*
 * Returns the authenticated collaborator's data, inherited from ColaboradorDTO, together with a
 * ServerError that callers check through IHttpResponse.
 */
namespace PontoApp.Model
{
    public class AutenticarColaboradorResponse : ColaboradorDTO, IHttpResponse
    {
        public ServerError Error { get; set; }

        public AutenticarColaboradorResponse(bool serverUnderMaintenance = false): base()
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        public AutenticarColaboradorResponse(ServerError error) : base()
        {
            this.Error = error;
        }

        /// <summary>
        /// A call to new AutenticarColaboradorResponse() binds to this overload, because C# prefers
        /// a candidate that needs no default arguments. Either way ServerUnderMaintenance ends up
        /// false.
        /// </summary>
        public AutenticarColaboradorResponse() : base()
        {
            this.Error = new ServerError();
        }

    }
}
