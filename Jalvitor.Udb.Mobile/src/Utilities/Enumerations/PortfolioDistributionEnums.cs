namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The asset categories of a managed portfolio's allocation, by their data category id
    /// (AssetClass.DataCategoryId).
    /// </summary>
    public enum DistributionType
    {
        BONDS,
        STOCKS,
        HIGH_YIELD_SAVING
    }

    /// <summary>
    /// The features of the app's home menu, its tabs in AppShell's order; a screen opened for one
    /// reads it from its query (AppConstants.FeatureSelected).
    /// </summary>
    public enum HomeMenuItem
    {
        Home,
        Plan,
        Bank,
        Borrow,
        Invest
    }
}
