/*
 * Shows the user's borrowing accounts (loans and credit cards) on a tile, reading them from the
 * local cache rather than the API. Init queues InitAccounts on a background task and then builds
 * the commands. InitAccounts calls PopulateAccounts once for each product type. PopulateAccounts
 * turns each matching cached account into an AccountInfo, resolves its status and adds it to
 * Accounts on the main thread. When navigation returns with a FastLink key for this tile,
 * ApplyQueryAttributes clears the list, merges the returned data into the cached response, sends
 * it to the API, saves a successful result and reloads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Elrilia.Models.AccountAggregation;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Account = Jalvitor.Udb.Mobile.Core.Models.Plan.Account;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class BorrowingAccountUberTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IPlanBorrowingApiHandler _planBorrowingApiHandler;
        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        private readonly IFastLinkNavigationService _fastLinkNavigationService;
        private readonly IFastLinkHelper _fastLinkHelper;
        private readonly ILoadingService _loadingService;
        private readonly IPlanAccountTileHelper _planAccountTileHelper;
        /// <summary>
        /// Backing list bound to the tile. PopulateAccounts adds to it directly, so each add raises
        /// a collection-change notification rather than a property change.
        /// </summary>
        private ObservableRangeCollection<Account> _accounts = new ObservableRangeCollection<Account>();
        private bool _isExpanded;
        private bool _areThereLoanAccounts;
        private bool _areThereCreditCardAccounts;
        private bool _isBusy;
        private string _emptyAmount;
        private int _zeroText;
        private double _expirationTime;

        /// <summary>
        /// Resolved on every access. PopulateAccounts compares these label texts with
        /// BorrowAccount.AccountType, so an account is shown only if its type string equals the
        /// resource text exactly.
        /// </summary>
        private string _loanProductTypeText => _resourceManager.GetResource("LoansAccountProductTypeText");
        private string _creditProductTypeText => _resourceManager.GetResource("CreditsAccountProductTypeText");
        private string _accountsText => _resourceManager.GetResource("BorrowingAccountsText");
        private string _accountText => _resourceManager.GetResource("BorrowingAccountText");

        
        /// <summary>
        /// Set from outside the view model. tabOption and networthInterval are passed on in
        /// navigation, and isFiltered decides whether PopulateAccounts sorts the list.
        /// </summary>
        private BorrowingTabOption tabOption;
        private NetworthInterval networthInterval;
        private bool isFiltered;
        private List<string> filteredAccounts;
        private string isAccountDetailPage;
        private ICommand collapseAndExpandCommand;
        private ICommand accountTappedCommand;
        private ICommand filterAccountsCommand;
        private ICommand restoreConnectionCommand;
        public static Action ForceRefreshAction;
        public event EventHandler NotifyLoadApiDataAsyncHasFinished;

        public ILayoutManager LayoutManager => _layoutManager;
        public BorrowingTabOption TabOption
        {
            get => tabOption;
            set => tabOption = value;
        }
        public NetworthInterval NetworthInterval
        {
            get => networthInterval;
            set => networthInterval = value;
        }
        public bool IsFiltered
        {
            get => isFiltered;
            set => isFiltered = value;
        }
        public List<string> FilteredAccounts
        {
            set => filteredAccounts = value;
        }
        public ObservableRangeCollection<Account> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }
        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }
        public bool AreThereLoanAccounts
        {
            set => SetProperty(ref _areThereLoanAccounts, value);
        }
        public bool AreThereCreditCardAccounts
        {
            set => SetProperty(ref _areThereCreditCardAccounts, value);
        }
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }
        public string IsAccountDetailPage
        {
            set => isAccountDetailPage = value;
        }

        public Thickness SeparatorMargin => new Thickness(20, 0, 20, 16);

        public ICommand CollapseAndExpandCommand
        {
            get => collapseAndExpandCommand;
            set { SetProperty(ref collapseAndExpandCommand, value); }
        }

        public ICommand AccountTappedCommand
        {
            set { SetProperty(ref accountTappedCommand, value); }
        }

        public ICommand FilterAccountsCommand
        {
            set { SetProperty(ref filterAccountsCommand, value); }
        }

        public ICommand RestoreConnectionCommand
        {
            get => restoreConnectionCommand;
            set { SetProperty(ref restoreConnectionCommand, value); }
        }

        public BorrowingAccountUberTileViewModel(ILayoutManager layoutManager,
                                                IResourceManager resourceManager,
                                                INavigationService navigationService, 
                                                ILocalCacheHelper localCacheHelper,
                                                IPlanBorrowingApiHandler planBorrowingApiHandler, 
                                                IAggregatedAccountApiHandler aggregatedAccountApiHandler,
                                                IFastLinkNavigationService fastLinkNavigationService,
                                                IFastLinkHelper fastLinkHelper,
                                                ILoadingService loadingService,
                                                IPlanAccountTileHelper planAccountTileHelper)
        {
            _layoutManager = layoutManager;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _localCacheHelper = localCacheHelper;
            _planBorrowingApiHandler = planBorrowingApiHandler;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
            _loadingService = loadingService;
            _planAccountTileHelper = planAccountTileHelper;
        }

        /// <summary>
        /// InitAccounts is not awaited, so Init returns and the commands are created while the
        /// accounts are still loading.
        /// </summary>
        public override sealed void Init()
        {
            Task.Run(async () =>
            {
                await InitAccounts();
            });
            InitCommands();
        }

        /// <summary>
        /// The new expansion state is written to the cache on a background task that is not
        /// awaited. Only IsExpanded is set on the model that is handed to the cache helper.
        /// </summary>
        private void CollapseAndExpandAction()
        {
            IsExpanded = !_isExpanded;

            Task.Run(async () =>
            {
                await _localCacheHelper.AppendOrUpdateBorrowingResponseDataModelAsync(new BorrowingResponseDataModel
                {
                    IsExpanded = _isExpanded
                });
            });
        }

        private void InitCommands()
        {
            CollapseAndExpandCommand = new Command(CollapseAndExpandAction);

            AccountTappedCommand = new Command(async () =>
            {
                // With the using declaration, the loading session stays open until the whole
                // lambda ends, so the indicator also covers the navigation await.
                using var l = _loadingService.CreateLoadingSession();

                // backButtonText stays null unless the detail-page condition holds. An
                // interpolated null becomes an empty string, so the parameter then ends in a
                // trailing "&".
                string backButtonText = null;
                if (AccountConditions.IsAccountDetailPage(isAccountDetailPage, networthInterval))
                {
                    backButtonText = _resourceManager.GetResource("GenericBackButton");
                }

                // The parameter has four "&"-separated segments: tile type, tab option, net worth
                // interval and back button text. The receiving page depends on this order.
                await _navigationService.NavigateAsync<AccountDetailViewModel,
                    NavigationData<string, string, string>>(new NavigationData<string, string, string>
                    {
                        Parameter = $"{UberTileType.BorrowingAccountUber}&{tabOption}&{networthInterval}&{backButtonText}"
                    });
            });

            FilterAccountsCommand = new Command(async () =>
            {
                await _navigationService.NavigateAsync<AccountFilterViewModel,
                    NavigationData<string, BorrowingTabOption>>(new NavigationData<string, BorrowingTabOption>
                    {
                        Parameter = tabOption
                    });
            });

            // Starts the FastLink flow. The tile is refreshed later, when navigation returns and
            // ApplyQueryAttributes runs.
            RestoreConnectionCommand = new Command(async () =>
            {
                // Get Borrowing accounts.
                await _fastLinkHelper.RetrieveBorrowingListAndLoadFastLinkPageAsync();
            });
        }

        /// <summary>
        /// IsBusy wraps both populate calls, loans first and then credit cards. The cache is read
        /// separately for each call.
        /// </summary>
        private async Task InitAccounts()
        {
            IsBusy = true;

            PopulateAccounts(_loanProductTypeText, (await _localCacheHelper.GetBorrowingResponseDataModelAsync()).Loans);
            PopulateAccounts(_creditProductTypeText, (await _localCacheHelper.GetBorrowingResponseDataModelAsync()).CreditCards);

            IsBusy = false;
        }
        
        private void PopulateAccounts(string productType, List<BorrowAccount> accounts)
        {
            // The balance visibility for a product type comes from the cached entry whose
            // AccountId is the literal "Plan". If there is no such entry, balances are hidden.
            var savedBalanceVisibility = _localCacheHelper.GetAggregatedAccountsBalanceVisibilityState();
            var isBalanceVisible = savedBalanceVisibility.FirstOrDefault(x => x.AccountId == "Plan" && x.ProductType == productType);
            var isVisible = isBalanceVisible != null && isBalanceVisible.IsVisible;

            // Uses string.Equals, which is an ordinal, case-sensitive match. This local shadows
            // the filteredAccounts field.
            var filteredAccounts = accounts.Where(x => x.AccountType.Equals(productType)).ToList();

            // Any productType other than the loan label sets the credit card flag.
            if (productType == _loanProductTypeText)
            {
                AreThereLoanAccounts = filteredAccounts.Count > 0;
            }
            else
            {
                AreThereCreditCardAccounts = filteredAccounts.Count > 0;
            }

            foreach (var account in filteredAccounts)
            {
                var accountInfo = new AccountInfo
                {
                    AccountNumber = account.MaskedAccountNumber,
                    AccountBalance = account.CurrentBalance.ToString("C2"),
                    ProductType = productType,
                    BalanceVisibility = isVisible,
                    AccountId = account.Id,
                    Logo = account.LogoUrl,
                    LogoBackgroundColor = account.LogoBackgroundColor,
                    Nickname = account.Nickname
                };

                // Only the last account of this product type hides its divider. For example, with
                // three accounts only the one at index 2 gets DividerVisibility false. IndexOf
                // returns the first element equal to the account.
                if (filteredAccounts.IndexOf(account) == filteredAccounts.Count - 1)
                {
                    accountInfo.DividerVisibility = false;
                }

                // The helper gets a two-item list: an aggregated account type and the AccountInfo.
                // The type is chosen case-insensitively, so "CreditCards" lowercases to
                // "creditcards" and maps to MoneyProviders, while any other type maps to
                // MoneyManagers.
                var planAccount = _planAccountTileHelper.GetPlanAccountFromAccountList(new List<object>
                {
                    new List<string>{ "loans", "creditcards" }.Contains(account.AccountType.ToLowerInvariant()) ? AggregatedAccountsType.MoneyProviders : AggregatedAccountsType.MoneyManagers,
                    accountInfo,
                });

                // This runs on a background task while the collection is bound to the UI, so each
                // add is queued onto the main thread rather than run inline.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    _accounts.Add(new Account
                    {
                        AccountInfo = new ObservableRangeCollection<AccountInfo> { accountInfo },
                        AccountStatus = GetAccountStatus(planAccount),
                        AccountTapped = accountTappedCommand
                    });
                });
            }

            // Sorting is skipped while a filter is active, which leaves accounts in the order they
            // were added.
            if (!isFiltered)
            {
                SortContainers();
            }
        }

        /// <summary>
        /// An account whose unique request ID is among the cached pending-submit keys reports
        /// UpdateInProgress. Otherwise a None status is promoted to Active and written back onto
        /// the model, and any other status is returned unchanged.
        /// </summary>
        private AccountStatus GetAccountStatus(PlanAccountModel account)
        {
            var pendingSubmitKeys = _localCacheHelper.GetRetrieveAggregatedAccountApiPendingSubmitStateKeys();

            if (pendingSubmitKeys != null)
            {
                var isKeyExists = pendingSubmitKeys.Contains(_aggregatedAccountApiHandler.GetUniqueRequestId(account.RequestId, account.AddAccountParams.institutionNumber));

                if (isKeyExists)
                {
                    return AccountStatus.UpdateInProgress;
                }
            }

            if (account.AccountStatus == AccountStatus.None)
            {
                account.AccountStatus = AccountStatus.Active;
            }

            return account.AccountStatus;
        }

        private void SortContainers()
        {
            // Ranks an account 1 or 2. OrderBy is stable, so accounts with the same rank keep
            // their insertion order.
            double Position(AccountInfo x)
            {
                // A null or unparseable isAccountDetailPage parses as false. When it parses as
                // true, every account gets rank 1, because the counter is a fresh local on each
                // call.
                bool.TryParse(isAccountDetailPage, out bool isFromDetailPage);
                var accountDetailPosition = 0;

                if (isFromDetailPage)
                {
                    accountDetailPosition++;
                    isFromDetailPage = false;
                    return accountDetailPosition;
                }

                // && binds tighter than ||. Rank 1 goes to a daily interval with a visible,
                // non-empty balance, or to a non-daily interval whose percent differs from the
                // text of _zeroText and whose last amount is not _emptyAmount.
                if (networthInterval == NetworthInterval.Daily && x.BalanceVisibility &&
                    !x.BalanceAmount.Equals(_emptyAmount) ||
                    networthInterval != NetworthInterval.Daily &&
                    !x.LastBalancePerc.Equals(_zeroText.ToString()) &&
                    !x.LastBalanceAmount.Equals(_emptyAmount))
                {
                    return 1;
                }

                return 2;
            }

            // ToList materialises the sorted order before ReplaceRange swaps the contents, because
            // the ordering enumerates the same _accounts being replaced.
            _accounts.ReplaceRange(_accounts.OrderBy(x => Position(x.AccountInfo.FirstOrDefault())).ToList());
        }

        /// <summary>
        /// The handler is async void, so exceptions from the awaited FastLink processing are caught
        /// and logged here rather than reaching the caller.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // The method acts only when the query contains the key named by
                // NavigationParameterType.Key.
                if (query.TryGetValue(NavigationParameterType.Key.ToString(), out var value))
                {
                    var fastLinkReturnData = await _fastLinkNavigationService.ProcessReturnedFastLink(value);

                    if (fastLinkReturnData != null)
                    {
                        if (fastLinkReturnData.UberTileType.Equals(UberTileType.BorrowingAccountUber))
                        {
                            // Assigning a new collection through SetProperty rebinds the view to
                            // an empty list. The later InitAccounts call fills this new instance.
                            Accounts = new ObservableRangeCollection<Account>();

                            // The chain runs: cached response, merged with the FastLink data, sent
                            // to the API. Only a Success response is saved and reloaded. On any
                            // other status nothing is saved and the tile stays empty.
                            Task.Run(async () =>
                            {
                                var savedBorrowingResponse = await _localCacheHelper.GetBorrowingResponseDataModelAsync();

                                var fastLinkUsedApiResponse =
                                    await _fastLinkHelper.UpdateBorrowingResponseFromFastLinkData(savedBorrowingResponse, fastLinkReturnData);

                                var updateBorrowingResponse =
                                    await _planBorrowingApiHandler.UpdateBorrowingListResponseAsync(fastLinkUsedApiResponse);

                                if (updateBorrowingResponse.ResponseStatus is RequestResponse.Success)
                                {
                                    await (_localCacheHelper.AppendOrUpdateBorrowingResponseDataModelAsync(
                                        updateBorrowingResponse.Response));

                                    await InitAccounts();
                                }
                            });

                            // Raised as soon as the reload task is queued, without waiting for it.
                            NotifyLoadApiDataAsyncHasFinished?.Invoke(this, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are only written to debug output, and the tile keeps whatever state it
                // had reached.
                Debug.WriteLine("BorrowingAccountUberTileViewModel.ApplyQueryAttributes: {0}", e);
            }
        }
    }
}
