/*
 * Reports whether a profile photo passed validation, plus a ServerError.
 */
namespace PontoApp.Model
{
    public class ValidarFotografiaDePerfilResponse : IHttpResponse
    {
        public bool Success { get; set; }

        public ServerError Error { get; set; }

        /// <summary>
        /// Only this overload can start with the maintenance flag set, which makes Error.Exists
        /// true.
        /// </summary>
        public ValidarFotografiaDePerfilResponse(bool serverUnderMaintenance = false)
        {
            Error = new ServerError();
            Error.ServerUnderMaintenance = serverUnderMaintenance;
        }

        /// <summary>
        /// Stores the passed ServerError by reference. Success stays false.
        /// </summary>
        public ValidarFotografiaDePerfilResponse(ServerError error)
        {
            this.Error = error;
        }

        public ValidarFotografiaDePerfilResponse()
        {
            this.Error = new ServerError();
        }
    }
}
