namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Navigation names the helpers compare routes and alert types with.
    /// </summary>
    public static class Navigation
    {
        /// <summary>
        /// The alert type of the credit card wrapper itself; no wrapper popup is shown over it.
        /// </summary>
        public const string ALERTS_CC_WRAPPER = "AlertsCCWrapper";
    }
}
