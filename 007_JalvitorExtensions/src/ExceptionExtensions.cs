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
    }
}
