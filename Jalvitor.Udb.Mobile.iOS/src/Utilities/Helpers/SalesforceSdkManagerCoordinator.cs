using Foundation;
using Jalvitor.Integration.MobilePush.MarketingCloud;
using UserNotifications;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    /// <summary>
    /// The push token goes to the marketing cloud; the last system-tray notification and the
    /// pending push (one that arrived while the app was not in the foreground) are kept for the
    /// app to open.
    /// </summary>
    public sealed class SalesforceSdkManagerCoordinator : ISalesforceSdkManagerCoordinator
    {
        public NSDictionary SystemTrayNotification { get; private set; }

        public NSDictionary PendingPushNotification { get; private set; }

        public void RegisterSalesForcePush(NSData deviceToken)
        {
            CrossMarketingCloud.Current.SetDeviceToken(deviceToken.ToArray());
        }

        public void SetSystemTrayNotificationsOnInit(NSDictionary userInfo)
        {
            SystemTrayNotification = userInfo;
        }

        public void SetPushNotification(NSDictionary userInfo)
        {
            PendingPushNotification = userInfo;
        }

        public void SetSystemTrayNotificationsOnReceived(UNNotification notification)
        {
            SystemTrayNotification = notification.Request.Content.UserInfo;
        }
    }
}
