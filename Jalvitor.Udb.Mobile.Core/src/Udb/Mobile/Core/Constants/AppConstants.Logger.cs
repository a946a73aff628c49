using System;
using System.Diagnostics;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>
        /// Where the platform renderers and effects report an exception they catch and go on from.
        /// </summary>
        public static readonly ExceptionLog Logger = new ExceptionLog();

        /// <summary>
        /// Writes a caught exception to the trace, as a warning or as an error.
        /// </summary>
        public sealed class ExceptionLog
        {
            public void WriteWarning(Exception exception) => Trace.TraceWarning(exception.ToString());

            public void WriteWarning(string message) => Trace.TraceWarning(message);

            public void WriteError(Exception exception) => Trace.TraceError(exception.ToString());
        }
    }
}
