namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The pages a screen goes back to by name.
    /// </summary>
    public static class PageNames
    {
        public const string MyExternalAccountsPage = nameof(MyExternalAccountsPage);
    }
}
