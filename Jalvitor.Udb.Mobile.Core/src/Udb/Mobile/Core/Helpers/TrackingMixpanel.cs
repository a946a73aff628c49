using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The app's product-analytics events: each goes to the app's analytic service under its
    /// name, with its properties as text.
    /// </summary>
    public static class TrackingMixpanel
    {
        public static Task EventTrackingWithName(string name, Dictionary<string, object> properties)
            => ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(name, properties.ToDictionary(p => p.Key, p => p.Value?.ToString()));

        /// <summary>An event with no properties.</summary>
        public static Task EventTrackingWithName(string name) => EventTrackingWithName(name, new Dictionary<string, object>());

        /// <summary>An event with one property.</summary>
        public static Task EventTracking(string name, string propertyName, object value)
            => EventTrackingWithName(name, new Dictionary<string, object> { { propertyName, value } });
    }

    /// <summary>
    /// The names of the analytics events.
    /// </summary>
    public static partial class TrackingName
    {
        public const string SharePdf = nameof(SharePdf);
    }

    /// <summary>
    /// The names of the analytics events' properties.
    /// </summary>
    public static partial class TrackingProperties
    {
        public const string Docs = nameof(Docs);
    }
}
