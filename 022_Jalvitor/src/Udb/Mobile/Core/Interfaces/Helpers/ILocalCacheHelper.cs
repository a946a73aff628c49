namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILocalCacheHelper
    {
        /// <summary>
        /// The value kept under the key; default when none is kept.
        /// </summary>
        T Get<T>(string key);
        /// <summary>
        /// Drops the value kept under the key.
        /// </summary>
        System.Threading.Tasks.Task RemoveCacheData<T>(string key);
    }
}
