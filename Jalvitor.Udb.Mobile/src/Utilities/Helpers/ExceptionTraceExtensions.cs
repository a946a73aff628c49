using System;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public static class ExceptionTraceExtensions
    {
        /// <summary>
        /// Writes the exception to the app's log file.
        /// </summary>
        public static void TraceException(this Exception exception)
        {
            LogFileHelper.SimpleLog(exception.GetType().Name, exception.Message + " " + exception.StackTrace, "(trace)");
        }
    }
}
