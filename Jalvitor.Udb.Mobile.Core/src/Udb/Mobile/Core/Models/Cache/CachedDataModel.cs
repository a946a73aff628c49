namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A value the local cache holds for a screen, as it was stored (the RIA tiles read theirs so).
    /// </summary>
    public sealed class CachedDataModel<T>
    {
        public T Item { get; set; }
    }
}
