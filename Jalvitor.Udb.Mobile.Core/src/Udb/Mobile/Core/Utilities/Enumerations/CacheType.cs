namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Entries of the app's cache, each kept under its name.
    /// </summary>
    public enum CacheType
    {
        TokenAdminPortalLink
    }
}
