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

        /// <summary>
        /// Takes the session up again before a page is left (the time-out's own check).
        /// </summary>
        public static ETimeoutService.TimeoutStatus TryReinstate() => ETimeoutService.TryReinstate();

        /// <summary>
        /// Adds the brokerage transfer's next page, the terms' confirmation (the route the terms'
        /// submit names), onto the given navigation stack.
        /// </summary>
        public static void AddBrokerageTransferPageTest(Xamarin.Forms.INavigation navigation)
            => navigation.PushAsync((Xamarin.Forms.Page)Xamarin.Forms.Routing.GetOrCreateContent(Jalvitor.Elrilia.Mobile.Core.Constants.TransferAppRoute.TermsConfirmationViewBrokerageTransferRequest));
    }
}
