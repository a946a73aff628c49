namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The app version and device a cache entry is read for.
    /// </summary>
    public sealed class CacheExtras
    {
        public CacheExtras(string versionData, string device)
        {
            VersionData = versionData;
            Device = device;
        }

        public string VersionData { get; }
        public string Device { get; }
    }
}
