namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The cache entries the intercepts read: the signed-in user and the ZIP code of the user's home
    /// address (each key its own name).
    /// </summary>
    public static class CacheKeys
    {
        public const string Login_UdbUser = nameof(Login_UdbUser);
        /// <summary>The saving and investing chart's plans kept: all accounts, and the accounts filtered for a tab ("{tabOption}" its name).</summary>
        public const string PlanSavingAndInvestingResponse = nameof(PlanSavingAndInvestingResponse);
        public const string PlanSavingAndInvestingResponseFiltered = nameof(PlanSavingAndInvestingResponse) + "_{tabOption}";
        /// <summary>The personal information intercept's user, as last read.</summary>
        public const string PersonalInformation_UdbUser = nameof(PersonalInformation_UdbUser);
        public const string HomeController_UdbUserBoseZipCode = nameof(HomeController_UdbUserBoseZipCode);
        /// <summary>The trading application's investment profile catalog, and the saved profile read with it.</summary>
        public const string InvestmentProfileCatalogData = nameof(InvestmentProfileCatalogData);
        public const string TradingInvestmentProfileCatalogData = nameof(TradingInvestmentProfileCatalogData);
    }

    /// <summary>
    /// The paths of the bank's profile pages (the profiles web address's), each under its name.
    /// </summary>
    public static class QueryParameters
    {
        public static class ProfilePages
        {
            public const string SecurityAnswers_Create = nameof(SecurityAnswers_Create);
        }
    }

    /// <summary>
    /// The texts an error shows when no other is given, from the app's text store.
    /// </summary>
    public static class DefaultValues
    {
        public const string EmptyString = "";
        public static string CommonErrorDescription => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CommonErrorDescription));
    }
}
