using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the card flows report a walkthrough step: an event named after the
    /// walkthrough, with the readable values of the step's data (and the result, once it is known)
    /// as text.
    /// </summary>
    public static class AnalyticWalkthroughExtensions
    {
        public static Task TrackEvent(this IAnalyticService analyticService, object data, AnalyticWalkthroughNameType walkthrough)
            => analyticService.TrackEventAsync(walkthrough.ToString(), ToEventData(data));

        public static Task TrackEventWithAnalyticProviderAsync(this IAnalyticService analyticService, object data, AnalyticWalkthroughNameType walkthrough)
            => analyticService.TrackEvent(data, walkthrough);

        public static Task TrackEventWithAnalyticProviderAsync(this IAnalyticService analyticService, AnalyticResultNameType result, object data, AnalyticWalkthroughNameType walkthrough)
        {
            var eventData = ToEventData(data);
            eventData["result"] = result.ToString();
            return analyticService.TrackEventAsync(walkthrough.ToString(), eventData);
        }

        private static Dictionary<string, string> ToEventData(object data)
        {
            var eventData = new Dictionary<string, string>();
            if (data != null)
                foreach (var property in data.GetType().GetProperties())
                    if (property.CanRead && property.GetMethod.IsPublic && property.GetIndexParameters().Length == 0)
                        eventData[property.Name] = System.Convert.ToString(property.GetValue(data), CultureInfo.InvariantCulture);
            return eventData;
        }
    }
}
