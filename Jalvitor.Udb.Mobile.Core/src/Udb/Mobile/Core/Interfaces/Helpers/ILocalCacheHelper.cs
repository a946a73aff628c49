namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILocalCacheHelper
    {
        /// <summary>
        /// The value kept under the key; default when none is kept.
        /// </summary>
        T Get<T>(string key);
        /// <summary>The object kept under the key (Get's form); default when none is kept.</summary>
        T GetObject<T>(string key) => Get<T>(key);
        /// <summary>The values cached under the numbered key (<see cref="Jalvitor.Udb.Models.IXDEZO.Enums.LocalCachingKeysEnum"/>), by name; none when nothing is.</summary>
        System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Get(int key)
            => Get<System.Collections.Generic.Dictionary<string, string>>(((Jalvitor.Udb.Models.IXDEZO.Enums.LocalCachingKeysEnum)key).ToString()) ?? new System.Collections.Generic.Dictionary<string, string>();
        System.Threading.Tasks.Task<T> GetCachedDataModel<T>(string key) => System.Threading.Tasks.Task.FromResult(Get<T>(key));
        /// <summary>The model kept under the key, whatever its expiry (the reader checks it); default when none is kept.</summary>
        System.Threading.Tasks.Task<T> TryGetFromAbsoluteAsync<T>(string key) => System.Threading.Tasks.Task.FromResult(Get<T>(key));

        /// <summary>The model kept under the key (its type's name when no key is given); default when none is kept.</summary>
        System.Threading.Tasks.Task<T> GetCache<T>(string key) => System.Threading.Tasks.Task.FromResult(Get<T>(key ?? typeof(T).Name));

        /// <summary>Keeps the model under its type's name.</summary>
        System.Threading.Tasks.Task SetCache<T>(T model) => SetObjectAsync(typeof(T).Name, model);

        /// <summary>The credit score change tile's values kept, if any.</summary>
        System.Threading.Tasks.Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.CreditScoreChartTileResponseDataModel> getCreditScoreChartCache()
            => GetCache<Jalvitor.Elrilia.Mobile.Core.Models.Cache.CreditScoreChartTileResponseDataModel>(null);

        /// <summary>Keeps the credit score change tile's values, stamped with the time they were kept.</summary>
        System.Threading.Tasks.Task UpdateCreditScoreChartCache(Jalvitor.Elrilia.Mobile.Core.Models.Cache.CreditScoreChartTileResponseDataModel model)
        {
            model.DateAddedUtc = System.DateTime.UtcNow;
            return SetCache(model);
        }

        /// <summary>
        /// The scheduled transfer's details screen: the cached scheduled transfers are dropped after a deletion (the lists
        /// read them again), the cached loans and grouped accounts are read by their types' names.
        /// </summary>
        System.Threading.Tasks.Task RemoveScheduledTransfersAsync() => RemoveCacheData<Jalvitor.Udb.Mobile.Core.Models.Cache.ScheduledTransfersDetailsResponseDataModel>(Jalvitor.Udb.Mobile.Core.Utilities.Constants.CacheKeys.ScheduledTransfersDetailsKey);
        bool ShouldClearMyTransfersEvenIfThereIsNoScheduled(System.Collections.Generic.List<Jalvitor.Udb.Models.Transfers.RecurrenceTransferResponse> transfers, System.Collections.Generic.List<Jalvitor.Udb.Models.Transfers.RecurrenceTransferResponse> billPayments)
            => (transfers?.Count ?? 0) == 0 && (billPayments?.Count ?? 0) == 0;
        System.Threading.Tasks.Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowAccountResponseDataModel> GetLoanAccountsFileAsync()
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowAccountResponseDataModel>(nameof(Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowAccountResponseDataModel)));
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Accounts.BankAccountsResponse> GetLastRetrievedGroupedAccountsAsync()
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Udb.Models.Accounts.BankAccountsResponse>(nameof(Jalvitor.Udb.Models.Accounts.BankAccountsResponse)));

        /// <summary>The app's palette as it was kept (its colour resources).</summary>
        Xamarin.Forms.ResourceDictionary AppPalette => Get<Xamarin.Forms.ResourceDictionary>(nameof(AppPalette));

        /// <summary>
        /// An object kept under the key (for the app version and device of the extras), and keeps one.
        /// </summary>
        System.Threading.Tasks.Task<T> GetObjectAsync<T>(string key, Models.Cache.CacheExtras extras) => System.Threading.Tasks.Task.FromResult(Get<T>(key));
        System.Threading.Tasks.Task SetObjectAsync<T>(string key, T value) => Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>().SetAsync(key, value);

        /// <summary>
        /// The tiles' cached models: the JSON kept under a key, a model kept under its key
        /// (GetKeyForCache, else its type's name), and a model read back (the default when none is kept).
        /// </summary>
        /// <summary>Keeps the borrowing filter the user picked last.</summary>
        System.Threading.Tasks.Task SaveCloseToFilterOptionsAsync(System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Plan.BorrowingFilterModel> filters)
            => SetObjectAsync(nameof(SaveCloseToFilterOptionsAsync), filters);
        string GetValueFor(string key) => Newtonsoft.Json.JsonConvert.SerializeObject(Get<object>(key));
        System.Threading.Tasks.Task UpsertAndPersist<T>(T model);

        /// <summary>The net worth's models kept under a key (a new, empty one when none is).</summary>
        System.Threading.Tasks.Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel> GetPlanNetWorthResponseDataModelAsync(string cacheKey)
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel>(cacheKey) ?? new Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel());
        System.Threading.Tasks.Task SavePlanNetWorthResponseDataModelAsync(string cacheKey, Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel dataModel);
        async System.Threading.Tasks.Task<T> GetModelOrDefaultAsync<T>(string key) => key == null ? default : Get<T>(key);

        /// <summary>
        /// The spending's models kept under their names: the last 60 days by category (an empty one when none
        /// is kept), and the transactions' months; the latter is ready when it is kept and the spending read.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanLast60DaysSpendingData> GetPlanLast60DaysSpendingDataSync()
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanLast60DaysSpendingData>(nameof(Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanLast60DaysSpendingData)) ?? new Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanLast60DaysSpendingData());
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanSpendingTransactionsCacheModel> GetCachedPlanSpendingResponseDataAsync()
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanSpendingTransactionsCacheModel>(nameof(Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanSpendingTransactionsCacheModel)));
        System.Threading.Tasks.Task<bool> IsPlanSpendingResponseCacheModelReady(Jalvitor.Udb.Mobile.Core.Models.Plan.PlanSpendingResponse response, Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.PlanSpendingTransactionsCacheModel cacheModel)
            => System.Threading.Tasks.Task.FromResult(response != null && cacheModel != null);

        /// <summary>Keeps the documents' cache entry under its model's name.</summary>
        System.Threading.Tasks.Task SaveAndCacheDocumentsAsync(Jalvitor.Elrilia.Mobile.Core.Models.Cache.DocumentResponseDataModel documents);
        /// <summary>
        /// Drops the value kept under the key.
        /// </summary>
        System.Threading.Tasks.Task RemoveCacheData<T>(string key);
        /// <summary>Drops what is kept under the key (the borrow tile's reload).</summary>
        System.Threading.Tasks.Task RemoveAsync(string key) => RemoveCacheData<object>(key);
        /// <summary>The key of a kept answer for the ids it was asked for.</summary>
        string CreateCacheKey(string baseKey, params long[] ids) => ids == null || ids.Length == 0 ? baseKey : baseKey + "_" + string.Join("_", ids);
        /// <summary>The value kept under the key; else the factory's (kept under the key when it gives one); else the default.</summary>
        async System.Threading.Tasks.Task<T> GetOrDefaultAsync<T>(string key, System.Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<T>> factory = null)
        {
            var kept = Get<T>(key);
            if (kept != null || factory == null)
                return kept;
            var value = await factory(System.Threading.CancellationToken.None);
            if (value != null)
                await SetObjectAsync(key, value);
            return value;
        }

        /// <summary>
        /// The model cached under its type's name while the offline cache is on; null otherwise.
        /// </summary>
        System.Threading.Tasks.Task<T> GetCachedModelAsync<T>(bool isEnabled) where T : class
            => System.Threading.Tasks.Task.FromResult(isEnabled ? Get<T>(typeof(T).Name) : null);

        /// <summary>
        /// Whether the user's sign-in again (after a time-out) has finished: the value kept under its name.
        /// </summary>
        /// <summary>
        /// The context of the last sign-in kept on the device, or null when there is none.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.LastLoginContext> GetLastLogin() => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Udb.Mobile.Core.Models.LastLoginContext>(nameof(Jalvitor.Udb.Mobile.Core.Models.LastLoginContext)));

        System.Threading.Tasks.Task<bool> GetIsResignInComplete() => System.Threading.Tasks.Task.FromResult(Get<bool>(nameof(GetIsResignInComplete)));

        /// <summary>
        /// Whether the app shows its cached answers only (kept under its name).
        /// </summary>
        System.Threading.Tasks.Task<bool> IsPowerCacheMode() => System.Threading.Tasks.Task.FromResult(Get<bool>(nameof(IsPowerCacheMode)));

        /// <summary>
        /// The credit score tile's last score kept, under its type's name.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.CreditScoreUberTileCache> GetCreditScoreUberTileCache()
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Elrilia.Mobile.Core.Models.Cache.CreditScoreUberTileCache>(nameof(Jalvitor.Elrilia.Mobile.Core.Models.Cache.CreditScoreUberTileCache)));
            /// <summary>
        /// The net worth chart tile's answer kept under the tile's cache key (by interval), or null when none is kept.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Cache.PfmNetworthResponseDataModel> GetPfmNetworthResponseDataModelAsync(string cacheKey)
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Udb.Mobile.Core.Models.Cache.PfmNetworthResponseDataModel>(cacheKey));
        System.Threading.Tasks.Task SavePfmNetworthResponseDataModelAsync(string cacheKey, Jalvitor.Udb.Mobile.Core.Models.Cache.PfmNetworthResponseDataModel dataModel)
            => SetObjectAsync(cacheKey, dataModel);
        /// <summary>
        /// The borrowing account tile's data kept under its model's name (a new, empty one when none is), and
        /// its update: the borrowing data given replaces the kept one, and the tile's open state is kept.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel> GetBorrowingResponseDataModelAsync()
            => System.Threading.Tasks.Task.FromResult(Get<Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel>(nameof(Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel)) ?? new Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel());
        async System.Threading.Tasks.Task AppendOrUpdateBorrowingResponseDataModelAsync(Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel dataModel)
        {
            var kept = await GetBorrowingResponseDataModelAsync();
            if (dataModel.Model != null)
                kept.Model = dataModel.Model;
            kept.IsExpanded = dataModel.IsExpanded;
            await SetObjectAsync(nameof(Jalvitor.Elrilia.Mobile.Core.Models.Cache.BorrowingResponseDataModel), kept);
        }
        /// <summary>The plan accounts' balances shown or hidden, as kept (none when nothing is).</summary>
        System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Plan.AggregatedAccountBalanceVisibility> GetAggregatedAccountsBalanceVisibilityState()
            => Get<System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Plan.AggregatedAccountBalanceVisibility>>(nameof(GetAggregatedAccountsBalanceVisibilityState)) ?? new System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Plan.AggregatedAccountBalanceVisibility>();
        /// <summary>The keys of the aggregated accounts' requests still being submitted, as kept (null when none is).</summary>
        System.Collections.Generic.List<string> GetRetrieveAggregatedAccountApiPendingSubmitStateKeys()
            => Get<System.Collections.Generic.List<string>>(nameof(GetRetrieveAggregatedAccountApiPendingSubmitStateKeys));
    }
}
