namespace Jalvitor.Udb.Mobile.Core.ResourceStrings
{
    /// <summary>
    /// Names under which the managed-portfolio screens keep values in the device preferences.
    /// </summary>
    public static class LocalStorageKeys
    {
        public const string AllAccountsInfo = nameof(AllAccountsInfo);

        /// <summary>The managed portfolio account open on screen and its opt-in status (JSON of the pair).</summary>
        public const string MPActiveAccountInfo = nameof(MPActiveAccountInfo);

        /// <summary>Whether the RIA intro has been seen ("false" until it is).</summary>
        public const string RIAIntroScreenRecall = nameof(RIAIntroScreenRecall);

        /// <summary>
        /// The product a link asked the products and services screen to open, and whether this is
        /// the app's first run.
        /// </summary>
        public const string ProductServiceDetailIDPath = nameof(ProductServiceDetailIDPath);
        public const string IsFirstRun = nameof(IsFirstRun);

        /// <summary>
        /// Whether a user is signed in ("true"/"false"), kept in the device preferences.
        /// </summary>
        public const string IsUserLogginIn = nameof(IsUserLogginIn);

        /// <summary>The signed-in user's name data, dropped when a payment's confirmation closes.</summary>
        public const string UsernameUserData = nameof(UsernameUserData);

        /// <summary>The checking product last selected on the products screens.</summary>
        public const string LASTACTIVECHECKING = nameof(LASTACTIVECHECKING);
    }
}
