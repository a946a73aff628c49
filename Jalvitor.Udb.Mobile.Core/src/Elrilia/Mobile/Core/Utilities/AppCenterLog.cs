using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// Diagnostic messages of the app's own, sent to the analytics service as events.
    /// </summary>
    public static class AppCenterLog
    {
        public static void BetaLog(string message)
            => Analytics.TrackEvent(nameof(BetaLog), new Dictionary<string, string> { [nameof(message)] = message });
    }
}
