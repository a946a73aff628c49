namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    public static class GlobalConstants
    {
        /// <summary>
        /// Seconds a tile's cached answer stays fresh.
        /// </summary>
        public const int ApiCacheDuration = 300;

        /// <summary>
        /// What a tile shows for a value it doesn't have.
        /// </summary>
        public const string NotAvailable = "N/A";
    }
}
