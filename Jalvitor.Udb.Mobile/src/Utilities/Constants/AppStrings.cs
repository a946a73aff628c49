/*
 * Holds the keys that the verticals use for cache entries, a feature flag and its setting, and
 * text entries, all as const strings. Every value comes from nameof, so each key is exactly its
 * field's name. Renaming a field also renames the stored or looked-up key, and entries already
 * saved under the old name would no longer be found.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Keys the verticals read and write: cache entries, the feature flag they look for and the
    /// setting that holds the guides' app key.
    /// </summary>
    public static class AppStrings
    {
        /// <summary>
        /// The Key-prefixed fields give cache keys whose text starts with Key, which sets them
        /// apart from every other key in this class.
        /// </summary>
        public const string KeyAllAccountRequest = nameof(KeyAllAccountRequest);
        /// <summary>
        /// Three RIABankingCustomers keys are the flag, its key and the system property key. They
        /// are three distinct strings, so a value stored under one is not found under another.
        /// </summary>
        public const string IsRIABankingCustomersFeatureFlagEnabled = nameof(IsRIABankingCustomersFeatureFlagEnabled);
        public const string RIABankingCustomersFeatureFlagKey = nameof(RIABankingCustomersFeatureFlagKey);
        public const string KeyMemberDetails = nameof(KeyMemberDetails);
        public const string KeySettings = nameof(KeySettings);
        public const string KeyPendoKey = nameof(KeyPendoKey);
        public const string EvoChatVendorId = nameof(EvoChatVendorId);
        public const string RIABankingCustomersSystemPropertyKey = nameof(RIABankingCustomersSystemPropertyKey);
        /// <summary>The managed portfolio application's goals kept on the device.</summary>
        public const string JalvitorApplicationPortfolioGoals = nameof(JalvitorApplicationPortfolioGoals);
        /// <summary>The direct deposit terms' and failure pages' text entries.</summary>
        public const string TryYourActionAgainOrCallToLearnMoreOrUpdateInformationWithOneOfOurBankingExperts = nameof(TryYourActionAgainOrCallToLearnMoreOrUpdateInformationWithOneOfOurBankingExperts);
        public const string Deposit = nameof(Deposit);
        /// <summary>
        /// The switch steps are numbered 1 to 4 in their keys, and nothing here builds a key from a
        /// number. A fifth step therefore needs its own constant.
        /// </summary>
        public const string DirectDepositSwitchStep1 = nameof(DirectDepositSwitchStep1);
        public const string DirectDepositSwitchStep2 = nameof(DirectDepositSwitchStep2);
        public const string DirectDepositSwitchStep3 = nameof(DirectDepositSwitchStep3);
        public const string DirectDepositSwitchStep4 = nameof(DirectDepositSwitchStep4);
        public const string AnErrorOccurredWhileContactingTheServer = nameof(AnErrorOccurredWhileContactingTheServer);
        public const string BackToDepositPage = nameof(BackToDepositPage);
        public const string BackToSwitchPage = nameof(BackToSwitchPage);
        public const string DirectDepositTermsHeaderTitle = nameof(DirectDepositTermsHeaderTitle);
        /// <summary>
        /// Only the terms entries numbered 2, 4, 6, 8, 15 and 17 have constants here. A screen that
        /// needs any other number has no field to use.
        /// </summary>
        public const string DirectDepositTermsInfo2 = nameof(DirectDepositTermsInfo2);
        public const string DirectDepositTermsInfo4 = nameof(DirectDepositTermsInfo4);
        public const string DirectDepositTermsInfo6 = nameof(DirectDepositTermsInfo6);
        public const string DirectDepositTermsInfo8 = nameof(DirectDepositTermsInfo8);
        public const string DirectDepositTermsInfo15 = nameof(DirectDepositTermsInfo15);
        public const string DirectDepositTermsInfo17 = nameof(DirectDepositTermsInfo17);
        public const string DirectDepositTermsBrandName = nameof(DirectDepositTermsBrandName);
        /// <summary>The brokerage transfer confirmation's text entries, and the trading account's name.</summary>
        public const string TheTransferWasCompleted = nameof(TheTransferWasCompleted);
        public const string EmailConfirmationSentTo = nameof(EmailConfirmationSentTo);
        public const string TradingAccount = nameof(TradingAccount);
    }
}
