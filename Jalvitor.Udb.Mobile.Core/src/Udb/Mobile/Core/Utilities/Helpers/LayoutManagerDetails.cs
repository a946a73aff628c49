using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManagerDetails : ObservableObject, ILayoutManagerDetails
    {
        /// <summary>
        /// Loads a details page's model or raw API response, shows the cached copy at once and
        /// replaces it when the service replies.
        /// </summary>
        readonly ICommandManager _commandManager;
        readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        ILayoutManagerDetailsSupport _layoutManagerDetailsSupport;
        ObservableCollection<IPlaceholderDataModel> _placeholders;
        readonly ILocalCacheHelper _localCacheHelper;

        public ObservableCollection<IPlaceholderDataModel> Placeholders { private get { return _placeholders; } set { _placeholders = value; RaisePropertyChanged(nameof(Placeholders)); } }
        public bool ForceRefreshData { get; private set; }
        public System.Collections.Generic.List<NavigationParameter> Parameters { get; } = new System.Collections.Generic.List<NavigationParameter>();
        public Jalvitor.Udb.Mobile.UIControls.Sort.ProductTileDisplayOverrideMetric ProductTileCompactMetricsOverride { get; set; }

        public LayoutManagerDetails(
            ILocalStorageKeyHandler localStorageKeyHandler,
            ICommandManager commandManager,
            ILocalCacheHelper localCacheHelper
        )
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _localCacheHelper = localCacheHelper;
        }

        /// <summary>
        /// Must run before any load method, since they all go through the view model stored here.
        /// </summary>
        public void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerDetailsSupport
        {
            _layoutManagerDetailsSupport = vm;
        }

        /// <summary>
        /// This ensures that the details are loaded either from a local cache, or an API call.
        /// This also includes a way to set the IsBusy flag on the page that is using the LayoutManager.
        /// </summary>
        /// <param name="vm">The page view model that contains the LayoutManager helper.</param>
        /// <param name="loadApiData">A method that performs an API call.</param>
        /// <param name="context">A string used to specify which helper and RefreshData methods are being performed.</param>
        /// <param name="itemId">The item identifier of the protected object that is being retrieved.</param>
        /// <param name="defaultDataExpected">Let's the helper know if the API call should respond with the default data when no valid data exists.</param>
        /// <param name="cancellationToken">The cancel token to be used by the underlying `Task.Run(async () => {})` call.</param>
        /// <param name="cachedModelLifeSpan">The life span of the cached model. This is how long the API response will remain in the local cache.</param>
        async Task<DataModel> LoadDataModelFrom<DataModel, ApiResponse>(IViewModel vm, Func<Task<ApiResponse>> loadApiData, string context, string itemId = null, bool defaultDataExpected = false, CancellationToken cancellationToken = default, TimeSpan? cachedModelLifeSpan = null) where DataModel : IDataModel<ApiResponse>
        {
            // The busy flag is cleared as soon as the cached model is shown, before the service
            // call returns, so the page is not blocked while fresh data loads.
            IsBusy(true);

            // Construct a key based upon the context (type of API call) and that API Call's item identifier (i.e. RoutingPermissionId, RequestId, e.tc.)
            string key = $"{context};ItemId={itemId}";
            
            // This call also starts a second background service request of its own, apart from the
            // one below.
            var dataModel = await GetLocalCacheData<DataModel, ApiResponse>(key, loadApiData, cachedModelLifeSpan);

            // Once local storage data is available, display it
            vm.Model = dataModel;

            // Once we finish reading the local storage data, we have what we need to continue.
            var _loadingTask = Task.Run(async () =>
            {
                // Both this call and the cache lookup take the same key, so they address one cache
                // entry; itemId goes into the key and is passed here too.
                dataModel = await GetService<DataModel, ApiResponse>(key, loadApiData, itemId, defaultDataExpected, cancellationToken, cachedModelLifeSpan);

                // Once we have new data, display that
                vm.Model = dataModel;
            });

            IsBusy(false);

            // The caller gets the fresh model, or default when the service returned null, and by
            // then vm.Model already holds it.
            await _loadingTask;

            return dataModel;
        }

        /// <summary>
        /// This ensures that the details are loaded either from a local cache, or an API call.
        /// </summary>
        /// <param name="loadApiData">A method that performs an API call.</param>
        /// <param name="context">A string used to specify which helper and RefreshData methods are being performed.</param>
        /// <param name="cachedModelLifeSpan">The life span of the cached model. This is how long the API response will remain in the local cache.</param>
        async Task<DataModel> LoadDataModelFrom<DataModel, ApiResponse>(Func<Task<ApiResponse>> loadApiData, string context, TimeSpan? cachedModelLifeSpan = null) where DataModel : IDataModel<ApiResponse>
        {
            // With no item identifier the key is the context alone, so it never matches the
            // "context;ItemId=" keys used by the overloads above.
            string key = context;
            DataModel dataModel = await GetLocalCacheData<DataModel, ApiResponse>(key, loadApiData, cachedModelLifeSpan);
            
            return dataModel;
        }

        public void LoadData<T, Q>(T controlPlugin) where T : IControlPlugin<Q>
        {
            // Reads the model synchronously from the local cache using the plugin's own storage
            // key; no service is called.
            controlPlugin.Model = _localCacheHelper.Get<Q>(controlPlugin.KeyForLocalStorage);
        }

        /// <summary>
        /// This ensures that the details are loaded either from a local cache, or an API call.
        /// This also includes a way to set the IsBusy flag on the page that is using the LayoutManager.
        /// </summary>
        /// <param name="vm">The page view model that contains the LayoutManager helper.</param>
        /// <param name="loadApiData">A method that performs an API call.</param>
        /// <param name="context">A string used to specify which helper and RefreshData methods are being performed.</param>
        /// <param name="itemId">The item identifier of the protected object that is being retrieved.</param>
        /// <param name="defaultDataExpected">Let's the helper know if the API call should respond with the default data when no valid data exists.</param>
        /// <param name="cancellationToken">The cancel token to be used by the underlying `Task.Run(async () => {})` call.</param>
        /// <param name="cachedModelLifeSpan">The life span of the cached model. This is how long the API response will remain in the local cache.</param>
        async Task<ApiResponse> LoadApiDataFrom<DataModel, ApiResponse>(IViewModel vm, Func<Task<ApiResponse>> loadApiData, string context, string itemId = null, bool defaultDataExpected = false, CancellationToken cancellationToken = default, TimeSpan? cachedModelLifeSpan = null) where DataModel : IDataModel<ApiResponse>
        {
            IsBusy(true);

            // Construct a key based upon the context (type of API call) and that API Call's item identifier (i.e. RoutingPermissionId, RequestId, e.tc.)
            string key = $"{context};ItemId={itemId}";
            
            // The page is shown the raw API response rather than a mapped model.
            var data = await GetLocalCacheData<ApiResponse>(key, loadApiData, cachedModelLifeSpan);

            // Once local storage data is available, display it
            vm.ApiResponse = data;

            // Once we finish reading the local storage data, we have what we need to continue.
            var _loadingTask = Task.Run(async () =>
            {
                data = await GetService<ApiResponse>(key, loadApiData, itemId, defaultDataExpected, cancellationToken, cachedModelLifeSpan);

                // Once we have new data, display that
                vm.ApiResponse = data;
            });

            IsBusy(false);

            await _loadingTask;

            return data;
        }

        /// <summary>
        /// This obtains the scanned results and model into a model to which the method is returning.
        /// </summary>
        /// <param name="loadApiData">The API call to be performed to obtain new data if needed.</param>
        /// <param name="key">The key associated with the local cache entry.</param>
        /// <param name="cachedModelLifeSpan">An optional life span for the locally cached API response.</param>
        /// <param name="cancellationToken">The underlying thread's cancellation token.</param>
        async Task<DataModel> GetLocalCacheData<DataModel, ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, TimeSpan? cachedModelLifeSpan = null, CancellationToken cancellationToken = default) where DataModel : IDataModel<ApiResponse>
        {
            // Attempt to load API data from the local cache...
            var _model = await _layoutManagerDetailsSupport.GetLocalCacheData<DataModel, ApiResponse>(key, loadApiData, cancellationToken);

            // In the case that the local storage data is highly likely that it will be replaced in parallel once the API call finishes.
            _ = Task.Run(async () => { 
                // Runs in the background after the cached value has been returned, so the new
                // model never reaches the caller; only a change notification for Model is raised.
                try
                {
                    _model = await GetService<DataModel, ApiResponse>(key, loadApiData, null, cancellationToken: cancellationToken, cachedModelLifeSpan: cachedModelLifeSpan);
                    // Raised without a switch to the UI thread; the page reacts to it on whatever
                    // thread the service call ends on.
                    _layoutManagerDetailsSupport.RaisePropertyChanged(nameof(IDataModel<ApiResponse>.Model));
                }
                catch (Exception ex)
                {
                    ex.Track();
                }
            });

            return _model;
        }

        /// <summary>
        /// This obtains the scanned results and model into a model to which the method is returning.
        /// </summary>
        /// <param name="loadApiData">The API call to be performed to obtain new data if needed.</param>
        /// <param name="key">The key associated with the local cache entry.</param>
        /// <param name="cachedModelLifeSpan">An optional life span for the locally cached API response.</param>
        /// <param name="cancellationToken">The underlying thread's cancellation token.</param>
        async Task<ApiResponse> GetLocalCacheData<ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, TimeSpan? cachedModelLifeSpan = null, CancellationToken cancellationToken = default)
        {
            // Attempt to load API data from the local cache...
            var _apiResponse = await _layoutManagerDetailsSupport.GetLocalCacheData(key, loadApiData, cancellationToken);

            // In the case that the local storage data is highly likely that it will be replaced in parallel once the API call finishes.
            _ = Task.Run(async () => { 
                // As with the model overload, the fresh response only updates a local variable and
                // triggers a notification for ApiResponse.
                try
                {
                    _apiResponse = await GetService(key, loadApiData, null, cancellationToken: cancellationToken, cachedModelLifeSpan: cachedModelLifeSpan);
                    _layoutManagerDetailsSupport.RaisePropertyChanged(nameof(IViewModel.ApiResponse));
                }
                catch (Exception ex)
                {
                    ex.Track();
                }
            });

            return _apiResponse;
        }

        /// <summary>
        /// This obtains the scanned results and model into a model to which the method is returning.
        /// </summary>
        /// <param name="key">The key associated with the local cache entry.</param>
        /// <param name="loadApiData">The API call to be performed to obtain new data if needed.</param>
        /// <param name="itemId">A value specifying the protected instance.</param>
        /// <param name="defaultDataExpected">A local flag associated with whether default data is being displayed.</param>
        /// <param name="cancellationToken">The underlying thread's cancellation token.</param>
        /// <param name="cachedModelLifeSpan">An optional life span for the locally cached API response.</param>
        async Task<DataModel> GetService<DataModel, ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, string itemId = null, bool defaultDataExpected = false, CancellationToken cancellationToken = default, TimeSpan? cachedModelLifeSpan = null) where DataModel : IDataModel<ApiResponse>
        {
            // The data model is made by reflection, so DataModel needs a public parameterless
            // constructor or CreateInstance throws.
            ApiResponse apiResponse = await _layoutManagerDetailsSupport.GetService(key, loadApiData, cancellationToken, cachedModelLifeSpan);

            if(apiResponse != null)
            {
                // Re-map the ApiResponse to a corresponding model
                var dataModel = Activator.CreateInstance(typeof(DataModel));
                // Properties are copied by name: an ApiResponse property missing on DataModel is
                // skipped, and a type mismatch makes SetValue throw.
                foreach(var p in typeof(ApiResponse).GetProperties())
                    dataModel.GetType().GetProperty(p.Name)?.SetValue(dataModel, p.GetValue(apiResponse, null), null);

                return (DataModel)dataModel;
            }

            // A null response gives default, which is null when DataModel is a reference type.
            return default;
        }

        /// <summary>
        /// This obtains the scanned results and model into a model to which the method is returning.
        /// </summary>
        /// <param name="key">The key associated with the local cache entry.</param>
        /// <param name="loadApiData">The API call to be performed to obtain new data if needed.</param>
        /// <param name="itemId">A value specifying the protected instance.</param>
        /// <param name="defaultDataExpected">A local flag associated with whether default data is being displayed.</param>
        /// <param name="cancellationToken">The underlying thread's cancellation token.</param>
        /// <param name="cachedModelLifeSpan">An optional life span for the locally cached API response.</param>
        async Task<ApiResponse> GetService<ApiResponse>(string key, Func<Task<ApiResponse>> loadApiData, string itemId = null, bool defaultDataExpected = false, CancellationToken cancellationToken = default, TimeSpan? cachedModelLifeSpan = null)
        {
            ApiResponse apiResponse = await _layoutManagerDetailsSupport.GetService(key, loadApiData, cancellationToken, cachedModelLifeSpan);

            return apiResponse;
        }

        /// <summary>
        /// Toggles a block between loading and loaded; the argument must implement
        /// IControlPlugin&lt;object&gt; or the cast throws.
        /// </summary>
        public void SetPlaceholderStatus<PluginType>(bool isLoading, object _dataModelParam)
        {
            var dataModel = (IControlPlugin<object>)_dataModelParam;

            dataModel.ShowProgressOnLoad = isLoading;
            // Because isLoading was just stored, the first branch runs only for true and the inner
            // false check in the else is dead.
            if (dataModel.ShowProgressOnLoad)
            {
                dataModel.Visible = isLoading;
            }
            else
            {
                dataModel.ShowIfDataIsAvailable = isLoading;
                if (isLoading)
                {
                    dataModel.Visible = false;
                }
                else
                {
                    // Matches on the exact runtime type, so a subclass of PluginType does not
                    // count; Placeholders must be set before this, or this throws.
                    var placeholders = _placeholders.Where(p => p.GetType().Equals(typeof(PluginType)));
                    foreach (var placeholder in placeholders)
                    {
                        placeholder.Visible = true;
                        placeholder.ShowIfDataIsAvailable = false;
                    }
                }
            }
        }
    }
}
