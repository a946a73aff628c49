/*
 * Sends analytics events through the IAnalyticService that AppContainer resolves on each call, and
 * holds the category, event and parameter names that callers pass. Both overloads start the
 * service's async send and discard the task, so the caller returns without waiting for the send to
 * finish.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    using System.Collections.Generic;
    using System.Linq;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

    /// <summary>
    /// Records an event of a screen through the app's analytics service.
    /// </summary>
    public static class AnalyticsUtils
    {
        public static void TrackEvent(string category, string name, Dictionary<string, object> parameters)
        {
            // A null dictionary counts as empty. The copy turns each value into a string with
            // ToString and leaves a null value as null, so the caller's dictionary is not
            // modified.
            var data = (parameters ?? new Dictionary<string, object>()).ToDictionary(p => p.Key, p => p.Value?.ToString());
            // nameof(category) writes the key "category" and overwrites any parameter of that
            // name; for example {Action: Fund} with category RIAHome sends {Action: "Fund",
            // category: "RIAHome"}.
            data[nameof(category)] = category;
            _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(name, data);
        }

        public static void TrackEvent(string name, Dictionary<string, string> attributes)
            => _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(name, attributes);
    }

    public static class AnalyticsCategories
    {
        public const string RIAHome = nameof(RIAHome);
    }

    public static class AnalyticsEvents
    {
        public const string RIAFundingFundButton_Clicked = nameof(RIAFundingFundButton_Clicked);
        public const string RIAFundingFabButton_Clicked = nameof(RIAFundingFabButton_Clicked);
        public const string RIATimeFilterButton_Clicked = nameof(RIATimeFilterButton_Clicked);
    }

    public static class AnalyticsParameters
    {
        public const string Action = nameof(Action);
    }
}
