using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A view model whose details the layout manager for details loads, from the local cache under
    /// a key and from the service that refreshes that entry. A view model with no cache access of
    /// its own keeps the defaults, which go through the app's cache service.
    /// </summary>
    public interface ILayoutManagerDetailsSupport
    {
        void RaisePropertyChanged(string propertyName);

        bool IsBusy { set; }

        /// <summary>
        /// The cached response under the key, read as the data model (its properties by name);
        /// default when nothing is cached.
        /// </summary>
        Task<DataModel> GetLocalCacheData<DataModel, ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, CancellationToken cancellationToken) where DataModel : IDataModel<ApiResponse>
            => Cache.GetAsync<DataModel>(key, cancellationToken);

        /// <summary>
        /// The cached response under the key; default when nothing is cached.
        /// </summary>
        Task<ApiResponse> GetLocalCacheData<ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, CancellationToken cancellationToken)
            => Cache.GetAsync<ApiResponse>(key, cancellationToken);

        /// <summary>
        /// Calls the service and keeps a response it gives under the key for the life span.
        /// </summary>
        async Task<ApiResponse> GetService<ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, CancellationToken cancellationToken, TimeSpan? cachedModelLifeSpan)
        {
            var apiResponse = await loadApiData();
            if (apiResponse != null)
                await Cache.SetAsync(key, apiResponse, cachedModelLifeSpan, cancellationToken);
            return apiResponse;
        }

        private static ICacheService Cache => Utilities.Helpers.AppContainer.Instance.Resolve<ICacheService>();
    }
}
