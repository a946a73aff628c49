namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>The keys of the lists the app keeps per user on the device.</summary>
    public static class BundleConstants
    {
        /// <summary>The pages the user has opened.</summary>
        public const string OpenedPages = nameof(OpenedPages);
    }
}
