using System;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// Reports an error a screen caught (and went on from) through the app's analytics.
        /// </summary>
        public void SendCrashError(Exception exception) => _analyticService.TrackError(exception);
    }
}
