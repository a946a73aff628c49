using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public static class CacheServiceExtensions
    {
        /// <summary>
        /// An entry stored with a life span, while it lasts: the cache drops it once it expires, so
        /// an expired entry reads as the default of T.
        /// </summary>
        public static Task<T> GetTimedAsync<T>(this ICacheService cacheService, string key, CancellationToken cancellationToken = default)
            => cacheService.GetAsync<T>(key, cancellationToken);
    }
}
