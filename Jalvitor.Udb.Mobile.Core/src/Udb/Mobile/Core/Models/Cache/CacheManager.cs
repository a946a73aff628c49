using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>The pages that keep values while the app runs.</summary>
    public enum CachePage
    {
        EnrollmentGoalTimeHorizonPage
    }

    /// <summary>
    /// The values each page keeps while the app runs: one store per page, the same each time the
    /// page opens.
    /// </summary>
    public static class CacheManager
    {
        private static readonly ConcurrentDictionary<CachePage, IDictionary<string, object>> Caches = new ConcurrentDictionary<CachePage, IDictionary<string, object>>();

        public static IDictionary<string, object> GetCache(CachePage page) => Caches.GetOrAdd(page, _ => new ConcurrentDictionary<string, object>());
    }
}
