namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The app's tabs by route name (each valued by its name).
    /// </summary>
    public static class NavigationTabConstant
    {
        public const string LoansViewsTab = nameof(LoansViewsTab);
    }
}
