using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The disclosures' review's fetches kept in the cache: an answer is kept under its key with the
    /// application, the date and the documents' version, so a change of any of them fetches it again.
    /// </summary>
    public partial interface ICacheService
    {
        async Task<T> GetOrFetchAsync<T>(string key, Guid applicationId, Func<CancellationToken, Task<T>> fetch, DateTime dateTime, string version) where T : class
        {
            var entry = $"{key}:{applicationId}:{dateTime:O}:{version}";
            var cached = await GetAsync<T>(entry);
            if (cached != null)
                return cached;
            var fetched = await fetch(CancellationToken.None);
            if (fetched != null)
                await SetAsync(entry, fetched);
            return fetched;
        }

        /// <summary>Keeps the application's list of the archive's documents under the key; true once kept.</summary>
        async Task<bool> ECMDisclosureListCache<T>(Guid applicationId, string key, T response)
        {
            await SetAsync($"{key}:{applicationId}", response);
            return true;
        }
    }
}
