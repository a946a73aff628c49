using System.Collections.Generic;
using System.Threading.Tasks;
using DalvaNo;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public static class AnalyticHelper
    {
        /// <summary>
        /// Sends the app's guide events to the guidance service the platform registers
        /// (IAlsatoInterface); without one nothing is sent.
        /// </summary>
        public static class PendoAnalyticsImplementation
        {
            /// <summary>
            /// How the last navigation back left its page ("PopToRoot" after a pop to the root),
            /// kept by the navigation for the next shell navigation to read.
            /// </summary>
            public static string PreviousPageWhenGoBack { get; set; }

            public static Task TrackEventsNew(string eventName, Dictionary<string, object> data)
            {
                DependencyService.Get<IAlsatoInterface>()?.Track(eventName, data);
                return Task.CompletedTask;
            }

            public static Task<string> GetPreviousPageWhenGoBack()
            {
                return Task.FromResult(PreviousPageWhenGoBack);
            }
        }
    }
}
