/*
 * Sends analytics events through App Center's Analytics.TrackEvent, each with string properties
 * built from its arguments.
 */
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The screens' analytics: a page's view recorded through App Center.
    /// </summary>
    public static class AnalyticsHandler
    {
        /// <summary>
        /// The event name is always "TrackPageView" through nameof; the page and class go as
        /// properties.
        /// </summary>
        public static void TrackPageView(string pageName, string className)
            => Analytics.TrackEvent(nameof(TrackPageView), new Dictionary<string, string> { ["page"] = pageName, ["class"] = className });

        /// <summary>
        /// Here the caller names the event, and the action enum is sent as its ToString text.
        /// </summary>
        public static void TrackActionEvent(Jalvitor.Udb.Mobile.Core.Constants.AnalyticActionEvent action, string eventName, string screenName, string sectionName)
            => Analytics.TrackEvent(eventName, new Dictionary<string, string> { ["action"] = action.ToString(), ["screen"] = screenName, ["section"] = sectionName });

        /// <summary>
        /// Tracks at once and returns a completed task, so awaiting it waits for nothing more.
        /// </summary>
        public static System.Threading.Tasks.Task TracksEventsAsync(string eventName, Dictionary<string, string> properties)
        {
            Analytics.TrackEvent(eventName, properties);
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
