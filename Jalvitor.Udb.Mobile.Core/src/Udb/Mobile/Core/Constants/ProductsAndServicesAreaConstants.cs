using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The products and services area screens' names: their analytics event, the action modes of
    /// a product row and the banking disclosures' key; each key is its own name.
    /// </summary>
    public static class UnauthenticatedConstants
    {
        public const string PRODUCT_MODE_MODAL_IMAGE = nameof(PRODUCT_MODE_MODAL_IMAGE);
        public const string PRODUCT_MODE_OPEN_LINK = nameof(PRODUCT_MODE_OPEN_LINK);
        public const string PRODUCT_BANKING_DISCLOSURES = nameof(PRODUCT_BANKING_DISCLOSURES);
        public const string SCREEN_APP_PRODUCTS = nameof(SCREEN_APP_PRODUCTS);
        public const string EVENT_CATEGORY = nameof(EVENT_CATEGORY);
        public const string EVENT_ACTION = nameof(EVENT_ACTION);
        public const string EVENT_LABEL = nameof(EVENT_LABEL);

        /// <summary>The products page of the bank's site (on the back end's address).</summary>
        public static string PRODUCTS_PAGE_URL => DisclosureAddress(nameof(PRODUCTS_PAGE_URL));

        /// <summary>
        /// A disclosure or page of the bank's site by its name: a page the back end serves under
        /// BankSiteUrl/.
        /// </summary>
        public static string DisclosureAddress(object name) => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + "BankSiteUrl/" + name;
    }

    /// <summary>
    /// The bill presentment banner of the products screens: how many minutes it stays, how many
    /// banners the list holds at most, and the storage key of the time it was shown.
    /// </summary>
    public static class ProductServiceBillPresentment
    {
        public const int TimeoutCounter = 1;
        public const int MaxListCounter = Jalvitor.Udb.Mobile.Core.Interfaces.General.IListAlertBannerHelper.ListTappedCounterReset;
        public const string DateTime = nameof(ProductServiceBillPresentment) + nameof(DateTime);
    }

    /// <summary>
    /// The keys a modal page is handed (the document it shows and how), each its own name.
    /// </summary>
    public static class ModalNavigationParams
    {
        public const string RECEIPT = nameof(RECEIPT);
        public const string IS_EXPORTABLE = nameof(IS_EXPORTABLE);
        public const string SHOW_BOTTOM_BUTTON = nameof(SHOW_BOTTOM_BUTTON);
        public const string IS_FROM_PRODUCT_AND_SERVICES = nameof(IS_FROM_PRODUCT_AND_SERVICES);
    }

    public static class AlertModalNavigationParams
    {
        public const string PAGE_TITLE = nameof(PAGE_TITLE);
    }

    /// <summary>
    /// The values a page is handed by key.
    /// </summary>
    public sealed class NavigationParameters : Dictionary<string, object>
    {
    }

    /// <summary>
    /// The ids of the pages' layouts in the site's content the app ships.
    /// </summary>
    public static partial class LayoutIds
    {
        public const string UNAUTH_BANKING_SERVICES_PAGE = nameof(UNAUTH_BANKING_SERVICES_PAGE);
    }

    public static class AuthenticatedConstants
    {
        public static class Synchronization
        {
            /// <summary>How long (milliseconds) a response is waited for.</summary>
            public const int TimeToRespondDefaultDelay = 30000;
        }
    }

    /// <summary>
    /// The bank's transaction disclosures the products screens open.
    /// </summary>
    public enum TransDisclosureEventTypes
    {
        BfDepositoryDisclosure,
        FdicClause,
        BfSafedepositApplicationDisclosure
    }

    /// <summary>
    /// Where an analytics event was raised.
    /// </summary>
    public enum DeviceAppEnum
    {
        MOBILE_APP
    }

    /// <summary>
    /// The mobile texts, read by entry name from the MobileResources text store
    /// (MobileResources.resx of the app's resources; an entry it does not hold reads as null).
    /// </summary>
    public static class MobileResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.MobileResources", typeof(MobileResources).Assembly);

        private static string Get(string name) => ResourceManager.GetString(name, CultureInfo.CurrentUICulture);

        public static string _11793 => Get(nameof(_11793));
        public static string ApplicationLockedTitle => Get(nameof(ApplicationLockedTitle));
        public static string ApplicationLockedMessage => Get(nameof(ApplicationLockedMessage));
        public static string ProductAndServicesViewModel_Borrow_Borrow => Get(nameof(ProductAndServicesViewModel_Borrow_Borrow));
        public static string ProductAndServicesViewModel_ApplyForLoan => Get(nameof(ProductAndServicesViewModel_ApplyForLoan));
        public static string Error_Occured => Get(nameof(Error_Occured));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The session signals' page names, the row designations of the invest page, and the names
    /// of its analytics events; each its own name.
    /// </summary>
    public static class LyraSignalPageNames
    {
        public const string PNABrokerage = nameof(PNABrokerage);
    }

    public static class PendoAnalyticsUserActionValues
    {
        public const string CollectionDetail = nameof(CollectionDetail);
    }

    public static class AnalyticsEventLabels
    {
        public const string AccountsVertical = nameof(AccountsVertical);
    }

    public static class AnalyticsEventCategook
    {
        public const string Invest = nameof(Invest);
    }

    /// <summary>
    /// The invest page's links (FINRA, SIPC, the investment disclosure): pages of the bank's site.
    /// </summary>
    public static class JalvitorSettings
    {
        public static string InvestFinraUrlText => Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(nameof(InvestFinraUrlText));
        public static string InvestSipcUrlText => Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(nameof(InvestSipcUrlText));
        public static string InvestDisclosureUrlText => Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(nameof(InvestDisclosureUrlText));
    }
}

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The products' classifications and the invest page's row designations.
    /// </summary>
    public static class ProductConstants
    {
        public const string StockLoan = "Stock Loan";
        public const string StockLoanDetails = "Stock Loan Details";
        public const string StockLoans = "Stock Loans";
        public const string Close = "Close";
        public const string CloseDetails = "Close Details";
        public const string CloseOut = "Close Out";
        public const string Loans = nameof(Loans);

        /// <summary>The product types the enrollment looks products up by.</summary>
        public static class Type
        {
            public static class Account
            {
                public const string EasyAccessChecking = nameof(EasyAccessChecking);
            }
        }
    }

    /// <summary>
    /// The products screens' analytics names (each its own name), and
    /// the pages they report.
    /// </summary>
    public static class EventAnalytics
    {
        public const string ProductsAndServicesAction = nameof(ProductsAndServicesAction);
    }

    public enum EcommerceEvents
    {
        ProductChange
    }

    public sealed class EcommerceData
    {
        public string ProductCategory { get; set; }
    }

    public enum ApiErrorMessageDisplayType
    {
        UserMessage
    }
}
