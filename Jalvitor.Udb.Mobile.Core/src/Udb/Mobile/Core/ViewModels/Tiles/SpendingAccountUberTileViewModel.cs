/*
 * Backs a home-screen tile that lists the user's spending accounts, shown two to a row, and lets
 * the user expand or collapse the list, open one account's details, or restore an aggregation
 * connection. When query attributes arrive, ApplyQueryAttributes either loads accounts through
 * FillAccountsTileAsync or sets up the restore-connection footer. Loaded accounts go through the
 * local cache, then an API refresh if needed, and are paired into SpendingAccountTile rows. Every
 * change to the Accounts collection re-runs SortAccountTypes, which sets each row's type label
 * from its category or account-type code. The static filter and account-id fields are shared by
 * every instance, and the id list feeds both the cache key and the API request.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.FastLink;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Account = Jalvitor.Udb.Mobile.Core.Models.Plan.Account;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class SpendingAccountUberTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        #region Private fields
        
        /// <summary>
        /// Dialog service
        /// </summary>
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Local storage key handler
        /// </summary>
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        /// <summary>
        /// Plan spending api handler
        /// </summary>
        private readonly IPlanSpendingApiHandler _planSpendingApiHandler;

        /// <summary>
        /// _layout manager
        /// </summary>
        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// _local storage manager
        /// </summary>
        private readonly ILocalStorageManager _localStorageManager;

        /// <summary>
        /// _resource manager
        /// </summary>
        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// _local cache helper
        /// </summary>
        private readonly ILocalCacheHelper _localCacheHelper;

        /// <summary>
        /// _aggregated account api handler
        /// </summary>
        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;

        /// <summary>
        /// Fast link navigation service
        /// </summary>
        private readonly IFastLinkNavigationService _fastLinkNavigationService;

        /// <summary>
        /// _fast link helper
        /// </summary>
        private readonly IFastLinkHelper _fastLinkHelper;

        /// <summary>
        /// _loading service
        /// </summary>
        private readonly ILoadingService _loadingService;

        /// <summary>
        /// _plan account tile helper
        /// </summary>
        private readonly IPlanAccountTileHelper _planAccountTileHelper;

        /// <summary>
        /// Accounts property
        /// </summary>
        private ObservableCollection<Account> _accounts;

        /// <summary>
        /// Footer text
        /// </summary>
        private string _footerText;

        /// <summary>
        /// Footer icon 
        /// </summary>
        private string _footerIcon;

        /// <summary>
        /// Show loading
        /// </summary>
        private bool _showLoading;

        /// <summary>
        /// Separator line visibility
        /// </summary>
        private bool _separatorLineVisibility;

        /// <summary>
        /// Is accounts expanded
        /// </summary>
        private bool _isAccountsExpanded;

        /// <summary>
        /// Managed portfolio cnts
        /// </summary>
        private List<ManagedPortfolioAccount> _managedPortfolioAccounts;

        /// <summary>
        /// Tap gesture command
        /// </summary>
        private Command<object> _tapGestureCommand;

        /// <summary>
        /// Restore connection command
        /// </summary>
        private ICommand _restoreConnectionCommand;
        
        #endregion
        
        #region Public static fields
        
        /// <summary>
        /// Aggregated accounts ids
        /// </summary>
        public static List<long> AggregatedAccountsIds = new List<long>();
        
        /// <summary>
        /// Filter time period
        /// </summary>
        public static FilterTimePeriod FilterTimePeriod = new FilterTimePeriod();
        
        /// <summary>
        /// Filter category
        /// </summary>
        public static List<FilterCategory> FilterCategories = new List<FilterCategory>();
        
        #endregion
        
        #region Public properties

        /// <summary>
        /// Checking account text
        /// </summary>
        private string CheckingText => _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child1_labelText6")?.ToUpper();

        /// <summary>
        /// Savings account text
        /// </summary>
        private string SavingsText => _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child2_labelText6")?.ToUpper();
        
        /// <summary>
        /// Investments text
        /// </summary>
        private string InvestmentsText => _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child3_labelText6")?.ToUpper();
        
        /// <summary>
        /// Credit cards text
        /// </summary>
        private string CreditCardsText => _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child4_labelText6")?.ToUpper();
        
        /// <summary>
        /// Managed portfolios text
        /// </summary>
        private string ManagedPortfoliosText => _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child5_labelText6")?.ToUpper();
        
        /// <summary>
        /// Managed jalvitor_i
        /// </summary>
        private string JalvitorInvestText => _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child6_labelText6")?.ToUpper();
        
        /// <summary>
        /// Tap gesture command
        /// </summary>
        public Command<object> TapGestureCommand
        {
            // Builds the command on first read and reuses it after that, so every
            // SpendingAccountTile created in FillAccountsTile shares this one instance; assigning
            // the setter replaces it without raising a property change.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _tapGestureCommand ?? (_tapGestureCommand = new Command<object>(TappedGestureCommandMethod));
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _tapGestureCommand = value;
        }
        
        /// <summary>
        /// Restore connection command
        /// </summary>
        public ICommand RestoreConnectionCommand
        {
            // Stays null until ApplyQueryAttributes takes the no-accounts path and assigns the
            // restore command.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _restoreConnectionCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _restoreConnectionCommand, value);
        }

        /// <summary>
        /// Separator line 
        /// </summary>
        public bool SeparatorLineVisibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _separatorLineVisibility;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _separatorLineVisibility, value);
        }

        /// <summary>
        /// _footer icon value
        /// </summary>
        public string FooterIcon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _footerIcon;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _footerIcon, value);
        }

        /// <summary>
        /// Footer text value
        /// </summary>
        public string FooterText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _footerText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _footerText, value);
        }

        /// <summary>
        /// Accounts property
        /// </summary>
        public ObservableCollection<Account> Accounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _accounts;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _accounts, value);
        }

        /// <summary>
        /// Is accounts expanded
        /// </summary>
        public bool IsAccountsExpanded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _isAccountsExpanded;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _isAccountsExpanded, value);
        }
        
        /// <summary>
        /// Test long pressed tile
        /// </summary>
        public ICommand TestContextMenu { get; set; }
        
        /// <summary>
        /// Test full screen command
        /// </summary>
        public ICommand FullScreenCommand { get; set; }
        
        /// <summary>
        /// Account tapped command
        /// </summary>
        public ICommand AccountTappedCommand { get; set; }
        
        /// <summary>
        /// _layout manager value
        /// </summary>
        public ILayoutManager LayoutManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _layoutManager;
        }
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Primary constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpendingAccountUberTileViewModel(ILayoutManager layoutManager, IPlanSpendingApiHandler planSpendingApiHandler, ILocalStorageManager localStorageManager, ILocalStorageKeyHandler localStorageKeyHandler, IDialogService dialogService, IResourceManager resourceManager, ILocalCacheHelper localCacheHelper, IAggregatedAccountApiHandler aggregatedAccountApiHandler, IFastLinkNavigationService fastLinkNavigationService, IFastLinkHelper fastLinkHelper, ILoadingService loadingService, IPlanAccountTileHelper planAccountTileHelper)
        {
            // Every dependency is stored before InitAccountsCollection runs, because the
            // collection's change handler later reads _resourceManager through the label
            // properties.
            _loadingService = loadingService;
            _planSpendingApiHandler = planSpendingApiHandler;
            _layoutManager = layoutManager;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _localCacheHelper = localCacheHelper;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
            _planAccountTileHelper = planAccountTileHelper;
            InitAccountsCollection();
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Initialize accounts collection 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitAccountsCollection()
        {
            // The handler is attached only to this collection instance; if the Accounts setter is
            // later given a different collection, that collection has no handler and its changes
            // neither update IsAccountsExpanded nor relabel rows.
            Accounts = new ObservableCollection<Account>();
            Accounts.CollectionChanged += (sender, args) =>
            {
                // Runs on every add, so while FillAccountsTile adds rows the list is relabelled
                // once per added row; for three accounts that is two full passes.
                IsAccountsExpanded = Accounts.Count > 0;
                SortAccountTypes();
            };
        }

        #region Public methods

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed void Init()
        {
            base.Init();
            // Commands are created here rather than in the constructor, so they stay null until
            // Init is called.
            TestContextMenu = new Command(async () => { await _dialogService.ShowInfoAsync("tile test", "insert test data"); });
            // Only the first row is passed to the full-screen page as navigation data, not the
            // whole collection.
            FullScreenCommand = new Command(async () => { await GoForFullScreenViewModelAsync<SpendingAccountFullScreenViewModel>(nameof(Account), new NavigationCachingParameter() { Data = Accounts.FirstOrDefault() }); });
            AccountTappedCommand = new Command(async (context) =>
            {
                // The loading indicator is hidden in the finally block, so it is cleared even when
                // building the model or navigating throws.
                _loadingService.Show();
                
                try
                {
                    // Only the first AccountInfos entry of the tapped row is used, so for a row
                    // that holds two accounts the details page receives data from the first one.
                    var tile = context as Account;
                    var accountInfo = tile?.AccountInfos.FirstOrDefault();
                    // Missing numeric values from the account info default to zero.
                    // IsInterestFullyProcessed is true only for a positive balance: a null balance
                    // makes the lifted comparison false, and a balance of 0.00 also gives false.
                    var account = new Jalvitor.Udb.Models.Accounts.BankAccount()
                    {
                        AccountApr = accountInfo?.AccountApr ?? 0,
                        AccountBalance = (decimal)(accountInfo?.Balance ?? 0),
                        AccountCurrencyCode = "USD",
                        AccountName = accountInfo?.AccountName,
                        AccountNickName = accountInfo?.AccountNickName,
                        AccountNumber = accountInfo?.AccountNumber,
                        AccountOpenDate = accountInfo?.AccountOpenDate,
                        AccountPoints = (decimal)(accountInfo?.AccountPoints ?? 0),
                        AccountRowStatusCode = Utilities.Enumerations.AccountRowStatus.ACCTSTATUSOPEN,
                        AccountTypeFriendlyName = accountInfo?.AccountTypeFriendlyName,
                        AccountTypeCode = accountInfo?.AccountType,
                        AccountValidationCode = accountInfo?.AccountValidationCode,
                        ApiAccountID = accountInfo?.ApiAccountId,
                        AvailableBalance = (decimal)(accountInfo?.AvailableBalance ?? 0),
                        CardNumber = accountInfo?.AccountNumber,
                        CardExpirationMonth = "01",
                        CardExpirationYear = "2020",
                        CurrentBalance = (accountInfo?.Balance ?? 0.0).ToString(System.Globalization.CultureInfo.InvariantCulture),
                        ExternalTransactionAccountId = tile.ApiAccountId,
                        IsInterestFullyProcessed = accountInfo?.Balance > 0.00 ? true : false,
                        ProductDefinitionID = accountInfo?.ProductDefinitionId,
                        ManagementFeeOption = Utilities.Enumerations.ManagementFeeOption.NONE,
                    };

                    // The details page is opened on top of whatever page is currently the
                    // application's main page.
                    var page = Xamarin.Forms.Application.Current.MainPage;
            
                    // Credit-card and virtual-account categories open the card details flow, and
                    // every other category opens the general account details flow.
                    if (tile.Category == CategorySpending.CC || tile.Category == CategorySpending.VIRTUALACCT)
                    {
                        // The spending category is converted to TileCategory by its integer value,
                        // so the numeric values of the two enums must line up for the target
                        // category to be correct.
                        await _fastLinkNavigationService.OpenCreditCardDetailsAsync(account, page, (TileCategory)((int)tile.Category));
                    }
                    else
                    {
                        await _fastLinkNavigationService.OpenAccountDetailsAsync(account, page, (TileCategory)((int)tile.Category));
                    }
                }
                finally
                {
                    _loadingService.Hide();
                }
                
            });
        }

        /// <summary>
        /// Fill accounts tile
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task FillAccountsTileAsync()
        {
            // The loading flag is cleared only at the end of the method, so an exception thrown by
            // a cache or API call leaves it set.
            ShowLoading = true;
            
            // The cache key includes the current aggregated account ids, so a different id list
            // reads and writes a different cache entry.
            string cacheKey = _localCacheHelper.CreateCacheKey(CacheKey.SpendingAccountsResponse, AggregatedAccountsIds?.ToArray());

            // Returns the cached response for the key, or runs the factory to fetch it from the
            // spending API; the cancellation token passed to the factory is not forwarded to the
            // API call.
            SpendingAccountsResponse spendingAccountsResponse = await _localCacheHelper.GetOrDefaultAsync<SpendingAccountsResponse>(cacheKey, async (cancellationToken) =>
            {
                return await _planSpendingApiHandler.GetSpendingAccountsAsync(AggregatedAccountsIds?.ToArray());
            });

            // A null result starts a recovery path: read older cached data under the same key,
            // refresh the external accounts it names, then ask the API again.
            if (spendingAccountsResponse == null)
            {
                // The same key is read here as SpendingAccountsResponseDataModel rather than
                // SpendingAccountsResponse.
                var spendingAccountsResponseCache = await _localCacheHelper.GetOrDefaultAsync<SpendingAccountsResponseDataModel>(cacheKey);

                if (spendingAccountsResponseCache != null)
                {
                    // Collects the external transaction account ids of the cached accounts; if
                    // that cached model has no account list, null is passed on to the update call.
                    var accountsIds = spendingAccountsResponseCache.Accounts?.Select(x => x.ExternalTransactionAccountId)?.ToArray();
                    
                    // The API is called again only when this update reports success; otherwise the
                    // response stays null.
                    var isAccountsUpdated = await _fastLinkHelper.UpdateExternalTransactionAccountsAsync(accountsIds);

                    if (isAccountsUpdated)
                    {
                        var result = await _planSpendingApiHandler.GetSpendingAccountsAsync(AggregatedAccountsIds?.ToArray());

                        // A retry that returns no accounts is dropped, so the response stays null
                        // and FillAccountsTile collapses the tile instead of showing an empty
                        // list.
                        if (result != null && result.Accounts != null && result.Accounts.Count > 0)
                        {
                            spendingAccountsResponse = result;
                        }
                    }
                }
            }

            // The response may still be null here, and FillAccountsTile handles that by setting
            // IsAccountsExpanded to false.
            FillAccountsTile(spendingAccountsResponse);

            ShowLoading = false;
        }

        /// <summary>
        /// Fill accounts tile from the spending accounts response
        /// </summary>
        /// <param name="spendingAccountsResponse">Spending accounts response</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillAccountsTile(SpendingAccountsResponse spendingAccountsResponse)
        {
            // A null response, a null account list and an empty list are all treated the same way:
            // no rows are added and the tile is collapsed.
            if (spendingAccountsResponse != null && spendingAccountsResponse.Accounts != null && spendingAccountsResponse.Accounts.Count > 0)
            {
                if (spendingAccountsResponse.Accounts != null)
                {
                    SpendingAccountTile tile1;

                    // Pairs accounts into rows by position: even indexes start a new row and odd
                    // indexes fill that row's second slot. For three accounts, index 0 creates row
                    // A, index 1 becomes A's second account, and index 2 creates row B, giving two
                    // rows.
                    int count = 0;
                    foreach (var spendingAccount in spendingAccountsResponse.Accounts)
                    {
                        // Rows are appended to whatever Accounts already holds; nothing in this
                        // method removes earlier rows.
                        if (count % 2 == 0)
                        {
                            tile1 = new SpendingAccountTile();
                            tile1.TapGestureCommand = TapGestureCommand;

                            var account = _planAccountTileHelper.CreateTileFromPlanSpendingAccount(spendingAccount);

                            tile1.Account = account;
                            Accounts.Add(tile1);
                        }
                        else
                        {
                            // The last item is the row added at the previous even index, because
                            // nothing else is added between those two steps.
                            var existedTile = Accounts.LastOrDefault();
                            var account = _planAccountTileHelper.CreateTileFromPlanSpendingAccount(spendingAccount);

                            ((SpendingAccountTile) existedTile).SecondAccount = account;
                        }

                        count++;
                    }
                }

                // Setting this after the loop confirms the expanded state that the collection
                // handler already set on each add.
                IsAccountsExpanded = true;
            }
            else
            {
                // On an empty or missing response the collection is left unchanged, so its handler
                // does not run and only this flag changes.
                IsAccountsExpanded = false;
            }
        }

        /// <summary>
        /// Sort account types
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SortAccountTypes()
        {
            // Sets each row's AccountType label in place; it does not reorder the rows. Rows that
            // implement IAmExternalAccount get the fixed external label, and every other row is
            // labelled by its category first and then by its account-type code.
            if (Accounts != null)
            {
                for (var i = 0; i < Accounts.Count; i++)
                {
                    if (Accounts[i] is IAmExternalAccount)
                    {
                        (Accounts[i] as IAmExternalAccount).AccountType = Resources.TrackAccountHelpFormsResources.EXTERNAL;
                    }
                    else
                    {
                        // The account-type code comes from the row's first AccountInfos entry and
                        // is null when that list is empty.
                        var type = Accounts[i].AccountInfos.FirstOrDefault()?.AccountType;
                        
                        // These three categories decide the label on their own, and no
                        // account-type code is checked for them.
                        switch (Accounts[i].Category)
                        {
                            case Utilities.Enumerations.CategorySpending.ECHECKING:
                                (Accounts[i] as IAmExternalAccount).AccountType = CheckingText;
                                break;
                            
                            case Utilities.Enumerations.CategorySpending.ESAVINGS:
                                (Accounts[i] as IAmExternalAccount).AccountType = SavingsText;
                                break;
                            
                            case Utilities.Enumerations.CategorySpending.ECDS:
                                (Accounts[i] as IAmExternalAccount).AccountType = CreditCardsText;
                                break;

                            default:
                                // For every other category the label depends on the type code. For
                                // example, a code of "SA" or "MY" gives the uppercased savings
                                // label, and any of the listed investment codes gives the
                                // investments label.
                                switch (type)
                                {
                                    case "AX":
                                    case "BK":
                                    case "CH":
                                    case "DM":
                                    case "EQ":
                                        (Accounts[i] as IAmExternalAccount).AccountType = CheckingText;
                                        break;

                                    case "SA":
                                    case "MY":
                                        (Accounts[i] as IAmExternalAccount).AccountType = SavingsText;
                                        break;

                                    case "BR":
                                    case "IR":
                                    case "IT":
                                    case "NQ":
                                    case "PM":
                                        (Accounts[i] as IAmExternalAccount).AccountType = InvestmentsText;
                                        break;

                                    case "MF":
                                    case "ME":
                                    case "SH":
                                    case "SI":
                                    case "ST":
                                        (Accounts[i] as IAmExternalAccount).AccountType = InvestmentsText;
                                        break;

                                    case "CO":
                                    case "CS":
                                        (Accounts[i] as IAmExternalAccount).AccountType = CreditCardsText;
                                        break;

                                    // The same code yields two different labels, depending on
                                    // whether the row is an InvestmentTile.
                                    case "MP":
                                        if (Accounts[i] is InvestmentTile)
                                        {
                                            (Accounts[i] as IAmExternalAccount).AccountType = JalvitorInvestText;
                                        }
                                        else
                                        {
                                            (Accounts[i] as IAmExternalAccount).AccountType = ManagedPortfoliosText;
                                        }

                                        break;

                                    case "AI":
                                    case "MA":
                                        (Accounts[i] as IAmExternalAccount).AccountType = JalvitorInvestText;
                                        break;

                                    // Codes that are not listed, including a null code, get a
                                    // label built as the helper's title for the code followed by
                                    // the code itself in parentheses.
                                    default:
                                        (Accounts[i] as IAmExternalAccount).AccountType = $"{AccountTypeHelper.HandleAccountTitle(type)} ({type})";
                                        break;
                                }

                                break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Tapped gesture command
        /// </summary>
        /// <param name="obj">Context</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TappedGestureCommandMethod(object obj)
        {
            // Toggles only the footer; the collapse or expand branch is chosen from
            // IsAccountsExpanded, and that flag is not changed here.
            ShowLoading = false;
            
            // With the bool switch, every value falls into exactly one branch, so each tap runs
            // either the close or the open footer update.
            switch (IsAccountsExpanded)
            {
                case true:
                    CloseAccountSection();
                    break;

                case false:
                    OpenAccountSection();
                    break;
            }
        }
        
        /// <summary>
        /// Close account section
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseAccountSection(bool isFirstTime = false)
        {
            // Hides the separator and shows the footer text that belongs to the closed state.
            SeparatorLineVisibility = false;
            FooterText = _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child1_labelText9");
            // The isFirstTime flag only changes the chevron icon; calls from the tap handler use
            // the default false, so they always show the up chevron.
            FooterIcon = isFirstTime ? Constants.DownCloseChevron : Constants.UpOpenChevron;
            
            ShowLoading = false;
        }

        /// <summary>
        /// Open account section
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenAccountSection()
        {
            // Shows the separator with the open-state footer text and the down chevron.
            SeparatorLineVisibility = true;
            FooterText = _resourceManager.GetResource("HomePage_S_parent6_children3_subchildren1_child1_labelText8");
            FooterIcon = Constants.DownCloseChevron;

            ShowLoading = false;
        }
        
        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Because the method is async void, callers cannot await it, and an exception raised
            // after this point does not reach the caller.
            var hasAccounts = await GetAggregatedAccountsInLocalStorageAsync();

            if (hasAccounts)
            {
                await FillAccountsTileAsync();
                // The separator is shown only when at least one row exists after loading.
                SeparatorLineVisibility = Accounts.Count > 0;
                return;
            }

            // When no aggregated accounts are found, the footer switches to the restore-connection
            // text with no icon, and the restore command is attached for the view to bind.
            FooterIcon = null;
            FooterText = _resourceManager.GetResource("Tiles_RestoreConnectionText");
            // Each call on this path builds a new command and replaces the previous one through
            // SetProperty, which notifies the view.
            RestoreConnectionCommand = new Command(async () =>
            {
                _loadingService.Show();

                try
                {
                    // The restore flow below runs only when a response comes back and its
                    // aggregation status is anything other than Completed; a null response skips
                    // straight to expanding the tile.
                    var bankSearchResponse = await _aggregatedAccountApiHandler.GetAggregatedAccountsAsync();

                    if (bankSearchResponse != null &&
                        bankSearchResponse.EbsAggregationStatus != EbsAggregationStatus.Completed)
                    {
                        // Loops over the response's institutions and requests a FastLink token for
                        // each one.
                        foreach (var account in bankSearchResponse.Institution)
                        {
                            try
                            {
                                // A failure for one institution is caught and ignored so the loop
                                // continues, and an institution whose token response is null is
                                // skipped without storing anything.
                                var fastLinkAccessTokenResponse =
                                    await _aggregatedAccountApiHandler.GetFastLinkTokenAsync(account.FastLinkId);

                                if (fastLinkAccessTokenResponse != null)
                                {
                                    // Each institution that returns a token overwrites the same
                                    // two storage keys, so after the loop they hold the values of
                                    // the last institution that succeeded.
                                    _localStorageManager.SetStorageValue(_localStorageKeyHandler.FastLinkAccessToken,
                                        fastLinkAccessTokenResponse.AccessToken, false);
                                    _localStorageManager.SetStorageValue(_localStorageKeyHandler.FastLinkPreCacheId,
                                        account.FastLinkId);
                                }
                            }
                            catch
                            {
                            }
                            finally
                            {
                                // The indicator is hidden after each institution and hidden again
                                // in the outer finally, so it may already be gone while later
                                // institutions are still being processed.
                                _loadingService.Hide();
                            }
                        }

                        // Navigation to the validation page happens once after the loop, whether
                        // or not any token was stored.
                        await AppNavigation.NavigateToPageAsync<StackNavigationSegue>(AppPage.DigitalAggregationValidationPage);
                    }

                    // Both flags are set on every completed run of the command, including when the
                    // status is Completed or the response is null; they are not set if the API
                    // call throws.
                    IsAccountsExpanded = true;
                    SeparatorLineVisibility = true;
                }
                finally
                {
                    _loadingService.Hide();
                }
            });

            ShowLoading = false;
        }
        
        #endregion
        #endregion
    }
    
}
