/*
 * Passes cache reads, writes and removals straight to the injected storage manager, choosing the
 * key for each call. Documents are stored under the DocumentResponseDataModel type name and
 * UpsertAndPersist keys by the type name, so saves of one type share a single key.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Both dependencies arrive through the constructor, so callers supply the key handler and
    /// storage manager.
    /// </summary>
    public sealed class LocalCacheHelper : ILocalCacheHelper
    {
        private ILocalStorageKeyHandler _localStorageKeyHandler;
        private ILocalStorageManager _localStorageManager;
        public LocalCacheHelper(
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalStorageManager localStorageManager)
        {
            this._localStorageKeyHandler = localStorageKeyHandler;
            this._localStorageManager = localStorageManager;
        }

        public T Get<T>(string key) => _localStorageManager.Get<T>(key);

        public System.Threading.Tasks.Task SaveAndCacheDocumentsAsync(Jalvitor.Elrilia.Mobile.Core.Models.Cache.DocumentResponseDataModel documents)
            => _localStorageManager.SetAsync(nameof(Jalvitor.Elrilia.Mobile.Core.Models.Cache.DocumentResponseDataModel), documents);

        public System.Threading.Tasks.Task SavePlanNetWorthResponseDataModelAsync(string cacheKey, Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel dataModel) => _localStorageManager.SetAsync(cacheKey, dataModel);

        /// <summary>
        /// The key is the static type's short name, without namespace or generic arguments
        /// (List&lt;int&gt; gives "List`1"), so two types with the same simple name share an entry.
        /// </summary>
        public System.Threading.Tasks.Task UpsertAndPersist<T>(T model) => _localStorageManager.SetAsync(typeof(T).Name, model);

        /// <summary>
        /// T plays no part; only key picks the entry.
        /// </summary>
        public System.Threading.Tasks.Task RemoveCacheData<T>(string key) => _localStorageManager.DeleteAsync(key);
    }
}
