using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// The device's permission to show the app's notifications: granted once the app is registered for them
    /// (the platform's push notifications service); a request asks the device for it.
    /// </summary>
    public sealed class NotificationPermission : Permissions.BasePermission
    {
        private static IPushNotifications PushNotifications => AppContainer.Instance.Resolve<IPushNotifications>();

        public override Task<PermissionStatus> CheckStatusAsync()
            => Task.FromResult(PushNotifications.IsRegisteredForNotifications() ? PermissionStatus.Granted : PermissionStatus.Denied);

        public override Task<PermissionStatus> RequestAsync()
        {
            PushNotifications.AskNotificationsPermission();
            return CheckStatusAsync();
        }

        public override void EnsureDeclared()
        {
        }

        public override bool ShouldShowRationale() => false;
    }

    /// <summary>
    /// The in-app notifications' messages.
    /// </summary>
    public static class AppIAPAlertMessageHelper
    {
        /// <summary>
        /// Notifications are off on the device: the message that says so, then the device is asked for them.
        /// </summary>
        public static async Task ShowEnableNotifsMessage()
        {
            var page = Application.Current?.MainPage;
            if (page != null)
                await page.DisplayAlert(null, Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager.Current["Enable_Notifications_Info"], "OK");
            PushNotifications().AskNotificationsPermission();
        }

        private static IPushNotifications PushNotifications() => AppContainer.Instance.Resolve<IPushNotifications>();
    }
}
