namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILocalCacheHelper
    {
        /// <summary>
        /// The value kept under the key; default when none is kept.
        /// </summary>
        T Get<T>(string key);
    }
}
