/*
 * Sets the status bar style from a saved setting and reports the window's safe-area insets as bar
 * heights, both 0 when there is no key window.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed partial class StatusBarService : IStatusBarService
    {
        public StatusBarService()
        {
            // Read only at construction; registered as a singleton, the style is applied once,
            // when the service is first created.
            var statusBarState = CoreApplication.Settings.GetValueOrDefault(Jalvitor.Udb.Mobile.Core.Utilities.Constants.Settings.StatusBarState, String.Empty);

            // The online-banking value gives light content; any other value, including the empty
            // default, gives the default style.
            switch (statusBarState)
            {
                case Jalvitor.Udb.Mobile.Core.Utilities.Constants.Settings.OnlineBankingStatusBarState:
                    UIApplication.SharedApplication.SetStatusBarStyle(UIStatusBarStyle.LightContent, false);
                    break;

                default:
                    UIApplication.SharedApplication.SetStatusBarStyle(UIStatusBarStyle.Default, false);
                    break;
            }
        }

        /// <summary>
        /// The status bar's height: the key window's top safe-area inset.
        /// </summary>
        public double GetStatusBarHeight() => UIApplication.SharedApplication.KeyWindow?.SafeAreaInsets.Top ?? 0;

        /// <summary>
        /// The home indicator's height: the key window's bottom safe-area inset.
        /// </summary>
        public double GetBottomNavigationBarHeight() => UIApplication.SharedApplication.KeyWindow?.SafeAreaInsets.Bottom ?? 0;
    }
}
