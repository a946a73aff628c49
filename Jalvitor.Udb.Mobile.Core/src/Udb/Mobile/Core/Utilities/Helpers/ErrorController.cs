using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Records an exception that its caller catches and does not rethrow, with the place it was caught.
    /// </summary>
    public static class ErrorController
    {
        public static void RecordShinyMobileException(Exception exception, string location)
        {
            Crashes.TrackError(exception, new Dictionary<string, string> { { "Location", location } });
        }
    }
}
