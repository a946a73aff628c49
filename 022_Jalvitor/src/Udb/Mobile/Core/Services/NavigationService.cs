namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// The navigation the pages start on their own.
    /// </summary>
    public static class NavigationService
    {
        /// <summary>
        /// Starts the secure sign-in again: the session ends and the shell shows a new login page.
        /// </summary>
        public static void StartSecureLogin()
            => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.Helpers.ISessionManagerService>().FlushCache();
    }
}
