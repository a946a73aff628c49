namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The device's stored settings the transfer screens read, each under its own name.
    /// </summary>
    public static class LocalStorageKey
    {
        /// <summary>Whether the P2P setup asks before it closes (true until the customer turns it off).</summary>
        public const string AskP2PModal = nameof(AskP2PModal);
        /// <summary>The id of the customer's mobile phone, as the device keeps it.</summary>
        public static string MobilePhoneId => Services.General.Preferences.Get(nameof(MobilePhoneId), null);
        /// <summary>The account the funding intercept asks to fund, kept for its add funds sheet.</summary>
        public const string InterceptorCodeBlock = nameof(InterceptorCodeBlock);
    }

    /// <summary>
    /// The analytics events the transfer screens record, each under its own name.
    /// </summary>
    public static class AnalyticsConstants
    {
        public const string P2P_TRANSFER_MODAL_EXIT_EVENT = nameof(P2P_TRANSFER_MODAL_EXIT_EVENT);

        /// <summary>The RIA account's models and holdings tiles, whose expanded state is kept under these names.</summary>
        public const string AccountsModelsTile = nameof(AccountsModelsTile);
        public const string AccountsHoldingsTile = nameof(AccountsHoldingsTile);

        public static class Events
        {
            public static class ManageDebitCard
            {
                public const string OpenDebitCard = nameof(OpenDebitCard);
                public const string ReplaceDebitCard = nameof(ReplaceDebitCard);
            }
        }

        public static class Keys
        {
            public const string DebitCard = nameof(DebitCard);
        }
    }
}
