namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Route names of the app's Shell navigation that the alert sheets build their query routes
    /// from.
    /// </summary>
    public static class UdbConstants
    {
        public static class NavigationRoutes
        {
            public const string AlertMessageSheetNavigation = nameof(AlertMessageSheetNavigation);
            public const string AgreementsCTA = nameof(AgreementsCTA);
        }

        /// <summary>
        /// The analytics events and their parameters' names; each its own name.
        /// </summary>
        public static class Events
        {
            public const string AlertBannerClosedEvent = nameof(AlertBannerClosedEvent);
        }

        public static class Parameters
        {
            public const string AlertBannerPageTypeParameter = nameof(AlertBannerPageTypeParameter);
        }
    }
}

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Query parameter names that the Shell routes carry.
    /// </summary>
    public static class PageParameters
    {
        public const string MakeAPaymentPreload = nameof(MakeAPaymentPreload);
        public const string Attechment = nameof(Attechment);
    }
}
