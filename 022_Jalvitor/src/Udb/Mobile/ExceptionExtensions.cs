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
    }
}
