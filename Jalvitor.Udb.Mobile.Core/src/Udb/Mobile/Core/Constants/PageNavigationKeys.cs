namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The routes of the pages the view models open by key, each named after its page.
    /// </summary>
    public static class PageNavigationKeys
    {
        public const string RemoteDepositSuccessPage = nameof(RemoteDepositSuccessPage);
        public const string RemoteDepositTermsPage = nameof(RemoteDepositTermsPage);
        public const string SummaryTransactionDetailPage = nameof(SummaryTransactionDetailPage);
        public const string TransactionDetailPage = nameof(TransactionDetailPage);
        public const string VoiceIDWelcomePage = nameof(VoiceIDWelcomePage);
        public const string GoalInvestmentPage = nameof(GoalInvestmentPage);
    }
}
