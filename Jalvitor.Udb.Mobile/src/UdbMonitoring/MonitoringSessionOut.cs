using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UdbMonitoring
{
    public static class MonitoringSessionOut
    {
        /// <summary>
        /// What may end the session while the app sleeps: the screen it was on and the popups and
        /// modal pages open over it, stored with the background date (App.InternalOnSleep).
        /// </summary>
        public static string GetSessionOutCauses()
        {
            var mainPage = Application.Current?.MainPage;
            var modals = mainPage?.Navigation?.ModalStack?.Select(p => p.GetType().Name) ?? Enumerable.Empty<string>();
            return string.Join(",", new List<string> { mainPage?.GetType().Name ?? "none" }.Concat(modals));
        }
    }
}
