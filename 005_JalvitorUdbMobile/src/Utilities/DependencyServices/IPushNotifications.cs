namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    /// <summary>
    /// Notification permission request and a check of the current registration.
    /// </summary>
    public interface IPushNotifications
    {
        void AskNotificationsPermission();

        bool IsRegisteredForNotifications();
    }
}
