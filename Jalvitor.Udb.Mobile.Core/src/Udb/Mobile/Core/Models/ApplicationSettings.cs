namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Names the invest handler asks the back end by: the feature-flag group of the invest tile with
    /// its Available flag, and the user field that holds an account's initiate indicator.
    /// </summary>
    public static class ApplicationSettings
    {
        public static class UberTileFeatureFlag
        {
            public const string Name = "InvestUberTile";
            public const string Available = "Available";
        }

        public const string XRefField = "XREF";
    }
}
