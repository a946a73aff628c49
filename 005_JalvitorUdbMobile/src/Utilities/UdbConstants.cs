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
