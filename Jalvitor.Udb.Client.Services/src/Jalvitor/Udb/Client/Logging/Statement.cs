using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Logging
{
    /// <summary>
    /// Names the statement a log line is written from.
    /// </summary>
    public static class Statement
    {
        /// <summary>
        /// The name of the calling method.
        /// </summary>
        public static string Method([CallerMemberName] string caller = null)
        {
            return caller;
        }
    }
}
