namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The names the sheets keep values under in the device's store (ILocalStorageKeyHandler), each its own name.
    /// </summary>
    public static class LocalStorageKeyConstants
    {
        public const string AggregatedAccounts = nameof(AggregatedAccounts);
    }
}
