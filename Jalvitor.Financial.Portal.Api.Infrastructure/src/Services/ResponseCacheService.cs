/*
 * Reads cached responses as strings from the IDistributedCache supplied by dependency injection,
 * keyed by the caller's cache key.
 */
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.Extensions.Caching.Distributed;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;


namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class ResponseCacheService : IResponseCacheService
    {
        private readonly IDistributedCache _distributedCache;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResponseCacheService(IDistributedCache distributedCache)
        {           
            _distributedCache = distributedCache;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task CacheResponseAsync(string cacheKey, object response, TimeSpan timeTimeLive)
        {            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<string> GetCachedResponseAsync(string cacheKey)
        {
            // GetStringAsync decodes the stored bytes as UTF-8 and returns null when the key is
            // absent or expired, so null means a cache miss.
            return await _distributedCache.GetStringAsync(cacheKey);
        }
    }
}
