namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    /// <summary>
    /// Notification permission request and a check of the current registration.
    /// </summary>
    public interface IPushNotifications
    {
        void AskNotificationsPermission();

        bool IsRegisteredForNotifications();

        /// <summary>
        /// Names the signed-in user to the push service's analytics; a platform without that
        /// analytics sends nothing.
        /// </summary>
        System.Threading.Tasks.Task UserSignInForOneSignalAnalytics(string userId) => System.Threading.Tasks.Task.CompletedTask;
    }
}
