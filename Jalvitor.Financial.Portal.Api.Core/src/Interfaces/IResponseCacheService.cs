/*
 * Stores any object under a cache key with a time to live and reads it back by key, but as a
 * string rather than the original object.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IResponseCacheService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task CacheResponseAsync(string cacheKey, object response, TimeSpan timeTimeLive);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetCachedResponseAsync(string cacheKey);
    }
}
