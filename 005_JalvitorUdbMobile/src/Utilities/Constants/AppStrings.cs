namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Keys the verticals read and write: cache entries, the feature flag they look for and the
    /// setting that holds the guides' app key.
    /// </summary>
    public static class AppStrings
    {
        public const string KeyAllAccountRequest = nameof(KeyAllAccountRequest);
        public const string IsRIABankingCustomersFeatureFlagEnabled = nameof(IsRIABankingCustomersFeatureFlagEnabled);
        public const string RIABankingCustomersFeatureFlagKey = nameof(RIABankingCustomersFeatureFlagKey);
        public const string KeyMemberDetails = nameof(KeyMemberDetails);
        public const string KeySettings = nameof(KeySettings);
        public const string KeyPendoKey = nameof(KeyPendoKey);
        public const string EvoChatVendorId = nameof(EvoChatVendorId);
        public const string RIABankingCustomersSystemPropertyKey = nameof(RIABankingCustomersSystemPropertyKey);
        /// <summary>The managed portfolio application's goals kept on the device.</summary>
        public const string JalvitorApplicationPortfolioGoals = nameof(JalvitorApplicationPortfolioGoals);
    }
}
