using System;
using Jalvitor.Udb.Mobile.Core.Models.Push;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Events
{
    /// <summary>
    /// Hands a link the app was opened with from the platform to whoever listens in the app.
    /// </summary>
    public static class AppLinkCustomEvent
    {
        public static event EventHandler<AppLinkRequest> OnAppLinkRequestReceivedCompleted;

        public static void SendOnAppLinkRequestReceivedCompleted(object sender, AppLinkRequest appLinkRequest)
        {
            OnAppLinkRequestReceivedCompleted?.Invoke(sender, appLinkRequest);
        }
    }
}
