using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.AnalyticHelper.AppEventTracking
{
    /// <summary>
    /// The screen data sent with the app's lifecycle and navigation events.
    /// </summary>
    public static class AppEvents
    {
        public const string ScreenKey = "screen";
        public const string LastPageBeforeSleepKey = "lastPageBeforeSleep";

        /// <summary>
        /// The location of the screen on show in the given main page.
        /// </summary>
        public static Dictionary<string, string> EventsByScreen(Page mainPage)
        {
            return new Dictionary<string, string> { { ScreenKey, UriPathHelper.GetLocation(mainPage) } };
        }

        /// <summary>
        /// The screen on show and the page that was on show when the app went to sleep.
        /// </summary>
        public static Dictionary<string, string> LastPageBeforeSleep(Page mainPage, string lastPageBeforeSleep)
        {
            var data = EventsByScreen(mainPage);
            data.Add(LastPageBeforeSleepKey, lastPageBeforeSleep);
            return data;
        }
    }
}
