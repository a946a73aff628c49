namespace Jalvitor.Udb.Mobile.Models.FastLink
{
    /// <summary>
    /// Values of the account-linking screens.
    /// </summary>
    public static class FastlinkConstants
    {
        /// <summary>
        /// How long a result screen waits after closing, in milliseconds, before linking starts
        /// again (the half second the helper's own steps wait).
        /// </summary>
        public const int NAVIGATE_FAST_LINK_DELAY = 500;
    }
}
