namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A value read from the device's store (ILocalStorageManager.TryGetCachedValueAsync).
    /// </summary>
    public sealed record CachedValue<T>(T Value);
}
