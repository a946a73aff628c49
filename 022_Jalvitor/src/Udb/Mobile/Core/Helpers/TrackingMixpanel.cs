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
