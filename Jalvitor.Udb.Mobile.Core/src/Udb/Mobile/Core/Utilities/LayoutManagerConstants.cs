namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The categories of a details screen's layout items.
    /// </summary>
    public static class LayoutManagerCategories
    {
        public const string RIABrandBar = nameof(RIABrandBar);
    }

    /// <summary>
    /// The names of the values a layout item is shown with.
    /// </summary>
    public static class LayoutManagerParameters
    {
        public const string BackButtonEnabled = nameof(BackButtonEnabled);
        public const string CloseButtonEnabled = nameof(CloseButtonEnabled);
        public const string MainButtonTextKey = nameof(MainButtonTextKey);
        public const string IsDownloading = nameof(IsDownloading);
        public const string Account = nameof(Account);
    }

    /// <summary>
    /// The names the RIA account's models and holdings tiles are handed their account and lists under.
    /// </summary>
    public static class Paramaters
    {
        public const string ACCOUNT = nameof(ACCOUNT);
        public const string HOLDING = nameof(HOLDING);
        public const string AUM = nameof(AUM);
    }
}
