/*
 * Const strings for page keys, content keys, content section names, the text of a leave-app
 * confirmation, and a few enrollment names.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public sealed class SitecoreConstants
    {
        public const string HomePageKey = "Home";
        public const string BankPageKey = "Bank";
        public const string PlanPageKey = "Plan";
        public const string OffersPageKey = "AllOffers";
        public const string BorrowPageKey = "Borrow";
        public const string InvestPageKey = "Invest";
        /// <summary>
        /// The product page keys share the "Products/" prefix beneath ProductServicesPageKey and
        /// form slash-separated paths. The bundle key contains a space, which is part of the
        /// string.
        /// </summary>
        public const string ProductServicesBankPageKey = "Products/Bank";
        public const string ProductServicesBorrowPageKey = "Products/Borrow";
        public const string ProductServicesInvestPageKey =  "Products/Invest";
        public const string ProductServicesPlansPageKey = "Products/Plan";
        public const string ProductServicesBundlePageKey = "Products/Jalvitor Bundles";
        public const string ProductServicesPageKey = "Products";

        /// <summary>
        /// The content keys are separate identifiers, not built from the page keys above, so
        /// changing a page key leaves its content key unchanged.
        /// </summary>
        public const string HomeKeyISContent = "HomeISContent";
        public const string BankKeyISContent = "BankSContent";
        public const string InvestKeyISContent = "InvestISContent";
        public const string BorrowKeyISContent = "BorrowISContent";
        public const string PlanKeyISContent = "PlanISContent";
        public const string OffersKeyISContent = "OffersKeyISContent";
        public const string ProductServicesKeyISContent = "ProductServicesKeyISContent";
        public const string AlertsHomeKeyISContent = "AlertsHomeKeyISContent";
        public const string AlertsBankKeyISContent = "AlertsBankKeyISContent";
        public const string AlertsBorrowKeyISContent = "AlertsBorrowKeyISContent";
        public const string AlertsInvestKeyISContent = "AlertsInvestKeyISContent";
        public const string AlertsPlanKeyISContent = "AlertsPlanKeyISContent";
        public const string MainContent = "main";
        public const string BillboardContent = "Billboard";
        public const string OffersContent = "DecisionOffers";
        public const string CarouselContent = "Carousel";
        public const string TrendingContent = "Trending";
        public const string ProductsServicesContent = "ProductsAndServices";
        public const string MegaMenuContainerContent = "MegaMenuContainer";

        /// <summary>
        /// These four strings are fixed English text compiled into callers as const values, so
        /// changing the wording needs a rebuild of every assembly that uses them.
        /// </summary>
        public const string TitleAlert = "Leave the Jalvitor App?";
        public const string MessageAlert = "To complete your request, you're being directed outside the Jalvitor mobile app. Would you like to continue?";
        public const string YesButton = "Yes, Continue";
        public const string NoButton = "Cancel";
        public const string BankCDTitle = "Certificates of Deposit (CDs)";
        /// <summary>
        /// EnrollmentUpSell and EnrollmentCrossSell end with a slash while UDB2Enrollment does not,
        /// so a segment appended to either of the first two needs no added separator.
        /// </summary>
        public const string EnrollmentUpSell = "EnrollmentUpSell/";
        public const string UDB2Enrollment = "UDB2Enrollment";
        public const string EnrollmentCrossSell = "EnrollmentCrossSell/";
    }
}
