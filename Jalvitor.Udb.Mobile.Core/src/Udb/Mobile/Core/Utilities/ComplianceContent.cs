namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The compliance texts the add-payee screens show, read by entry name from the app's text store.
    /// </summary>
    public static class ComplianceContent
    {
        public static string ContentAccurateAddress => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(ContentAccurateAddress)];
    }
}
