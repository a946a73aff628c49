namespace Jalvitor.Udb.Mobile.Core.Resources.Strings
{
    /// <summary>
    /// The borrowing filter's section titles, read by entry name from the app's text store (null while the
    /// store has none).
    /// </summary>
    internal static class AppResources
    {
        internal static string LoanProductTypeText => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(LoanProductTypeText), Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
        internal static string CreditProductTypeText => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(CreditProductTypeText), Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
    }
}
