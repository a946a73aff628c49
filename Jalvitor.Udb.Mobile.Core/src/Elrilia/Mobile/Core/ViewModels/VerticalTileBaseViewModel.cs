using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Enums;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// Vertical tile base view model.
    /// 
    /// Warning: Any reference in this class should follow the generic structure<br/>
    /// so it can be reuse as a base view model by other tabs or home functionality. <br/>
    /// References with having non generic structure must be created in it's children<br/>
    /// (For example: In this category all other vertical tile references must be created in<br/>
    /// 'VerticalTileViewModel' if it's not using some generic method that implements it)
    /// </summary>
    public class VerticalTileBaseViewModel<TDataModel, TModel> : UberTileBaseViewModel, ILayoutManagerSupport where TDataModel : IDataModel<TModel>
    {
        /// <summary>
        /// Shared dependencies for the tile. Both constructors assign the same set, so any new
        /// field here has to be set in both.
        /// </summary>
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IDefaultStateService _defaultStateService;
        private readonly ICacheService _cacheService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IRefreshVerticalAccountsService _refreshVerticalAccountsService;

        #region "Fields"
        private bool _isBusy;

        /// <summary>
        /// Loader supplied by the subclass. Init and VerticalTileDataModelLoad both run it on the
        /// thread pool, so it must not touch UI state directly unless it marshals back.
        /// </summary>
        private Func<Task<TModel>> _loadApiDataFunc;
        private string _pageToNavigate;
        private ICommand _addAccountCommand;
        private Func<bool> _addAccountCommandCanExecute;
        public Action<bool> OnDisplayDefaultState;

        private TabEnum _tab;

        private Func<TModel, bool> _predicate;
        /// <summary>
        /// Once true, Init skips the background load. It is set when cached data is valid or an API
        /// load finishes without throwing.
        /// </summary>
        private bool _hasAppeared;

        #endregion "Fields"

        #region "Properties"
        /// <summary>
        /// Gets the layout manager.
        /// </summary>
        /// <value>The layout manager.</value>
        public ILayoutManager LayoutManager => _layoutManager;

        /// <summary>
        /// TModel format is non generic and should be set in its children (current only 'VerticalTileViewModel' should be setting it).
        /// </summary>
        public Func<Task<TModel>> LoadApiDataFunc { set => _loadApiDataFunc = value; }

        /// <summary>
        /// Page to navigate when pressing add account button.
        /// </summary>
        public string PageToNavigate { set => _pageToNavigate = value; }

        /// <summary>
        /// Action command for adding a new account.
        /// </summary>
        public ICommand AddAccountCommand { get => _addAccountCommand; set => _addAccountCommand = value; }

        /// <summary>
        /// Bool to enable or disable the "Add account" button.
        /// </summary>
        public Func<bool> AddAccountCommandCanExecute { set { _addAccountCommandCanExecute = value; (_addAccountCommand as Command)?.ChangeCanExecute(); } }
        /// <summary>
        /// Bool that informs wether the view loader is in display or not. 
        /// Pass this value to the appropriated layout if needed.
        /// </summary>
        public bool IsBusy { get => _isBusy; set => _isBusy = value; }
        /// <summary>
        /// Which tab the current Vertical tile point to.
        /// </summary>
        public TabEnum Tab { get => _tab; set => _tab = value; }

        /// <summary>
        /// Custom filter method. For the account vertical tile, it returns a bool, if FundTransferDataModel is of type CheckingSavings,
        /// String AccountType is of type 'Checking', 'Savings' or 'Money Market'  (UPPER CASE BECASUSE OF THE STRINCT ELRILIA API CALL)
        /// and the account ApplicationCode is 'DDA' or 'SAV'
        /// </summary> 
        public Func<TModel, bool> Predicate { set => _predicate = value; }
        public bool HasAppeared { get => _hasAppeared; set => _hasAppeared = value; }

        /// <summary>
        /// Get-only with no initializer, so it always reads false in this class.
        /// </summary>
        public bool ShouldRefreshAccounts { get; }
        #endregion "Properties"


        /// <summary>
        /// Vertical tile base view model constructor. Does not require access to enrollment info helper in order to perform json deserialization comparisons.
        /// This constructor should only be used for viewmodels of type UberVerticalTileViewModel, since these viewmodels will be dealing with
        /// non IEnrolmentBaseType datatypes.
        /// </summary>
        /// <param name="layoutManager">Layout manager.</param>
        /// <param name="localCacheHelper">Local cache helper.</param>
        /// <param name="resourceManager">Resource manager.</param>
        /// <param name="nightlyMaintenanceService">Nightly maintenance service.</param>
        /// /// <param name="navigationService">navigation service</param>
        /// <param name="defaultStateService">Default State Service</param>
        /// <param name="cacheService">Cache Service<param>
        /// <param name="applicationProperties">Application Properties</param>
        /// <param name="refreshVerticalAccountsService">Refresh Vertical Accounts Service</param>
        /// 
        public VerticalTileBaseViewModel(
            ILayoutManager layoutManager,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager,
            INightlyMaintenanceService nightlyMaintenanceService,
            INavigationService navigationService,
            IDefaultStateService defaultStateService,
            ICacheService cacheService,
            IApplicationProperties applicationProperties,
            IRefreshVerticalAccountsService refreshVerticalAccountsService,
            IEnrollmentInfoHelper enrollmentInfoHelper = null) : base(nightlyMaintenanceService, cacheService, localCacheHelper, applicationProperties, resourceManager)
        {
            _layoutManager = layoutManager;
            _localCacheHelper = localCacheHelper;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _defaultStateService = defaultStateService;
            _cacheService = cacheService;
            _applicationProperties = applicationProperties;
            _refreshVerticalAccountsService = refreshVerticalAccountsService;

            // When the helper is omitted the field stays null, so code that relies on it has to
            // use the constructor that receives it.
            if (enrollmentInfoHelper != null)
            {
                _enrollmentInfoHelper = enrollmentInfoHelper;
            }

            // Runs after the fields are assigned because the command closure reads
            // _applicationProperties, _cacheService, _layoutManager and _localCacheHelper.
            InitializeCommands();
        }

        /// <summary>
        /// Vertical tile base view model constructor. Requires access to enrollment info helper in order to perform json deserialization comparisons.
        /// This constructor should be used for viewmodels of type VerticalTileViewModel, since these viewmodels will be dealing with
        /// IEnrolmentBaseType datatypes and require comparisons.
        /// </summary>
        /// <param name="layoutManager">Layout manager.</param>
        /// <param name="localCacheHelper">Local cache helper.</param>
        /// <param name="resourceManager">Resource manager.</param>
        /// <param name="navigationService">navigation service</param>
        /// <param name="defaultStateService">Default State Service</param>
        /// <param name="cacheService">Cache Service<param>
        /// <param name="applicationProperties">Application Properties</param>
        /// <param name="refreshVerticalAccountsService">Refresh Vertical Accounts Service</param>
        public VerticalTileBaseViewModel(
            ILayoutManager layoutManager,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager,
            INavigationService navigationService,
            IDefaultStateService defaultStateService,
            ICacheService cacheService,
            IApplicationProperties applicationProperties,
            IRefreshVerticalAccountsService refreshVerticalAccountsService,
            IEnrollmentInfoHelper enrollmentInfoHelper = null) : base(cacheService, localCacheHelper, applicationProperties, resourceManager)
        {
            _layoutManager = layoutManager;
            _localCacheHelper = localCacheHelper;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _defaultStateService = defaultStateService;
            _cacheService = cacheService;
            _applicationProperties = applicationProperties;
            _refreshVerticalAccountsService = refreshVerticalAccountsService;

            if (enrollmentInfoHelper != null)
            {
                _enrollmentInfoHelper = enrollmentInfoHelper;
            }

            InitializeCommands();
        }

        /// <summary>
        /// The form of a tile that takes its services from the app's container itself: its load is the
        /// cache-then-API cycle below (LoadApiDataAsync).
        /// </summary>
        public VerticalTileBaseViewModel() : base()
        {
            _localCacheHelper = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalCacheHelper>();
            _loadApiDataFunc = async () => { await LoadApiDataAsync(default(ComponentRefreshPurpose)); return default; };
            // The add-account button is enabled (the command takes no null can-execute).
            _addAccountCommandCanExecute = () => true;
            InitializeCommands();
        }

        #region "Data cycle"
        private bool _apiReadyData;
        private bool _verticalTileMustBeHidden;

        /// <summary>Whether the tile's data came from its API call (not only from the cache).</summary>
        public bool ApiReadyData { get => _apiReadyData; set => SetProperty(ref _apiReadyData, value); }

        /// <summary>Whether the tile is to be hidden until its data shows it again.</summary>
        public bool VerticalTileMustBeHidden { get => _verticalTileMustBeHidden; set => SetProperty(ref _verticalTileMustBeHidden, value); }

        /// <summary>Whether the last API call of the tile's load answered.</summary>
        protected bool _refreshed;

        /// <summary>The app's events the tile reloads on.</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices.NotifyToUpdateModel> NotifyToUse { get; } = new();

        /// <summary>
        /// The tile's load: the cached model is shown first (CommonExecute), then, online, the API
        /// call runs (ExecuteRawDataApiCallAsync).
        /// </summary>
        public virtual async Task LoadApiDataAsync(ComponentRefreshPurpose refreshPurpose, object extraData = null, CancellationToken cancellationToken = default)
        {
            var cachedDataModel = _localCacheHelper.Get<TDataModel>(GetKeyFromCachedDataModel(default));
            if (cachedDataModel != null)
                CommonExecute(cachedDataModel, null);
            await CommonContinueExecutionWhenIsOnline(ExecuteRawDataApiCallAsync, cachedDataModel);
            IsBusy = false;
        }

        /// <summary>A load asked for again (forced, or after the accounts changed).</summary>
        public Task LoadApiDataAsync(bool forceRefresh, bool accountsChanged = false) => LoadApiDataAsync(default(ComponentRefreshPurpose), forceRefresh);

        /// <summary>Runs the call while the device is online; answers whether it ran and succeeded.</summary>
        protected async Task<bool> CommonContinueExecutionWhenIsOnline<T>(Func<T, Task<bool>> execution, T argument)
        {
            if (Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.None)
                return false;
            return await execution(argument);
        }

        /// <summary>Shows the cached model while the API call runs.</summary>
        protected virtual void CommonExecute(TDataModel cachedDataModel, Func<Task<TModel>> executeApiCallAsync) => CommonExecuteExtended(cachedDataModel, default);

        /// <summary>Shows a model (the cached one, or the one the API answered): the tile stops loading,
        /// and is ready once the API has answered.</summary>
        protected virtual void CommonExecuteExtended(TDataModel cachedDataModel, TModel apiDataModel)
        {
            if (apiDataModel != null)
                ApiReadyData = true;
            IsBusy = false;
            ShowLoading = false;
        }

        /// <summary>The tile's own API call; a tile without one has nothing to fetch.</summary>
        protected virtual Task<bool> ExecuteRawDataApiCallAsync(TDataModel cachedDataModel) => Task.FromResult(false);

        /// <summary>Records where the data shown came from: the API's answer makes the tile ready.</summary>
        protected virtual void ApiResponseSourceCaptured(string rawDataPayloadOtherInfo, bool apiResponse) => ApiReadyData = true;

        /// <summary>The key the tile's model is cached under.</summary>
        public virtual string GetKeyFromCachedDataModel(TDataModel cachedDataModel) => typeof(TDataModel).Name;

        /// <summary>The key of the period picked in the tile's period selector (its index).</summary>
        protected string GetKeyForSelectedPeriodSelector(int selectedIndex) => ((Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval)selectedIndex).ToString();

        /// <summary>The query a tile is handed as its page opens.</summary>
        public void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query) { }
        #endregion "Data cycle"

        /// <summary>
        /// Invoke some methods or actions when class is loaded.
        /// </summary>
        public override void Init()
        {
            // Guards against loading again after the tile already has data.
            if (!_hasAppeared)
            {
                this.IsBusy = true;
                // The load is not awaited here; RunLoaderAsync observes the loader's exceptions.
                _ = RunLoaderAsync();
            }
        }

        private async Task RunLoaderAsync()
        {
            try
            {
                await Task.Run(_loadApiDataFunc);
            }
            catch (Exception ex)
            {
                AppCenterLog.BetaLog(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                IsBusy = false;
                await ShowErrorAsync(ResourceKey.GenericErrorMessageText);
            }
        }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        public virtual void InitializeCommands()
        {
            // InitializeCommands runs in the constructor, before any setter can assign
            // _addAccountCommandCanExecute, so the can-execute reads the field when queried.
            _addAccountCommand = new Command(() =>
            {
                if (_tab == TabEnum.Accounts)
                {
                    // Logs the refresh flag and the carousel cache state as an AppCenter error
                    // attachment before the caches are cleared, so the state is recorded as it was
                    // at the moment of the press.
                    Microsoft.AppCenter.Crashes.ErrorAttachmentLog attachment = Microsoft.AppCenter.Crashes.ErrorAttachmentLog.AttachmentWithText(
                        "affiliateRefreshTokenExists: " + _applicationProperties.GetValue<bool>(StorageKey.IsYourApplicationRefreshing) + 
                        System.Environment.NewLine + "Carousel:" + _cacheService.GetValue<Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse>("carouselObject"), "accountCarouselAdd");
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(new Exception("Account Carousel Add: "), null, attachment);

                        // Clearing the items source first keeps the carousel from showing entries
                        // whose cache is removed next.
                        _layoutManager.AccountVerticalCarouselView?.SetItemsSource(null);
                        _localCacheHelper.RemoveCacheData<ObservableCollection<Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse>>("accountNewCarouselObject");
                        _localCacheHelper.RemoveCacheData<ObservableCollection<Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse>>("unenrolledCarouselObject");
                        _refreshVerticalAccountsService.RemoveAccountTabCache();
                        // True asks listeners to show the default (empty) state once the account
                        // caches are gone.
                        SendDisplayDefaultState(true);
                }
                else
                {
                    _navigationService.NavigateToDefaultView();
                }
            },
            () => _addAccountCommandCanExecute == null || _addAccountCommandCanExecute());
        }

        /// <summary>
        /// This method will provide the code with generic usability and is intended to only be used in the inherited viewmodels.
        /// </summary>
        /// <returns>The load.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <param name="cachedDataModel">Cached data model.</param>
        public async Task VerticalTileDataModelLoad<Q>(CancellationToken cancellationToken, Q cachedDataModel) where Q : IDataModel<TModel>
        {
            // Fixed 750 ms wait before loading. The busy flag is only raised after it.
            await Task.Delay(750);
            IsBusy = true;

            // Cached path: if the cached model has data it is shown and the method returns without
            // calling the API, even when the cache is not valid.
            if (cachedDataModel != null)
            {
                // The filter is applied before the data is handed to the layout, so the carousel
                // only sees items that match the predicate.
                cachedDataModel.SetFilter(_predicate);

                if (cachedDataModel.Data != null)
                {
                    _layoutManager.SetVerticalCarouselData(cachedDataModel, _tab, _pageToNavigate, _resourceManager.TryGetResourceText(ResourceKey.AddAccountsText), _addAccountCommand, _addAccountCommandCanExecute);

                    // Valid cache also gets the default tile with the add-account action alongside
                    // the carousel data.
                    if (cachedDataModel.IsValid)
                    {
                        _layoutManager.DisplayDefaultVerticalTile(_pageToNavigate, _resourceManager.TryGetResourceText(ResourceKey.AddAccountsText), _addAccountCommand, _addAccountCommandCanExecute);
                    }

                    // Invalid cache signals the default state. Busy stays true and _hasAppeared
                    // stays false, so a later Init reloads.
                    SendDisplayDefaultState(!cachedDataModel.IsValid);

                    if (cachedDataModel.IsValid)
                    {
                        _hasAppeared = true;
                        IsBusy = false;
                    }

                    return;
                }
            }

            try
            {
                // Runs the loader on the thread pool and awaits it, so its exceptions land in the
                // catch below.
                await Task.Run(_loadApiDataFunc);
                _hasAppeared = true;
            }
            catch (Exception ex)
            {
                // Prefers the inner exception message because wrapped exceptions carry the useful
                // text there.
                AppCenterLog.BetaLog(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                // After cancellation the error dialog is suppressed and busy is left unchanged.
                if (!cancellationToken.IsCancellationRequested)
                {
                    IsBusy = false;
                    await ShowErrorAsync(ResourceKey.GenericErrorMessageText);
                }
            }
        }

        /// <summary>
        /// Null-safe: nothing happens when no listener is attached.
        /// </summary>
        private void SendDisplayDefaultState(bool value)
        {
            this.OnDisplayDefaultState?.Invoke(value);
        }
    }
}
