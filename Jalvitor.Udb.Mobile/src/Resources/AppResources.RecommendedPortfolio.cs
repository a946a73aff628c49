/*
 * Holds the recommended portfolio's entry names as string constants of AppResources, each equal to
 * its own identifier by nameof, for a caller to pass to its text lookup. Cash, for example, is the
 * string "Cash".
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The recommended portfolio's texts: the entry names it reads from the text store
    /// (GlobalResourceHelper.GetResourceValue).
    /// </summary>
    internal static partial class AppResources
    {
        internal const string AssetStock = nameof(AssetStock);
        internal const string AssetBonds = nameof(AssetBonds);
        internal const string Cash = nameof(Cash);
        internal const string CheckingDescription = nameof(CheckingDescription);
        internal const string SelectYourRecommendedPortfolio = nameof(SelectYourRecommendedPortfolio);
        internal const string BuildWealthPortfolioPageDescription = nameof(BuildWealthPortfolioPageDescription);
        /// <summary>
        /// ErrorTitleResource and OkResource carry the Resource suffix in the key itself, so they
        /// are separate from the ErrorTitle and Ok getters elsewhere in the class.
        /// </summary>
        internal const string ErrorTitleResource = nameof(ErrorTitleResource);
        internal const string ErrorOccurWhileCreateResource = nameof(ErrorOccurWhileCreateResource);
        internal const string OkResource = nameof(OkResource);
    }
}
