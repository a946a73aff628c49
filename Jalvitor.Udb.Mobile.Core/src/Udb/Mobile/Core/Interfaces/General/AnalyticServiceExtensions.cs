using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the app's pages and lifecycle send their events, each sent through
    /// TrackEventAsync as one flat set of text values.
    /// </summary>
    public static class AnalyticServiceExtensions
    {
        /// <summary>
        /// Sends the event with the screen data and the event's own data (any dictionary; values
        /// as text). A key in both keeps the event's value.
        /// </summary>
        public static Task TrackEvent(this IAnalyticService analyticService, string eventName, IDictionary<string, string> screenData, IDictionary data = null)
        {
            var eventData = new Dictionary<string, string>();
            if (screenData != null)
                foreach (var item in screenData)
                    eventData[item.Key] = item.Value;
            if (data != null)
                foreach (DictionaryEntry item in data)
                    eventData[Convert.ToString(item.Key, CultureInfo.InvariantCulture)] = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
            return analyticService.TrackEventAsync(eventName, eventData);
        }

        /// <summary>
        /// Sends an "Error" event with the exception's type, message and the data it carries.
        /// </summary>
        public static Task TrackError(this IAnalyticService analyticService, Exception exception)
        {
            var eventData = new Dictionary<string, string>
            {
                { "type", exception.GetType().FullName },
                { "message", exception.Message },
            };
            foreach (DictionaryEntry item in exception.Data)
                eventData[Convert.ToString(item.Key, CultureInfo.InvariantCulture)] = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
            return analyticService.TrackEventAsync("Error", eventData);
        }

        public static string GetFormattedDateAndTime(this IAnalyticService analyticService, DateTime date, string format)
            => date.ToString(format, CultureInfo.InvariantCulture);

        /// <summary>
        /// The date is read in the current UI culture; text that is no date is returned as it is.
        /// </summary>
        public static string GetFormattedDateAndTime(this IAnalyticService analyticService, string date, string format)
            => DateTime.TryParse(date, CultureInfo.CurrentUICulture, DateTimeStyles.None, out var parsed) ? parsed.ToString(format, CultureInfo.InvariantCulture) : date;

        public static Task RegisterAnalytic(this IAnalyticService analyticService, string eventName, Dictionary<string, string> data)
            => analyticService.TrackEventAsync(eventName, data ?? new Dictionary<string, string>());

        /// <summary>
        /// Sends a "ScreenView" event naming the screen and the class that shows it.
        /// </summary>
        public static Task RegisterScreenView(this IAnalyticService analyticService, string screenName, string className)
            => analyticService.TrackEventAsync("ScreenView", new Dictionary<string, string> { { "screen", screenName }, { "class", className } });
    }
}
