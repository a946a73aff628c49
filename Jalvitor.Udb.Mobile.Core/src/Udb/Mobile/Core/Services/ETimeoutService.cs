namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// The signed-in session's time-out, as the pages ask before they leave a step.
    /// </summary>
    public static class ETimeoutService
    {
        public enum TimeoutStatus
        {
            Success,
            Reinstated,
            Expired
        }

        /// <summary>
        /// Takes the session up again before a step is left: the app keeps no timer that lapses it,
        /// so a signed-in session stands and one that has ended has expired.
        /// </summary>
        public static TimeoutStatus TryReinstate()
            => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.Helpers.ILocalStorageKeyHandler>().IsAuthenticated() ? TimeoutStatus.Success : TimeoutStatus.Expired;
    }
}
