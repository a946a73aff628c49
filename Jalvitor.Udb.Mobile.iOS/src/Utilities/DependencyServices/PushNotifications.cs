/*
 * Asks the user for alert, badge and sound permission and, once it is granted, registers with iOS
 * for remote notifications; the device token then arrives in the app delegate's
 * RegisteredForRemoteNotifications. The main-thread and error services are resolved once, when the
 * object is built, so ViewModelLocator must already be initialized.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Foundation;
using UIKit;
using UserNotifications;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.DependencyServices
{
    public sealed class PushNotifications : IPushNotifications
    {
        private IMainThreadService _mainThreadService;

        private IErrorService _errorService;

        /// <summary>
        /// Resolution happens at construction, so a locator that has not been initialized fails
        /// here rather than on first use.
        /// </summary>
        public PushNotifications()
        {
            _mainThreadService = ViewModelLocator.Resolve<IMainThreadService>();

            _errorService = ViewModelLocator.Resolve<IErrorService>();
        }

        /// <summary>
        /// Remote registration is requested only after permission is granted, and on the main
        /// thread because UIKit requires it.
        /// </summary>
        public void AskNotificationsPermission()
        {
            // The completion callback may run off the main thread, so both branches marshal their
            // UI work through the main-thread service.
            UNUserNotificationCenter.Current.RequestAuthorization(UNAuthorizationOptions.Alert | UNAuthorizationOptions.Badge | UNAuthorizationOptions.Sound, (granted, error) =>
            {
                if (granted)
                {
                    _mainThreadService.BeginInvokeOnMainThread(() =>
                    {
                        UIApplication.SharedApplication.RegisterForRemoteNotifications();
                    });
                }
                else
                {
                    // On denial the error may be null, since a user refusal alone gives no
                    // NSError.
                    if (error != null)
                    {
                        _mainThreadService.BeginInvokeOnMainThread(() =>
                        {
                            // The task returned by ShowAsync is not awaited.
                            _errorService.ShowAsync(error);
                        });
                    }
                }
            });
        }

        /// <summary>
        /// This reflects the app's registration with iOS, not the user's current alert permission.
        /// </summary>
        public bool IsRegisteredForNotifications() => UIApplication.SharedApplication.IsRegisteredForRemoteNotifications;
    }
}
