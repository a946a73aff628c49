using Foundation;
using UserNotifications;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    /// <summary>
    /// Hands the device's push token and the push notifications it receives to the marketing
    /// cloud's SDK side of the app.
    /// </summary>
    public interface ISalesforceSdkManagerCoordinator
    {
        void RegisterSalesForcePush(NSData deviceToken);

        void SetSystemTrayNotificationsOnInit(NSDictionary userInfo);

        void SetPushNotification(NSDictionary userInfo);

        void SetSystemTrayNotificationsOnReceived(UNNotification notification);
    }
}
