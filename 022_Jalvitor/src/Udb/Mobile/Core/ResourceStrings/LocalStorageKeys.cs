namespace Jalvitor.Udb.Mobile.Core.ResourceStrings
{
    /// <summary>
    /// Names under which the managed-portfolio screens keep values in the device preferences.
    /// </summary>
    public static class LocalStorageKeys
    {
        public const string AllAccountsInfo = nameof(AllAccountsInfo);
    }
}
