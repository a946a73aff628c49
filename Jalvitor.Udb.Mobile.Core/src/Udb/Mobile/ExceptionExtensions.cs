using System;
using Microsoft.AppCenter.Crashes;

namespace Jalvitor.Udb.Mobile
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Reports a handled exception to the crash reports.
        /// </summary>
        public static void Track(this Exception exception)
        {
            if (exception != null)
                Crashes.TrackError(exception);
        }

        /// <summary>
        /// The same report, with the class and the method it was caught in.
        /// </summary>
        public static void Track(this Exception exception, string className, string methodName)
        {
            if (exception != null)
                Crashes.TrackError(exception, new System.Collections.Generic.Dictionary<string, string> { { nameof(className), className }, { nameof(methodName), methodName } });
        }

        /// <summary>
        /// The same report; not synchronously, it is made off the caller's thread.
        /// </summary>
        public static void Track(this Exception exception, bool logSynchronously)
        {
            if (logSynchronously)
                Track(exception);
            else
                System.Threading.Tasks.Task.Run(() => Track(exception));
        }
    }
}
