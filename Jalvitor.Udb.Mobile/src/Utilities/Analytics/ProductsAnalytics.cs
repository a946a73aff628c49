using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.AppCenter.Analytics;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The products screens' logs and analytics: a log line (to the trace listeners), the Pendo
    /// events and the page and screen views (through the app's analytics), and the page's visit
    /// timed by the performance agent.
    /// </summary>
    public sealed class AppLogsManager
    {
        public void Log(string message) => Trace.WriteLine(message);
    }

    public sealed class PendoAnalyticsTasks
    {
        public void Log(string pageName, string message, string category)
            => Analytics.TrackEvent(category, new Dictionary<string, string> { ["page"] = pageName, ["message"] = message });

        public void SendCustomEvent(string pageName, string category, string message, string key)
            => Analytics.TrackEvent(category, new Dictionary<string, string> { ["page"] = pageName, ["message"] = message, ["key"] = key });
    }

    public sealed class PrisatixTracingService
    {
        public void SetPayload(string pageName, bool isSecured)
            => Prisatix.Xamarin.Agent.Action.Start(isSecured ? pageName + " (secured)" : pageName).Dispose();
    }

    public sealed class AnalyticsService
    {
        private readonly string _pageName;

        public AnalyticsService(string pageName)
        {
            _pageName = pageName;
        }

        public void TrackPageView() => AnalyticsHandler.TrackPageView(_pageName, _pageName);

        public void TrackScreenView() => Analytics.TrackEvent(nameof(TrackScreenView), new Dictionary<string, string> { ["screen"] = _pageName });
    }
}
