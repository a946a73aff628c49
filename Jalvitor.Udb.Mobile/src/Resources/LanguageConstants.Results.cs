/*
 * String keys, not texts: each value equals its constant's name through nameof, and the texts are
 * looked up with these keys elsewhere.
 */
namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Keys of the results screen's texts: the account-created and in-review statuses, the
    /// failed-checking and non-bundle errors, the account-opened pop-ups.
    /// </summary>
    public static partial class LanguageConstants
    {
        /// <summary>
        /// For example, APPLICATION holds "APPLICATION". Because the class is partial with the
        /// LanguageConstants.cs part, a name declared in both parts would not compile, so keys stay
        /// unique across the parts.
        /// </summary>
        public const string ACCOUNT_CREATED_SUCCESSFULLY = nameof(ACCOUNT_CREATED_SUCCESSFULLY);
        public const string APPLICATION = nameof(APPLICATION);
        public const string CHECKING_FAIL_CONTENT = nameof(CHECKING_FAIL_CONTENT);
        public const string CHECKING_FAIL_TITLE = nameof(CHECKING_FAIL_TITLE);
        public const string NON_BUNDLE_ERROR = nameof(NON_BUNDLE_ERROR);
        public const string NON_BUNDLE_ERROR_GENERIC = nameof(NON_BUNDLE_ERROR_GENERIC);
        public const string POPUP_MP_ACCOUNT_OPEN = nameof(POPUP_MP_ACCOUNT_OPEN);
        public const string POPUP_TITLE_ACCOUNT_OPEN_NO_ACCOUNT_NUMBER = nameof(POPUP_TITLE_ACCOUNT_OPEN_NO_ACCOUNT_NUMBER);
        public const string RESULTS_SF_CLEARING_TITLE = nameof(RESULTS_SF_CLEARING_TITLE);
        public const string RESULTS_VIEW_AXOSINVEST = nameof(RESULTS_VIEW_AXOSINVEST);
        public const string RESULTS_VIEW_IN_REVIEW = nameof(RESULTS_VIEW_IN_REVIEW);
    }
}
