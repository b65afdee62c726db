/*
 * Describes a server-side failure. Exists is true when maintenance is flagged or either message is
 * non-empty.
 */
namespace PontoApp.Model
{
    public class ServerError
    {

        public bool ServerUnderMaintenance { get; set; }

        /// <summary>
        /// SytemErrorStackTrace is not checked, so a trace with both messages empty leaves Exists
        /// false.
        /// </summary>
        public bool Exists => this.ServerUnderMaintenance || !string.IsNullOrEmpty(FriendlyErrorMessage) || !string.IsNullOrEmpty(SystemErrorMessage);

        public string FriendlyErrorMessage { get; set; } = string.Empty;

        public string SystemErrorMessage { get; set; } = string.Empty;

        public string SytemErrorStackTrace { get; set; } = string.Empty;
    }
}
