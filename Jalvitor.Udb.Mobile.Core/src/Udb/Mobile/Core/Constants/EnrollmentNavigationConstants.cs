namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The routes of the enrollment's screens, each valued by its name.
    /// </summary>
    public static class URLRegistry
    {
        public const string CrossSellCreateInvestorCheckingAccount = nameof(CrossSellCreateInvestorCheckingAccount);
        public const string InvestorCheckingProductCreated = nameof(InvestorCheckingProductCreated);
        public const string DebitOrderCardReview = nameof(DebitOrderCardReview);
        public const string InvestorCheckingFundingAccountOptions = nameof(InvestorCheckingFundingAccountOptions);
    }

    /// <summary>
    /// The screens' names the analytics record, each valued by its name.
    /// </summary>
    public static class AnalyticsPageNameConstants
    {
        public const string CrossSellPageName = nameof(CrossSellPageName);
    }

    /// <summary>
    /// The text store's keys by area (entries of the store, each valued by its name).
    /// </summary>
    public static class LocalizationKeys
    {
        public static class Enrollment
        {
            public static class InvestorChecking
            {
                public const string pageTitle = "Enrollment_InvestorChecking_pageTitle";
            }
        }
    }
}
