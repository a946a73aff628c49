using System;
using System.Diagnostics;

namespace Jalvitor.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Writes a handled exception to the trace log.
        /// </summary>
        public static void Log(this Exception exception) => Trace.TraceError(exception?.ToString());

        /// <summary>
        /// The failure's message, as a toast shows it.
        /// </summary>
        public static string ToFailureExceptionMessageString(this Exception exception) => exception?.Message;
    }
}
