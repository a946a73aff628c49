/*
 * Builds the investment tile for a home screen. Init picks one of three paths: a switched-off
 * tile, a mocked response, or a live refresh. SetUberTilesProperties then fills the grouped list,
 * the time filter options and, for RIA users, the symbol list before LoadAccounts runs.
 * LoadAccounts reads a clearing-group feature flag, fetches applications and balances, and
 * rebuilds UberTileItems and AccountAggregationItems with one tile per application or account.
 * When both lists end up empty it falls back to default or guest tiles, and then
 * SetTotalValueSection copies the response totals into bindable properties. Init, LoadAccounts and
 * OnTimeFilterOptionSelected are async void, so their callers carry on before the work finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.JalvitorInvest;
using AccountOverviewViewModel = Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.AccountOverviewViewModel;
using AllApplicationsResponse = Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse;
using FeatureFlag = Jalvitor.Udb.Models.Configuration.FeatureFlag;
using ManagedPortfolioAccount = Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount;
using SelfDirectedTradingAccount = Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed partial class InvestUberTileViewModel : VerticalTileBaseViewModel<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestTabModelResponseDataModel, InvestUberTileResponse>
    {
        #region Private Members

        /// <summary>
        /// Services used by the methods below. The resource manager supplies icon resources by key
        /// when account tiles are built.
        /// </summary>
        private readonly IResourceManager _resourceManager;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly INavigationService _navigationService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IColorSelectorHelper _colorSelectorHelper;
        /// <summary>
        /// Handed to GroupVariantListItemHandler when a time range is selected, together with the
        /// response and the current tiles.
        /// </summary>
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        private readonly IErrorNotificationManager _errorNotificationManager;
        private readonly IChatWithEvoHelper _chatWithEvoHelper;
        /// <summary>
        /// Answers whether the user overrides the RIA clearing flag. LoadAccounts uses that bool to
        /// decide whether self-directed products and the self-directed guest tile are offered.
        /// </summary>
        private readonly IPreferencesService _preferencesService;
        private readonly ICommandManager _commandManager;
        /// <summary>
        /// Supplies the application list, the account balances and the cached agreement check that
        /// LoadAccounts combines into tiles.
        /// </summary>
        private readonly IYourApplicationApiHandler _yourApplicationApiHandler;
        /// <summary>
        /// Resolves the pilot cache key names. It also records and reads the per-account and
        /// per-application keys that mark notifications and fee modals as already seen.
        /// </summary>
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        /// <summary>
        /// Fills a tile's alert model from an account, an application or both. LoadAccounts calls
        /// it once for each tile it builds.
        /// </summary>
        private readonly IHomeUbertTileAlerts _homeUberTileAlerts;
        /// <summary>
        /// Source of the feature flags that UpdateFeatureFlag searches for the clearing-group
        /// entry.
        /// </summary>
        private readonly IConfigurationApiHandler _configurationApiHandler;
        /// <summary>
        /// Creates the shimmer placeholders shown while loading and the default and guest tiles
        /// used when the user has no accounts.
        /// </summary>
        private readonly IIconHelper _iconHelper;
        private readonly IRIAOrganizationHelper _riaOrganizationHelper;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;

        /// <summary>
        /// Backing fields for the bindable values below. Each setter raises OnPropertyChanged
        /// without comparing old and new values.
        /// </summary>
        private bool _displayInvestUberTile;
        private decimal _daychange;
        private decimal _totalValue;
        private decimal _percentage;
        private decimal _jalvitorAccounts;
        private bool _isNavigationToNextPage;
        private string _dayChangeText;

        // This is the anme of the cacheKey saved for the daily price for the SDT pilot
        private string _sdtKey;

        // This is the anme of the cacheKey saved for the daily price for the MP pilot
        private string _mpKey;

        // This is the anme of the cacheKey saved for the daily price for the IXDEZO pilot
        private string _ixdezoKey;
        private bool _isLoadingChart;
        /// <summary>
        /// Set to true by SetUberTilesProperties when the response carries a RIA firm id.
        /// </summary>
        private bool _isRiaPilot;
        /// <summary>
        /// The visible tiles. The range collection lets InitializeProperties add all shimmer
        /// placeholders in one AddRange call.
        /// </summary>
        private ObservableRangeCollection<UberTileItemObservableModel> _uberTileItems;
        private UberTileItemObservableModel _managedPorfolioItem;
        /// <summary>
        /// The flat list of account rows shown inside the tiles. LoadAccounts checks it before
        /// adding a self-directed account, so no account number is listed twice.
        /// </summary>
        private ObservableCollection<AccountAggregation> _aggregationAccounts;
        private TimeRangeFilters _timeRangeFilters;
        private ValueMovementType _valueIndicator;
        private ObservableCollection<DataItem> _chartItems;
        private ObservableCollection<GroupVariantListItem> _groupVariantListItems;
        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;

        /// <summary>
        /// Command fields created in InitializeCommands and exposed through the properties below.
        /// </summary>
        private ICommand _filterOptionSelectedCommand;

        private ICommand _goToAccountDetailsCommand;

        private ICommand goToExternalAccountsSheetCommand;

        private ICommand goToExternalAccountsDetailsPageCommand;

        private ICommand accountSelectedCommand;
        /// <summary>
        /// The response that every tile-building step reads. Most methods use this property even
        /// where a response is also passed in.
        /// </summary>
        private InvestUberTileResponse _investUberTileResponse;

        #endregion

        #region Public Properties

        /// <summary>
        /// LoadCharData replaces this collection and OnTimeFilterOptionSelected clears it.
        /// Replacing it raises the change notification, so bound views pick up the new instance.
        /// </summary>
        public ObservableCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set
            {
                _chartItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Init turns the tile on first. LoadAccounts hides it only for a returning user with no
        /// accounts, and the disabled-pilot branch switches it off through SetDisabledUberTile.
        /// </summary>
        public bool DisplayInvestUberTile
        {
            get => _displayInvestUberTile;
            set
            {
                _displayInvestUberTile = value;
                OnPropertyChanged();
            }
        }

        public TimeRangeFilters TimeRangeFilters
        {
            get => _timeRangeFilters;
            set
            {
                _timeRangeFilters = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// TotalValue, JalvitorAccounts, Percentage and DayChange are copied from the response by
        /// SetTotalValueSection and reset to zero by SetUpdateText after an API error.
        /// </summary>
        public decimal TotalValue
        {
            get => _totalValue;
            set
            {
                _totalValue = value;
                OnPropertyChanged();
            }
        }

        public decimal JalvitorAccounts
        {
            get => _jalvitorAccounts;
            set
            {
                _jalvitorAccounts = value;
                OnPropertyChanged();
            }
        }

        public decimal Percentage
        {
            get => _percentage;
            set
            {
                _percentage = value;
                OnPropertyChanged();
            }
        }

        public decimal DayChange
        {
            get => _daychange;
            set
            {
                _daychange = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Built from a resource format string with today's month and day, in both SetUpdateText
        /// and SetTotalValueSection.
        /// </summary>
        public string DayChangeText
        {
            get => _dayChangeText;
            set
            {
                _dayChangeText = value;
                OnPropertyChanged();
            }
        }

        public bool IsRiaPilot
        {
            get => _isRiaPilot;
            set
            {
                _isRiaPilot = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Taken from the response. It is set to NoMovement when an API error leaves the totals at
        /// zero.
        /// </summary>
        public ValueMovementType ValueIndicator
        {
            get => _valueIndicator;
            set
            {
                _valueIndicator = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rebuilt as a new collection rather than edited. Each rebuild replaces the whole set of
        /// options bound to the segmented control.
        /// </summary>
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => _timeFilterOptions;
            set
            {
                _timeFilterOptions = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Bound to the segmented control. The command only executes for a TimeRangeFilters
        /// parameter.
        /// </summary>
        public ICommand FilterOptionSelected
        {
            get => _filterOptionSelectedCommand;
            set
            {
                _filterOptionSelectedCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Also stored as ParentCommand on every account row and tile built from balances in
        /// LoadAccounts. Those rows copy whatever this property holds at build time, so
        /// InitializeCommands has to run first or the rows get null.
        /// </summary>
        public ICommand GoToAccountDetailsCommand
        {
            get => _goToAccountDetailsCommand;
            set
            {
                _goToAccountDetailsCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand GoToExternalAccountsSheetCommand
        {
            get => goToExternalAccountsSheetCommand;
            set
            {
                goToExternalAccountsSheetCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Opens the account overview page with the tapped AccountAggregation as its argument.
        /// </summary>
        public ICommand AccountSelectedCommand
        {
            get => accountSelectedCommand;
            set
            {
                accountSelectedCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand GoToExternalAccountsDetailsPageCommand
        {
            get => goToExternalAccountsDetailsPageCommand;
            set
            {
                goToExternalAccountsDetailsPageCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// InitializeProperties creates this collection. LoadAccounts later clears and refills the
        /// same instance, so the bound view sees item changes and not a new collection.
        /// </summary>
        public ObservableRangeCollection<UberTileItemObservableModel> UberTileItems
        {
            get => _uberTileItems;
            set
            {
                _uberTileItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the same row objects that sit inside the tiles. Any change to a row shows in both
        /// lists.
        /// </summary>
        public ObservableCollection<AccountAggregation> AccountAggregationItems
        {
            get => _aggregationAccounts;
            set
            {
                _aggregationAccounts = value;
                OnPropertyChanged();
            }
        }

        public UberTileItemObservableModel ManagedPorfolioItem
        {
            get => _managedPorfolioItem;
            set
            {
                _managedPorfolioItem = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Setting this does not rebuild anything. Init calls SetUberTilesProperties right after
        /// assigning the mocked response.
        /// </summary>
        public InvestUberTileResponse InvestUberTileResponse
        {
            get => _investUberTileResponse;
            set
            {
                _investUberTileResponse = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled by GroupVariantListItemHandler with this view model as target, and cleared when a
        /// new time range is chosen.
        /// </summary>
        public ObservableCollection<GroupVariantListItem> GroupVariantListItems
        {
            get => _groupVariantListItems;
            set
            {
                _groupVariantListItems = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This is async void, so exceptions from Refresh are not observed by the caller.
        /// </summary>
        public sealed override async void Init()
        {
            // The tile is made visible before any branch runs. The disabled-pilot branch then
            // switches it off again.
            DisplayInvestUberTile = true;
            // InitializeProperties must run before any branch, because they all add to the
            // collections it creates.
            IsInDesignMode = House.Instance.IsDesignMode;
            InitializeProperties();

            // If pilot is disabled is true when the Init is called
            if (!House.Instance.IsPilotEnabled)
            {
                // When the pilot is disabled, the tile is switched off and no data is loaded.
                SetDisabledUberTile(false);
            }
            else if (House.Instance.IsStatic)
            {
                // In static mode the mocked response is used and no API call is made.
                InvestUberTileResponse = ObjectsMocked.InvestUberTileResponse();
                DisplayInvestUberTile = true;

                // The mocked response goes through the same tile-building path as live data,
                // including LoadAccounts and its API calls.
                SetUberTilesProperties();
            }
            else
            {
                // The live path hands off to Refresh with a null and a default argument. Building
                // the tiles from the fetched data is not done in this method.
                await Refresh(null, default);
            }
        }

        public sealed override void InitializeCommands()
        {
            // The can-execute check guarantees the cast succeeds, because the action runs only for
            // a TimeRangeFilters parameter.
            FilterOptionSelected = CommandManager.CreateCommand(param => OnTimeFilterOptionSelected((TimeRangeFilters)param), param => param is TimeRangeFilters);
            // The parameter is ignored here, so the overview page opens with no account argument.
            GoToAccountDetailsCommand = CommandManager.CreateCommand(param => NavigationService.NavigateToPage<AccountOverviewViewModel>());
            // The same overview page as above, opened with the tapped account row as its
            // navigation argument.
            AccountSelectedCommand = CommandManager.CreateCommand(param => NavigationService.NavigateToPage<AccountOverviewViewModel>((AccountAggregation)param), param => param is AccountAggregation);

            // Sheet on AccountAggregation List
            GoToExternalAccountsSheetCommand = CommandManager.CreateCommand(param => NavigationService.NavigateToPage<ExternalFunctionViewModel>(new NavParam("origin", "InvestTile")));

            // This directs to the details page for external account
            GoToExternalAccountsDetailsPageCommand = CommandManager.CreateCommand(param => NavigationService.NavigateToPage<ExternalAccountsDetailsViewModel>());
        }

        /// <summary>
        /// Order matters here. The group list and filters are built first, the chart is flagged as
        /// loading, and then accounts load. LoadAccounts is async void, so this returns before the
        /// accounts are in.
        /// </summary>
        public void SetUberTilesProperties()
        {
            // The grouped list is built from the response before anything else, with this view
            // model passed as the target it fills.
            GroupVariantListItemHandler.LoadGroupVariantListModel(InvestUberTileResponse, this);

            // Rebuilding the options puts the selection back on "Life" every time the tile is
            // rebuilt.
            CreateTimeFilterOptions();

            // The chart counts as loading from here until LoadCharData clears the flag.
            IsLoadingChart = true;

            // A non-null RIA firm id alone marks the user as an RIA pilot and loads the symbol
            // list.
            if (InvestUberTileResponse?.RiaFirmId != null)
            {
                IsRiaPilot = true;
                GroupVariantListItemHandler.LoadRiaSymbolListComponent(this, InvestUberTileResponse, _localStorageKeyHandler, _dialogService);
            }

            // The same response object is passed in and also read from the property inside
            // LoadAccounts, so both refer to one instance here.
            LoadAccounts(InvestUberTileResponse);
        }

        #endregion

        #region Private Methods

        private void InitializeProperties()
        {
            // The three pilot cache key names are resolved once, from their product nickname
            // constants.
            _sdtKey = _localStorageKeyHandler.GetStorageGroupNameKey(SD2ProductNickname.InvestSDTPilotKey);
            _mpKey = _localStorageKeyHandler.GetStorageGroupNameKey(SD2ProductNickname.InvestMPPilotKey);
            _ixdezoKey = _localStorageKeyHandler.GetStorageGroupNameKey(SD2ProductNickname.InvestIXDEZOPilotKey);
            // Fresh collections are created on every Init, so no chart, list or tile data from an
            // earlier load survives.
            ChartItems = new ObservableCollection<DataItem>();
            GroupVariantListItems = new ObservableCollection<GroupVariantListItem>();
            UberTileItems = new ObservableRangeCollection<UberTileItemObservableModel>();
            // The accounts shown are gathered anew too: a load skips an account already gathered.
            AccountAggregationItems = new ObservableCollection<AccountAggregation>();
            // Shimmer placeholders fill the list until accounts load. LoadAccounts clears them
            // and the gathered accounts before adding the loaded items.
            UberTileItems.AddRange(_iconHelper.CreateUberTileTileModelForAllProductsShimmer());
        }

        /// <summary>
        /// On an API error the tile stays visible and is rebuilt from the held response, if one is held.
        /// The totals are then zeroed by SetUpdateText.
        /// </summary>
        private void OnAPIErrorReceived(Exception obj)
        {
            DisplayInvestUberTile = true;
            if (InvestUberTileResponse != null)
            {
                // Rebuilding restarts LoadAccounts, which returns at its first await.
                // SetUpdateText then zeroes the totals, and once LoadAccounts finishes its
                // SetTotalValueSection call copies the response totals back over the zeros.
                SetUberTilesProperties();
            }
            // Runs on every error, whether or not a response was held, so the day-change label
            // always shows today's date.
            SetUpdateText();
        }

        private void SetUpdateText()
        {
            // The date uses month/day without padding, so March 7 shows as "3/7".
            DayChangeText = string.Format(AppTextResources.Time_Machine_Accounts_Day_Change_Text_01, DateTime.Now.ToString("M/d"));
            // No movement is shown because the amounts below are reset to zero.
            ValueIndicator = ValueMovementType.NoMovement;
            // The chained assignment resets all four amounts to zero.
            DayChange = TotalValue = JalvitorAccounts = Percentage = 0.0M;
        }

        /// <summary>
        /// Looks up the clearing-group feature flag and returns its comma-separated values.
        /// LoadAccounts uses a non-empty result to pick the per-product application lookup and the
        /// per-product fallback tiles.
        /// </summary>
        private async Task<string[]> UpdateFeatureFlag()
        {
            // An empty array, not null, means no clearing-group list. Callers test only the
            // length.
            string[] featureFlagArray = new string[0];

            // Call api endpoint to update featureflags
            List<FeatureFlag> featureFlagsResponse = await Task.Run(async () => await _configurationApiHandler.GetAllFeatureFlags());

            // A null flag list leaves the empty array in place, which callers treat the same as a
            // flag that is turned off.
            if (featureFlagsResponse != null)
            {
                // The flag counts only when it is enabled globally or its allowed values list the
                // running app build. Only the first matching entry is used.
                var featureFlagArry = featureFlagsResponse.Where(ff => ff.Key == "USE_CLEARING_GROUP_LIST" &&
                (ff.Enabled == true || (ff.AllowedValues != null && ff.AllowedValues.Contains(AppResourceContext.AppBuild)))).FirstOrDefault();

                // No enabled or build-matched entry keeps the empty array.
                if (featureFlagArry != null)
                {
                    // The flag value is a comma list, so "A,B" becomes ["A","B"]. Any non-empty
                    // result switches the application lookup and the default tiles to the
                    // per-product variant.
                    featureFlagArray = featureFlagArry.Value.Split(',');
                }
            }
            // For example, an enabled flag with value "X" returns a one-element array, and the
            // application lookup then uses "X" alone.
            return featureFlagArray;
        }

        /// <summary>
        /// Rebuilds both tile collections from the user's applications and account balances. The
        /// managed-portfolio branch adds application tiles, open portfolios, self-directed accounts
        /// and incomplete applications; the other branch adds self-directed application tiles and
        /// accounts only. Callers return at the first await, and the shimmer stays until the
        /// collections are cleared below.
        /// </summary>
        private async void LoadAccounts(InvestUberTileResponse investUberTileResponse)
        {
            // The flag is read first because it decides which application lookup runs.
            string[] featureFlagArray = await UpdateFeatureFlag();

            // The default lookup by portfolio-managed and self-directed attribute codes starts
            // here. It is replaced below when the clearing-group flag returns any values.
            Task<ObservableCollection<AllApplicationsResponse>> applicationTask = _yourApplicationApiHandler.GetAccounts(AttributeForPortfolioManaged.AttributeCodeText, AttributeForSelfDirected.AttributeCodeText);

            // With flag values present, the default lookup's task is replaced and only the
            // flag-based lookup is awaited.
            if (featureFlagArray.Length > 0)
            {
                applicationTask = _yourApplicationApiHandler.GetAccounts(featureFlagArray);
            }

            // After this await, Result does not block.
            await Task.WhenAll(
                applicationTask
            );

            var applicationsList = applicationTask.Result;

            // Null entries are dropped here so the later lambdas can read application properties
            // directly.
            var filteredApplicationList = new ObservableCollection<AllApplicationsResponse>();

            foreach (var application in applicationsList)
            {
                if (application != null)
                {
                    filteredApplicationList.Add(application);
                }
            }

            // is enabled RIA CLEARING Featureflag
            var isRIAEnabled = _preferencesService.IsUserOverridingFeatureFlagWithBool(FeatureFlagsActive.ENABLE_RIA_CLEARING);

            // The test environment reads its agreement data under a different key from the other
            // environments.
            var invCleanString = ConfigurationClient.ENVIRONMENT == Environment.TEST ? InvestKeyConstants.TestInvAgreementReviews : InvestKeyConstants.InvAgreementReviews;

            // Returns the cached agreement list for the key, or null when there is none. The
            // existing comment below explains how each case is read.
            var hasAgreements = await _yourApplicationApiHandler.IsCachedDataValidAndExist(invCleanString);

            // This is true only when the cached agreement list exists and is empty. A null list
            // makes the lifted comparison false, so a missing cache counts as having agreements.
            var hasAgreementsAction = hasAgreements?.Count <= 0;

            // From here to the end of the method there is no await. Clearing and refilling
            // therefore run as one synchronous block.
            UberTileItems.Clear();
            AccountAggregationItems.Clear();

            // The branch is chosen by the property, while the account and portfolio data below
            // come from the parameter.
            if (InvestUberTileResponse.IsManagedPortfolio)
            {
                AccountAggregationItems ??= new ObservableCollection<AccountAggregation>();

                // Calling .Result on the balance lookups blocks the calling thread until both
                // lists arrive. The query yields one pair per managed/self-directed combination.
                var sdaAndMPAsync =
                    from managed in _yourApplicationApiHandler.AllApplicationBalancesInfoAsync(investUberTileResponse.ManagedPortfolios, AttributeForPortfolioManaged.AttributeCode).Result
                    from selfDirected in _yourApplicationApiHandler.AllApplicationBalancesInfoAsync(investUberTileResponse.SelfDirectedAccounts, AttributeForSelfDirected.AttributeCode).Result
                    select new
                    {
                        Managed = managed,
                        SelfDirected = selfDirected
                    };

                // Builds one tile for each application that came from the portfolio-managed
                // platform.
                foreach (AllApplicationsResponse application in filteredApplicationList.Where(app => app.PlatformOrigin == ApplicationPlatformTypeText.PortfolioManaged))
                {
                    // Defaults for each application: active, notification not yet viewed, no
                    // pending activation fee.
                    var estimateActivationFeePendingAccount = false;
                    var active = true;
                    var isNotifViewed = false;

                    if (application != null)
                    {
                        // The label is lowercased before comparing, so a match requires the
                        // product code constant to be in lowercase.
                        var applicationProduct = application.Products.FirstOrDefault(prod => prod.ProductLabel.ToLower() == InvestEnrollmentCodes.ManagedPortfolioProductCode);

                        if (applicationProduct != null)
                        {
                            // An account number means the application has become an account. Its
                            // tile state then comes from the balance record.
                            if (applicationProduct.AccountNumber != null)
                            {
                                // Only open managed-portfolio records match. The tile is active
                                // only when the record is ready and the application is not
                                // rejected, so a ready account with a rejected application shows
                                // as inactive.
                                var accountMp = sdaAndMPAsync.Result.Managed.FirstOrDefault(account => account.AccountNumber == applicationProduct.AccountNumber && account.IsManagedPortfolioAccount && !account.IsClosed);
                                active = accountMp?.IsReady == true && !application.IsRejected;
                                // The viewed-notification flag for an opened account is keyed by
                                // account number. Pending applications are keyed by application id
                                // instead.
                                isNotifViewed = _localStorageKeyHandler.RetriveLocalKeyExists($"{applicationProduct.AccountNumber}:{nameof(AccountOverviewViewModel.DisplayedNotifications)}");
                            }
                            else
                            {
                                // An application without an account number yet is inactive.
                                // Whether it counts as viewed depends on its stored fee-modal key.
                                var hasViewedApplication = _localStorageKeyHandler.RetriveLocalKeyExists($"{application.ApplicationId}:{nameof(AccountOverviewViewModel.EstimateFeeModal)}");
                                active = false;
                                isNotifViewed = hasViewedApplication;
                                // The activation-fee state is read from the first product, not
                                // from the matched managed-portfolio product.
                                if (application.Products[0].ActivationFeeStatusText == ActivationFeeStatusText.PendingPayment)
                                {
                                    // A pending activation fee is passed to the alert builder
                                    // below.
                                    estimateActivationFeePendingAccount = true;
                                }
                                else if (application.LastStepCompleted == "Submit" && !hasViewedApplication)
                                {
                                    // Writing the key makes the next load treat this application
                                    // as viewed. On this load it still shows as not viewed; on the
                                    // next load the key is found and isNotifViewed becomes true.
                                    _localStorageKeyHandler.StoreSearchableContent(application.DateApplicationCreated.ToString(), $"{application.ApplicationId}:{nameof(AccountOverviewViewModel.EstimateFeeModal)}");

                                    isNotifViewed = false;
                                }
                            }

                            // The tile is built from the application and the two flags worked out
                            // above.
                            var mpItem = InitializeVerticalTileProperties(application, active, isNotifViewed);

                            // The alert model on the new tile is filled from the balance record
                            // with the same account number and from the application itself.
                            _homeUberTileAlerts.SetHomeUberTileAlerts(sdaAndMPAsync.Result.Managed.First(account => account.AccountNumber == applicationProduct.AccountNumber), application, false, estimateActivationFeePendingAccount, mpItem.HomeUberTileAlertsModel);

                            // The warning indicator applies only to applications in the to-resume
                            // state.
                            if (application.Status == InvestEnrollmentCodes.ToResumeApplicationCode)
                            {
                                if (!hasAgreementsAction)
                                {
                                    if (applicationProduct.AccountNumber == null)
                                    {
                                        // The warning indicator appears only for to-resume
                                        // applications with no account number while agreements are
                                        // pending, that is, when the agreement list is not
                                        // cached-empty.
                                        mpItem.Indicator = new IndicatorModel { Theme = Indicator.Warning, ShouldAnimate = false };
                                    }
                                }
                            }
                            // Links the response's managed portfolio with the same account number,
                            // or null when the response has none.
                            mpItem.ManagedPorfoliosAccount = investUberTileResponse.ManagedPortfolios != null && investUberTileResponse.ManagedPortfolios.ToList().Exists(mp => mp.AccountNumber == applicationProduct.AccountNumber) ?
                                                                       investUberTileResponse.ManagedPortfolios.First(mp => mp.AccountNumber == applicationProduct.AccountNumber) : null;

                            mpItem.AccountAggregation.First().AccountNickName += ", +APPLICATION DATA FOR CONVERSION NEED THIS TO UPDATE FROM NICKNAME TO DISPLAY NAME";

                            // The display name and the balance come from the balance record, not
                            // from the application.
                            mpItem.AccountAggregation.First().AccountDisplayName = sdaAndMPAsync.Result.Managed.First(account => account.AccountNumber == applicationProduct.AccountNumber).DisplayName;

                            mpItem.AccountAggregation.First().Value = sdaAndMPAsync.Result.Managed.First(account => account.AccountNumber == applicationProduct.AccountNumber).AccountBalance;

                            // The row carries the response's managed portfolio object and no
                            // self-directed account.
                            mpItem.AccountAggregation.First().ManagedPortfolioAccount = investUberTileResponse.ManagedPortfolios.First(mp => mp.AccountNumber == applicationProduct.AccountNumber);
                            mpItem.AccountAggregation.First().SelfDirectedTradingAccount = null;
                            mpItem.ActionName = "Continue";
                            // The lambda captures this iteration's application, so each tile's
                            // Continue action reopens its own application flow.
                            mpItem.ActionCommand = new AsyncCommand(async () => await NavigateToApplicationFlow(application));

                            // The same row object is added to the flat list that the tile holds,
                            // so later duplicate checks can see it.
                            AccountAggregationItems.Add(mpItem.AccountAggregation.First());

                            UberTileItems.Add(mpItem);
                        }
                    }
                }
                // This adds only managed portfolios that no application claims by the first
                // product's account number. Accounts that already have an application tile are not
                // repeated.
                foreach (ManagedPortfolioAccount managedPortfolioAccount in sdaAndMPAsync.Result.Managed.Where(account => account.AccountProduct == InvestEnrollmentCodes.ManagedPortfolioProductCode))
                {
                    // Applications are matched to the account by the account number of their first
                    // product only.
                    var mpApplication = filteredApplicationList.FirstOrDefault(application => application.Products[0].AccountNumber == managedPortfolioAccount.AccountNumber);

                    if (mpApplication == null)
                    {
                        // A portfolio with no application gets a row built only from its balance
                        // record, opening account details on tap.
                        var managedPortfolioAccountAggregation = new AccountAggregation
                        {
                            AccountNickName = InvestAccountText.ManagedPortfolio,
                            AccountDisplayName = managedPortfolioAccount.DisplayName,
                            Value = (decimal)managedPortfolioAccount.AccountBalance,
                            ParentCommand = GoToAccountDetailsCommand,
                            ManagedPortfolioAccount = managedPortfolioAccount,
                            SelfDirectedTradingAccount = null,
                            HomeUberTileAlertsModel = _homeUberTileAlerts.SetHomeUberTileAlerts(managedPortfolioAccount, null, false, false)
                        };

                        // The nested collection initializer adds the row to the tile's existing
                        // AccountAggregation collection rather than assigning a new one.
                        var managedPorfolioItems = new UberTileItemObservableModel(initializeChildren: true)
                        {
                            HeaderTitle = InvestAccountText.ManagedPortfolio,
                            MinimumAmount = InvestResources.ManagedPortfolioMinimumBalance,
                            ParentCommand = GoToAccountDetailsCommand,
                            AccountAggregation = { managedPortfolioAccountAggregation }
                        };

                        // The first matching test picks the icon: fraud or restricted, closing on
                        // hold, validation state, archived, read-only, then product code. For
                        // example, a restricted account that is also archived gets the restriction
                        // icon, and an account matching none of the tests gets null.
                        managedPorfolioItems.Icon = managedPortfolioAccount.HasFraud || managedPortfolioAccount.IsRestricted ? _resourceManager["RestictionState"] :
                            managedPortfolioAccount.IsClosingOnHold ? _resourceManager["ClosedWithHold"] :
                            managedPortfolioAccount.ValidationState ? _resourceManager["CreditPendingExpensAccount"] :
                            managedPortfolioAccount.IsArchived ? _resourceManager["LockArchivedIcon"] :
                            managedPortfolioAccount.PrivilegeTypeCode.IsCaseInsensitiveEqualTo(ProductAccountPriviledgeType.ReadOnly) ? _resourceManager["LockArchivedIcon"] :
                            managedPortfolioAccount.AccountProduct.IsCaseInsensitiveEqualTo(AttributeForPortfolioManaged.AttributeCode) ? _resourceManager["ManagedPortfolio"] : null;
                        UberTileItems.Add(managedPorfolioItems);
                        AccountAggregationItems.Add(managedPortfolioAccountAggregation);
                    }
                }
                // OrderBy is stable, so the final order is by ascending balance. Accounts with
                // equal balances keep the descending account-number order from the first sort.
                foreach (SelfDirectedTradingAccount selfDirectedTradingAccount in sdaAndMPAsync.Result.SelfDirected.Where(account => !account.IsSdaMoneyAccount).OrderByDescending(account => account.AccountNumber).OrderBy(account => account.AccountBalance))
                {
                    // The display name and the balance are looked up again by account number in
                    // the same list, and the first record with that number wins.
                    var selfDirectedTradingAccountAggregation = new AccountAggregation
                    {
                        AccountNickName = AppTextResources.Invest_IA_SDT_PORTFOLIOS,
                        AccountDisplayName = sdaAndMPAsync.Result.SelfDirected.First(sdaAny => sdaAny.AccountNumber == selfDirectedTradingAccount.AccountNumber).DisplayName,
                        Value = (decimal)sdaAndMPAsync.Result.SelfDirected.First(sdaAny => sdaAny.AccountNumber == selfDirectedTradingAccount.AccountNumber).AccountBalance,
                        ParentCommand = GoToAccountDetailsCommand,
                        SelfDirectedTradingAccount = selfDirectedTradingAccount,
                        ManagedPortfolioAccount = null,
                    };

                    // Self-directed tiles show a fixed "No Minimum" text instead of a resource
                    // value.
                    var investment = new UberTileItemObservableModel(initializeChildren: true)
                    {
                        HeaderTitle = AppTextResources.Invest_IA_SDT_PORTFOLIOS,
                        MinimumAmount = "No Minimum",
                        ParentCommand = GoToAccountDetailsCommand,
                        AccountAggregation = { selfDirectedTradingAccountAggregation }
                    };
                    // Same order of tests as the managed-portfolio icon, ending with the
                    // self-directed icon for a matching product code.
                    investment.Icon = selfDirectedTradingAccount.HasFraud || selfDirectedTradingAccount.IsRestricted ? _resourceManager["RestictionState"] :
                        selfDirectedTradingAccount.IsClosingOnHold ? _resourceManager["ClosedWithHold"] :
                        selfDirectedTradingAccount.ValidationState ? _resourceManager["CreditPendingExpensAccount"] :
                        selfDirectedTradingAccount.IsArchived ? _resourceManager["LockArchivedIcon"] :
                        selfDirectedTradingAccount.PrivilegeTypeCode.IsCaseInsensitiveEqualTo(ProductAccountPriviledgeType.ReadOnly) ? _resourceManager["LockArchivedIcon"] :
                        selfDirectedTradingAccount.AccountProduct.IsCaseInsensitiveEqualTo(AttributeForSelfDirected.AttributeCode) ? _resourceManager["SelfDirectedInvesting"] : null;

                    // This skips any self-directed account that an application tile above already
                    // added, so one account never shows twice.
                    if (!AccountAggregationItems.Any(account => account.SelfDirectedTradingAccount?.AccountNumber == selfDirectedTradingAccount.AccountNumber))
                    {
                        UberTileItems.Add(investment);
                        AccountAggregationItems.Add(selfDirectedTradingAccountAggregation);
                    }
                }

                //Incomplete application - Managed Portfolio
                foreach (AllApplicationsResponse application in filteredApplicationList.Where(app => app.Products[0].ProductLabel.ToLower() == InvestEnrollmentCodes.ManagedPortfolioProductCode))
                {
                    if (application != null)
                    {
                        // When the response's first managed portfolio has the managed-portfolio
                        // product, every incomplete managed-portfolio application is skipped.
                        if (investUberTileResponse.ManagedPortfolios.FirstOrDefault() is not null)
                        {
                            if (sdaAndMPAsync.Result.Managed.First(account => account.AccountNumber == investUberTileResponse.ManagedPortfolios.First().AccountNumber).AccountProduct.ToLower()
                            == InvestEnrollmentCodes.ManagedPortfolioProductCode)
                            {
                                continue;
                            }
                        }

                        // The products carrying the managed-portfolio label, used to decide
                        // whether this application is still incomplete.
                        var applicationProductCode = application.Products.Where(prod => prod.ProductLabel.ToLower() == InvestEnrollmentCodes.ManagedPortfolioProductCode);
                        // Only rows whose nickname is exactly "Managed Portfolio" are gathered. A
                        // nickname that had text appended above does not match.
                        var accountAggregation = AccountAggregationItems.Where(account => account.AccountNickName == "Managed Portfolio" && account is not null).ToList();
                        // Only applications whose managed-portfolio product has no account number
                        // yet are treated as incomplete.
                        if (applicationProductCode.Any() && applicationProductCode.FirstOrDefault().AccountNumber is null)
                        {
                            // The date comparison below applies only when one of those rows
                            // carries an account with the portfolio-managed product code.
                            if (accountAggregation.Any(account => account.ManagedPortfolioAccount is not null
                            && account.ManagedPortfolioAccount.AccountProduct.ToLower() == AttributeForPortfolioManaged.AttributeCode))
                            {
                                // An application newer than the open managed portfolio replaces
                                // that tile's application flow. An older one is dropped.
                                if (application.DateApplicationCreated > accountAggregation.First().ManagedPortfolioAccount.DateOpened)
                                {
                                    // The newer application takes over, so the first gathered row
                                    // drops its application flow before the new tile is built.
                                    accountAggregation.First().RemoveApplicationFlow();
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            // The same viewed and pending-fee rules as for unopened applications
                            // above. Here the application is always inactive, since it has no
                            // account number.
                            var estimateActivationFeePendingAccount = false;
                            var active = true;
                            var isNotifViewed = false;
                            var applicationProduct = application.Products.FirstOrDefault(prod => prod.ProductLabel.ToLower() == InvestEnrollmentCodes.ManagedPortfolioProductCode);

                            var hasViewedApplication = _localStorageKeyHandler.RetriveLocalKeyExists($"{application.ApplicationId}:{nameof(AccountOverviewViewModel.EstimateFeeModal)}");
                            active = false;
                            isNotifViewed = hasViewedApplication;
                            if (application.Products[0].ActivationFeeStatusText == ActivationFeeStatusText.PendingPayment)
                            {
                                estimateActivationFeePendingAccount = true;
                            }
                            else if (application.LastStepCompleted == "Submit" && !hasViewedApplication)
                            {
                                _localStorageKeyHandler.StoreSearchableContent(application.DateApplicationCreated.ToString(), $"{application.ApplicationId}:{nameof(AccountOverviewViewModel.EstimateFeeModal)}");

                                isNotifViewed = false;
                            }

                            var mpItem = InitializeVerticalTileProperties(application, active, isNotifViewed);

                            // No account exists yet, so alerts are built from the application
                            // alone.
                            _homeUberTileAlerts.SetHomeUberTileAlerts(null, application, false, estimateActivationFeePendingAccount, mpItem.HomeUberTileAlertsModel);

                            // No account links are set on the tile or its row, because nothing has
                            // been opened yet.
                            mpItem.ManagedPorfoliosAccount = null;

                            mpItem.AccountAggregation.First().AccountNickName += ", +APPLICATION DATA FOR CONVERSION NEED THIS TO UPDATE FROM NICKNAME TO DISPLAY NAME";

                            mpItem.AccountAggregation.First().ManagedPortfolioAccount = null;
                            mpItem.AccountAggregation.First().SelfDirectedTradingAccount = null;

                            // Only to-resume applications get the Continue action. The others are
                            // built but never added.
                            if (application.Status == InvestEnrollmentCodes.ToResumeApplicationCode)
                            {
                                if (!hasAgreementsAction)
                                {
                                    if (applicationProduct.AccountNumber == null)
                                    {
                                        mpItem.Indicator = new IndicatorModel { Theme = Indicator.Warning, ShouldAnimate = false };
                                    }
                                }

                                mpItem.ActionName = "Continue";
                                mpItem.ActionCommand = new AsyncCommand(async () => await NavigateToApplicationFlow(application));

                                // Incomplete applications are added only in the to-resume state
                                // and while still without an account number.
                                if (applicationProduct.AccountNumber == null)
                                {
                                    AccountAggregationItems.Add(mpItem.AccountAggregation.First());

                                    UberTileItems.Add(mpItem);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                AccountAggregationItems ??= new ObservableCollection<AccountAggregation>();

                // Self-directed balances only. The managed-portfolio balances are not requested in
                // this branch.
                var selfDirectedAsync =
                    from selfDirected in _yourApplicationApiHandler.AllApplicationBalancesInfoAsync(investUberTileResponse.SelfDirectedAccounts, AttributeForSelfDirected.AttributeCode).Result
                    select new
                    {
                        SelfDirected = selfDirected
                    };

                // Self-directed applications that are only Initiated, or InProgress at the
                // EnRouteFunding or LinkedAccounts step, get no tile.
                foreach (AllApplicationsResponse application in filteredApplicationList.Where(app => app.PlatformOrigin == ApplicationPlatformTypeText.SelfDirected && !(app.Status == "Initiated" || (app.Status == "InProgress" && (app.LastStepCompleted == "EnRouteFunding" || app.LastStepCompleted == "LinkedAccounts")))))
                {
                    // The per-application defaults are the same as in the managed-portfolio
                    // branch.
                    var estimateActivationFeePendingAccount = false;
                    var active = true;
                    var isNotifViewed = false;

                    if (application != null)
                    {
                        // Self-directed products match only when RIA clearing is on. The
                        // advisored-account label always matches.
                        var applicationProduct = application.Products.FirstOrDefault(prod => (prod.ProductLabel.ToLower() == InvestEnrollmentCodes.SelfDirectedProductCode && isRIAEnabled) || prod.ProductLabel.ToLower() == InvestEnrollmentCodes.JalvitorAdvisoredAccount);

                        if (applicationProduct != null)
                        {
                            // An opened account's tile is active only when its balance record is
                            // ready and the application is not rejected. Unlike the managed
                            // branch, the closed state is not tested.
                            if (applicationProduct.AccountNumber != null)
                            {
                                var accountSda = selfDirectedAsync.Result.SelfDirected.FirstOrDefault(account => account.AccountNumber == applicationProduct.AccountNumber);
                                active = accountSda?.IsReady == true && !application.IsRejected;
                                isNotifViewed = _localStorageKeyHandler.RetriveLocalKeyExists($"{applicationProduct.AccountNumber}:{nameof(AccountOverviewViewModel.DisplayedNotifications)}");
                            }
                            else
                            {
                                // Unopened applications follow the same viewed-key and fee rules
                                // as in the managed-portfolio branch.
                                var hasViewedApplication = _localStorageKeyHandler.RetriveLocalKeyExists($"{application.ApplicationId}:{nameof(AccountOverviewViewModel.EstimateFeeModal)}");
                                active = false;
                                isNotifViewed = hasViewedApplication;

                                if (application.Products[0].ActivationFeeStatusText == ActivationFeeStatusText.PendingPayment)
                                {
                                    estimateActivationFeePendingAccount = true;
                                }
                                else if (application.LastStepCompleted == "Submit" && !hasViewedApplication)
                                {
                                    _localStorageKeyHandler.StoreSearchableContent(application.DateApplicationCreated.ToString(), $"{application.ApplicationId}:{nameof(AccountOverviewViewModel.EstimateFeeModal)}");

                                    isNotifViewed = false;
                                }
                            }


                            // The tile is built from the application and the flags, then linked to
                            // the matching self-directed account.
                            var sdtItem = InitializeVerticalTileProperties(application, active, isNotifViewed);

                            // Alerts are filled from the balance record with the application's
                            // account number, plus the application itself.
                            _homeUberTileAlerts.SetHomeUberTileAlerts(selfDirectedAsync.Result.SelfDirected.First(account => account.AccountNumber == applicationProduct.AccountNumber), application, false, estimateActivationFeePendingAccount, sdtItem.HomeUberTileAlertsModel);

                            if (application.Status == "ToResume")
                            {
                                if (!hasAgreementsAction)
                                {
                                    if (applicationProduct.AccountNumber == null)
                                    {
                                        sdtItem.Indicator = new IndicatorModel { Theme = Indicator.Warning, ShouldAnimate = false };
                                    }
                                }
                            }

                            // Links the response's self-directed account with the same account
                            // number, or null when the response has none.
                            sdtItem.SelfDirectedTradingAccount = investUberTileResponse.SelfDirectedAccounts != null && investUberTileResponse.SelfDirectedAccounts.ToList().Exists(sd => sd.AccountNumber == applicationProduct.AccountNumber) ?
                            investUberTileResponse.SelfDirectedAccounts.First(sd => sd.AccountNumber == applicationProduct.AccountNumber) : null;

                            // A missing nickname is logged and shown as empty rather than failing
                            // the whole tile load.
                            try
                            {
                                sdtItem.AccountAggregation.First().AccountNickName = selfDirectedAsync.Result.SelfDirected.First(account => account.AccountNumber == applicationProduct.AccountNumber).NickName;
                            }
                            catch (Exception ex)
                            {
                                LoggingService.TrackError(ex);
                                sdtItem.AccountAggregation.First().AccountNickName = "";
                            }

                            // The display name and the balance come from the balance record, the
                            // account object from the response.
                            sdtItem.AccountAggregation.First().AccountDisplayName = selfDirectedAsync.Result.SelfDirected.First(account => account.AccountNumber == applicationProduct.AccountNumber).DisplayName;

                            sdtItem.AccountAggregation.First().Value = selfDirectedAsync.Result.SelfDirected.First(account => account.AccountNumber == applicationProduct.AccountNumber).AccountBalance;

                            sdtItem.AccountAggregation.First().SelfDirectedTradingAccount = investUberTileResponse.SelfDirectedAccounts.First(sd => sd.AccountNumber == applicationProduct.AccountNumber);
                            sdtItem.AccountAggregation.First().ManagedPortfolioAccount = null;

                            // Every self-directed application tile gets a Continue action that
                            // opens that application's flow.
                            sdtItem.ActionName = "Continue";
                            sdtItem.ActionCommand = new AsyncCommand(async () => await NavigateToApplicationFlow(application));

                            // Adding the row here lets the account loop below see it and skip that
                            // account.
                            AccountAggregationItems.Add(sdtItem.AccountAggregation.First());

                            UberTileItems.Add(sdtItem);
                        }
                    }
                }

                // Accounts with the portfolio-managed product code are excluded here. In this
                // branch only self-directed tiles are built from the balances list.
                foreach (SelfDirectedTradingAccount selfDirectedTradingAccount in selfDirectedAsync.Result.SelfDirected.Where(account => !account.IsSdaMoneyAccount && !account.AccountProduct.Equals(AttributeForPortfolioManaged.AttributeCode, StringComparison.OrdinalIgnoreCase)).OrderByDescending(account => account.AccountNumber).OrderBy(account => account.AccountBalance))
                {
                    // Rows built from balances only are for accounts that no application tile
                    // already covers.
                    var selfDirectedTradingAccountAggregation = new AccountAggregation
                    {
                        AccountNickName = AppTextResources.Invest_IA_SDT_PORTFOLIOS,
                        AccountDisplayName = selfDirectedAsync.Result.SelfDirected.First(sdaAny => sdaAny.AccountNumber == selfDirectedTradingAccount.AccountNumber).DisplayName,
                        Value = (decimal)selfDirectedAsync.Result.SelfDirected.First(sdaAny => sdaAny.AccountNumber == selfDirectedTradingAccount.AccountNumber).AccountBalance,
                        ParentCommand = GoToAccountDetailsCommand,
                        SelfDirectedTradingAccount = selfDirectedTradingAccount
                    };

                    var investment = new UberTileItemObservableModel(initializeChildren: true)
                    {
                        HeaderTitle = AppTextResources.Invest_IA_SDT_PORTFOLIOS,
                        MinimumAmount = "No Minimum",
                        ParentCommand = GoToAccountDetailsCommand,
                        AccountAggregation = { selfDirectedTradingAccountAggregation }
                    };
                    investment.Icon = selfDirectedTradingAccount.HasFraud || selfDirectedTradingAccount.IsRestricted ? _resourceManager["RestictionState"] :
                        selfDirectedTradingAccount.IsClosingOnHold ? _resourceManager["ClosedWithHold"] :
                        selfDirectedTradingAccount.ValidationState ? _resourceManager["CreditPendingExpensAccount"] :
                        selfDirectedTradingAccount.IsArchived ? _resourceManager["LockArchivedIcon"] :
                        selfDirectedTradingAccount.PrivilegeTypeCode.IsCaseInsensitiveEqualTo(ProductAccountPriviledgeType.ReadOnly) ? _resourceManager["LockArchivedIcon"] :
                        selfDirectedTradingAccount.AccountProduct.IsCaseInsensitiveEqualTo(AttributeForSelfDirected.AttributeCode) ? _resourceManager["SelfDirectedInvesting"] : null;

                    // Application tiles built earlier in this branch carry their
                    // SelfDirectedTradingAccount, which is what this test looks for.
                    if (!AccountAggregationItems.Any(account => account.SelfDirectedTradingAccount?.AccountNumber == selfDirectedTradingAccount.AccountNumber))
                    {
                        UberTileItems.Add(investment);
                        AccountAggregationItems.Add(selfDirectedTradingAccountAggregation);
                    }
                }
            }

            // The null-conditional counts make this false if either collection is null. Fallback
            // tiles are added only when both collections exist and are empty.
            if (AccountAggregationItems?.Count == 0 && UberTileItems?.Count == 0)
            {
                // A stored guest-finished key means a signed-in user with no accounts. That user
                // gets the default enroll tiles with the tile hidden; everyone else gets the guest
                // tiles.
                if (_localStorageKeyHandler.RetriveLocalKeyExists("guest-user-finished-logging-in"))
                {
                    // The tile is hidden, yet its default enroll items are still filled in.
                    DisplayInvestUberTile = false;
                    // A non-empty clearing-group flag gives two per-product default tiles instead
                    // of the single combined one.
                    if (featureFlagArray.Length > 0)
                    {
                        HomeUbertileIAWithoutPlusEnroll defaultHomeUbertileIA = _iconHelper.CreateDefaultUberTileTileModelForAllProducts();
                        UberTileItems.Add(defaultHomeUbertileIA.ManagedPortfolio);
                        UberTileItems.Add(defaultHomeUbertileIA.SelfDirectedInvesting);
                    }
                    else
                    {
                        UberTileItem defaultUberTileIA = _iconHelper.CreateDefaultUberTileTileModel();
                        UberTileItems.Add(defaultUberTileIA);
                    }
                }
                else
                {
                    // Users without the guest-finished key keep a visible tile offering the guest
                    // welcome items.
                    DisplayInvestUberTile = true;
                    HomeUbertileIAWithoutPlusEnroll guestUberTileIA = _iconHelper.CreateDefaultUberTileTileModelForAllProductsForGuestUsers();
                    // The managed-portfolio guest tile always opens with the managed-portfolio
                    // welcome title and subtitle.
                    guestUberTileIA.ManagedPortfolio.ModalTitle = AppTextResources.MP_Welcome_Modal_Title;

                    guestUberTileIA.ManagedPortfolio.ModalSubtitle = AppTextResources.MP_Welcome_Modal_SubTitle;
                    if (featureFlagArray.Length > 0)
                    {
                        // The self-directed guest tile is offered only when RIA clearing is on.
                        // The managed-portfolio guest tile is always added.
                        if (isRIAEnabled)
                        {
                            guestUberTileIA.SelfDirectedInvesting.ModalTitle = AppTextResources.SD_Welcome_Modal_Title;
                            guestUberTileIA.SelfDirectedInvesting.ModalSubtitle = AppTextResources.SD_Welcome_Modal_SubTitle;

                            UberTileItems.Add(guestUberTileIA.SelfDirectedInvesting);
                        }

                        UberTileItems.Add(guestUberTileIA.ManagedPortfolio);
                    }
                    else
                    {
                        // Without the flag, one combined guest tile is shown with the
                        // managed-portfolio welcome text.
                        UberTileItem defaultUberTileIA = _iconHelper.CreateDefaultUberTileTileModelForGuestUsers();
                        defaultUberTileIA.ModalTitle = AppTextResources.MP_Welcome_Modal_Title;
                        defaultUberTileIA.ModalSubtitle = AppTextResources.MP_Welcome_Modal_SubTitle;

                        UberTileItems.Add(defaultUberTileIA);
                    }
                }
            }
            else
            {
                // Any account row or tile keeps the tile visible, including after an earlier load
                // had hidden it.
                DisplayInvestUberTile = true;
            }

            // The total section is always filled from the instance property, whichever branch ran
            // above.
            SetTotalValueSection(InvestUberTileResponse);
        }

        /// <summary>
        /// A null response leaves the totals, the indicator and IsDataAvailable unchanged.
        /// </summary>
        private void SetTotalValueSection(InvestUberTileResponse investUberTileResponse)
        {
            if (investUberTileResponse != null)
            {
                // Set only when a response is present, to mark the totals as real data.
                IsDataAvailable = true;
                TotalValue = investUberTileResponse.TotalInvestmentValue;
                JalvitorAccounts = investUberTileResponse.JalvitorAccountsValue;
                ValueIndicator = investUberTileResponse.ValueIndicator;
                Percentage = investUberTileResponse.Percentage;
                DayChange = investUberTileResponse.DayChange;
                // The same date format as in SetUpdateText, so both paths show today's month and
                // day the same way.
                DayChangeText = string.Format(AppTextResources.Time_Machine_Accounts_Day_Change_Text_01, DateTime.Now.ToString("M/d"));
            }
        }

        /// <summary>
        /// Nine options; each Title is the displayed label and each Value is the range sent back
        /// through FilterOptionSelected.
        /// </summary>
        private void CreateTimeFilterOptions()
        {
            // The list is rebuilt with "Life" preselected, so each rebuild resets the selection.
            TimeFilterOptions = new ObservableCollection<SegmentedControlItem>
            {
                new SegmentedControlItem { Title = "1W", Value = TimeRangeFilters.OneWeek, IsSelected = false },
                new SegmentedControlItem { Title = "1M", Value = TimeRangeFilters.OneMonth, IsSelected = false },
                new SegmentedControlItem { Title = "3M", Value = TimeRangeFilters.ThreeMonth, IsSelected = false },
                new SegmentedControlItem { Title = "6M", Value = TimeRangeFilters.SixMonths, IsSelected = false },
                new SegmentedControlItem { Title = "YTD", Value = TimeRangeFilters.YearToDate, IsSelected = false },
                new SegmentedControlItem { Title = "1Y", Value = TimeRangeFilters.OneYear, IsSelected = false },
                new SegmentedControlItem { Title = "2Y", Value = TimeRangeFilters.TwoYears, IsSelected = false },
                new SegmentedControlItem { Title = "5Y", Value = TimeRangeFilters.FiveYears, IsSelected = false },
                new SegmentedControlItem { Title = "Life", Value = TimeRangeFilters.AllTime, IsSelected = true }
            };
        }

        /// <summary>
        /// The handler may return a different range than the one requested. That returned range is
        /// the one marked selected after the options are rebuilt.
        /// </summary>
        public async void OnTimeFilterOptionSelected(TimeRangeFilters filterSelected)
        {
            // Kept in a local because the handler may return a different range, which then
            // replaces it.
            var timeRange = filterSelected;

            // The chart and the list are cleared before the await, so the view shows them empty
            // while the new range loads.
            ChartItems.Clear();
            GroupVariantListItems.Clear();

            // The handler gets the current tiles along with the response and the cache helper, and
            // returns the range it actually loaded.
            timeRange = await GroupVariantListItemHandler.GetAccountInformationForSelectedTimeRange(InvestUberTileResponse, _localCacheHelper, UberTileItems, timeRange);

            // Set only after the handler's await has finished.
            AllTimeRangeTasksCompleted = true;

            // The rebuild preselects "Life", and the loop clears it. For example, asking for one
            // month and getting one month back leaves only "1M" selected.
            CreateTimeFilterOptions();
            foreach (var option in TimeFilterOptions)
            {
                option.IsSelected = false;
            }
            // The returned range must be one of the nine options above, or First throws.
            var selectedFilter = TimeFilterOptions.First(timeFilter => timeFilter.Value == timeRange);
            selectedFilter.IsSelected = true;
        }

        /// <summary>
        /// Merges the performance response into the response and the chart, rebuilds the grouped
        /// list and ends the chart's loading state.
        /// </summary>
        private void LoadCharData(PastPerformanceResponse milestonePastPerformanceResponse)
        {
            // A null response skips the chart update, but the list reload and the loading-flag
            // reset below still run.
            if (milestonePastPerformanceResponse != null)
            {
                // The milestone start date and amount come from the first historical entry.
                InvestUberTileResponse.StartDate = milestonePastPerformanceResponse.PortfolioMilestoneHistorical.FirstOrDefault().TranDate;
                // The milestone amount is cast to decimal to fit the response property.
                InvestUberTileResponse.MilestoneTransactionAmount = (decimal)milestonePastPerformanceResponse.PortfolioMilestoneHistorical.FirstOrDefault().TranAmount;

                // Existing points are copied with their dates zero-padded as month, day and
                // two-digit year, so the seventh of March starts with "03/07". A point with no
                // date gets a null date string.
                var chartItem = _chartItems.Select(item => new DateFormattedDataItem
                {
                    Value = item.Value,
                    Date = item.Date?.ToString("MM/dd/yy")
                }).ToList();

                // Today's point is appended with the current total value, so the chart always ends
                // at the present balance.
                var defaultDataItem = new DateFormattedDataItem
                {
                    Value = InvestUberTileResponse.TotalInvestmentValue,
                    Date = DateTime.Now.ToString("MM/dd/yy")
                };

                chartItem.Add(defaultDataItem);

                // A new collection replaces the old one, so the setter raises the change for bound
                // charts.
                ChartItems = new ObservableCollection<DataItem>(chartItem);
            }

            // The grouped list is rebuilt from the response, which now holds the milestone values
            // set above.
            GroupVariantListItemHandler.LoadGroupVariantListModel(InvestUberTileResponse, this);
            LoadChartItemForTimeRangeSelected();

            // The loading flag is cleared even when no performance response was given.
            IsLoadingChart = false;
        }

        #endregion
    }
}
