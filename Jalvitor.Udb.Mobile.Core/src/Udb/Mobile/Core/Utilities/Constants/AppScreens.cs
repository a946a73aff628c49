namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The routes of the screens the external-account linking flow ends on, each named after its
    /// constant, and the page value the linked bank's success screen is opened with.
    /// </summary>
    public static class AppScreens
    {
        public const string BANK_SETUP_LINKED_KEY = nameof(BANK_SETUP_LINKED_KEY);
        public const string LINKED_BANK_SUCCESS = nameof(LINKED_BANK_SUCCESS);
        public const string ACCOUNTS_FAST_LINK_COMPLETE_KEY = nameof(ACCOUNTS_FAST_LINK_COMPLETE_KEY);
        public const string FAST_LINK_COMPLETE_KEY = nameof(FAST_LINK_COMPLETE_KEY);
        public const string ACCOUNTS_EXTERNAL_ACCOUNT_ERROR_KEY = nameof(ACCOUNTS_EXTERNAL_ACCOUNT_ERROR_KEY);
        public const string FAST_LINK_IDV_FAILED_KEY = nameof(FAST_LINK_IDV_FAILED_KEY);
        public const string BANK_SETUP_IDV_FAILED_KEY = nameof(BANK_SETUP_IDV_FAILED_KEY);
        public const string OPENACCOUNTS_KEY = nameof(OPENACCOUNTS_KEY);
    }
}
