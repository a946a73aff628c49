/*
 * Each route key gets its value from nameof, so its text is exactly its identifier, and renaming a
 * constant changes the route it carries.
 */
namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The Shell routes of the app's pages, each named after its page.
    /// </summary>
    public static class PageKeys
    {
        public const string CompanyDetailsPage = nameof(CompanyDetailsPage);
        /// <summary>
        /// The keys are kept in alphabetical order, which places the five credit score pages'
        /// routes next to each other.
        /// </summary>
        public const string CreditScoreAboutYourselfAddressPage = nameof(CreditScoreAboutYourselfAddressPage);
        public const string CreditScoreAboutYourselfPage = nameof(CreditScoreAboutYourselfPage);
        public const string CreditScoreCustomerOverviewPage = nameof(CreditScoreCustomerOverviewPage);
        public const string CreditScoreCustomerStatusPage = nameof(CreditScoreCustomerStatusPage);
        public const string CreditScoreLetsGetPage = nameof(CreditScoreLetsGetPage);
        public const string HomePage = nameof(HomePage);
        public const string InvestActivitiesPage = nameof(InvestActivitiesPage);
        public const string PlanPage = nameof(PlanPage);
        public const string PriceDataPage = nameof(PriceDataPage);
        /// <summary>
        /// Being const, each value is copied into calling assemblies at compile time, so changing
        /// one requires rebuilding them.
        /// </summary>
        public const string UpdatePayeeConfirmationPage = nameof(UpdatePayeeConfirmationPage);
    }
}
