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
        /// <summary>How long (ms) the completing-connection overlay shows before the linked accounts are read.</summary>
        public const int ADD_ACCOUNT_OVERLAY_STATUS_DELAY = 1000;
    }
}
