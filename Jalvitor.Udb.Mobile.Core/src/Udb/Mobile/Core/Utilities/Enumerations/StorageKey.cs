namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Keys of values kept in the application's properties.
    /// </summary>
    public static class StorageKey
    {
        public const string IsYourApplicationRefreshing = nameof(IsYourApplicationRefreshing);
    }
}
