/*
 * Trace receives the calling member's name automatically through CallerMemberName, alongside an
 * optional message.
 */
using System.Runtime.CompilerServices;

namespace PontoApp.Model.Helpers
{
    public static class TraceHelper
    {
        public static void Initialize()
        {
        }
        
        public static void Trace([CallerMemberName]string callerMemberName = "", string message = "")
        {
        }
    }
}
