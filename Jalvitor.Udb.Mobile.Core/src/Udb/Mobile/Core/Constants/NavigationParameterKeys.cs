namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The keys of the values a page hands to the page it opens or returns to, each valued by its name.
    /// </summary>
    public static class NavigationParameterKeys
    {
        public const string RESULT_ACTION = nameof(RESULT_ACTION);
        public const string VOICE_ID_FROM = nameof(VOICE_ID_FROM);
        public const string IS_CD_ACCOUNT = nameof(IS_CD_ACCOUNT);
        public const string SELECTED_ACCOUNT = nameof(SELECTED_ACCOUNT);
        public const string SELECTED_TRANSACTION = nameof(SELECTED_TRANSACTION);
        public const string REMOTE_DEPOSIT = nameof(REMOTE_DEPOSIT);
        public const string REMOTE_DEPOSIT_TC = nameof(REMOTE_DEPOSIT_TC);
        public const string ACCOUNT_TO_BE_FUNDED = nameof(ACCOUNT_TO_BE_FUNDED);
    }
}
