/*
 * View model for an accounts tile that lists a user's savings, investment, managed portfolio and
 * RIA accounts in a collapsible section. RefreshContent fetches the aggregation response and the
 * managed portfolio list, keeps them in fields and writes a combined model to local storage.
 * LoadData walks such a response, passes each eligible account to the plan account tile helper,
 * counts the ones the helper returns, then sorts and opens or closes the list and picks a footer
 * label. TappedAccountCommandMethod reads the stored model back, computes balance totals, copies
 * balances into the filter menu's selected entries, publishes the totals through static strings
 * and navigates. Init has to run first because it creates the Accounts collection that the later
 * steps read.
 */
using Jalvitor.Udb.Models.AccountAggregation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Account = Jalvitor.Udb.Mobile.Core.Models.Plan.Account;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class SavingsAndInvestUberTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IPlanSavingAndInvestingApiHandler _planSavingAndInvestingApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IRIAOrganizationHelper _riaOrganizationHelper;

        /// <summary>
        /// Bound account list; SortAccountTypes swaps in a new collection instead of reordering
        /// this one, so the property setter fires for the whole list.
        /// </summary>
        private ObservableCollection<Account> _accounts;
        private string _footerText;
        private string _footerIcon;
        private bool _separatorLineVisibility;
        /// <summary>
        /// Static, so the value is shared by every instance of this tile rather than held per tile.
        /// </summary>
        public static List<long> AggregatedAccountsIds;
        /// <summary>
        /// Account numbers listed here are dropped from the aggregation response before LoadData
        /// counts anything; an empty or null list filters nothing.
        /// </summary>
        public static List<string> FilteredAccountNumbers;
        private bool _isAccountsExpanded;
        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        private readonly IFastLinkNavigationService _fastLinkNavigationService;
        private readonly IFastLinkHelper _fastLinkHelper;
        private readonly ILoadingService _loadingService;
        private readonly IPlanAccountTileHelper _planAccountTileHelper;
        /// <summary>
        /// Set by RefreshContent and read by LoadData; a refresh that gets no aggregation response
        /// leaves the previous list in place.
        /// </summary>
        private List<ManagedPortfolioAccount> _managedPortfolioAccounts;
        private SavingInvestAccountResponse _savingInvestAccountResponse;

        /// <summary>
        /// Totals written as strings by TappedAccountCommandMethod just before navigation, so
        /// readers see the figures from the most recent tap.
        /// </summary>
        public static string FilterAccountSavingTotalBalance = null;
        public static string FilterAccountInvestmentTotalBalance = null;
        public static string FilterAccountRetirementTotalBalance = null;

        private Command<object> tapGestureCommand;
        private ICommand restoreConnectionCommand;
        private ICommand _accountTappedCommand;
        /// <summary>
        /// Init points this at RefreshContent on the instance that ran Init; being static, the
        /// latest Init decides which tile gets refreshed.
        /// </summary>
        public static Action ForceRefreshAction;

        /// <summary>
        /// Each label is looked up through the resource manager on every read, not cached.
        /// </summary>
        private string SavingsText => _resourceManager.GetStringByKey("Overview.TileSavings");
        private string InvestmentsText => _resourceManager.GetStringByKey("Overview.TileInvestments");
        private string ManagedPortfoliosText => _resourceManager.GetStringByKey("Overview.TileManagedPortfolios");
        private string JalvitorInvestText => _resourceManager.GetStringByKey("Overview.TileJalvitorInvest");

        public bool SeparatorLineVisibility
        {
            get => _separatorLineVisibility;
            set => SetProperty(ref _separatorLineVisibility, value);
        }

        public string FooterIcon
        {
            get => _footerIcon;
            set => SetProperty(ref _footerIcon, value);
        }

        public string FooterText
        {
            get => _footerText;
            set => SetProperty(ref _footerText, value);
        }

        public ObservableCollection<Account> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        public bool IsAccountsExpanded
        {
            get => _isAccountsExpanded;
            set => SetProperty(ref _isAccountsExpanded, value);
        }

        public Command<object> TapGestureCommand
        {
            get => tapGestureCommand;
            set => SetProperty(ref tapGestureCommand, value);
        }

        public ICommand RestoreConnectionCommand
        {
            get => restoreConnectionCommand;
            set => SetProperty(ref restoreConnectionCommand, value);
        }

        /// <summary>
        /// Write-only; the command is kept in _accountTappedCommand and has no getter.
        /// </summary>
        public ICommand AccountTappedCommand
        {
            set => SetProperty(ref _accountTappedCommand, value);
        }

        /// <summary>
        /// Only stores the injected services; the account collection and the commands are created
        /// later in Init.
        /// </summary>
        public SavingsAndInvestUberTileViewModel(
            ILayoutManager layoutManager,
            IPlanSavingAndInvestingApiHandler planSavingAndInvestingApiHandler,
            ILocalStorageManager localStorageManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IResourceManager resourceManager,
            ILocalCacheHelper localCacheHelper,
            IAggregatedAccountApiHandler aggregatedAccountApiHandler,
            IFastLinkNavigationService fastLinkNavigationService,
            IFastLinkHelper fastLinkHelper,
            ILoadingService loadingService,
            IPlanAccountTileHelper planAccountTileHelper,
            IRIAOrganizationHelper rIAOrganizationHelper)
        {
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
            _loadingService = loadingService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _planSavingAndInvestingApiHandler = planSavingAndInvestingApiHandler;
            _layoutManager = layoutManager;
            _localStorageManager = localStorageManager;
            _localCacheHelper = localCacheHelper;
            _resourceManager = resourceManager;
            _planAccountTileHelper = planAccountTileHelper;
            _riaOrganizationHelper = rIAOrganizationHelper;
        }

        public override sealed void Init()
        {
            // Creating the collection first matters: LoadData checks _accounts.Count and
            // SortAccountTypes enumerates _accounts, and both would fail on a null collection.
            InitAccountsCollection();
            TapGestureCommand = new Command<object>(TappedGestureCommandMethod);
            RestoreConnectionCommand = new Command(RestoreConnectionMethod);
            AccountTappedCommand = new Command(AccountTapMethod);
            // The lambda wraps the Task-returning refresh so it fits a plain Action; callers
            // cannot await it or see its result.
            ForceRefreshAction = async () => { await RefreshContent(); };
        }

        public ILayoutManager LayoutManager => _layoutManager;

        private void InitAccountsCollection()
        {
            Accounts = new ObservableCollection<Account>();
        }

        /// <summary>
        /// Counts are kept per category for the footer label only; the accounts themselves are
        /// handled by the plan account tile helper.
        /// </summary>
        private async void LoadData(SavingInvestAccountResponse savingInvestAccountResponse)
        {
            var savingsCount = 0;
            var investmentCount = 0;
            var managedPortfoliosCount = 0;
            var jalvitorInvestOrRIACount = 0;

            // Null-conditional steps give a null list when the response or its Accounts is null,
            // and the loop below is then skipped.
            var infoFilteredAccounts = savingInvestAccountResponse?.Accounts?.ToList();

            // Excludes accounts whose number appears in the shared filter list; for example, with
            // two accounts and one filtered number, only one is processed.
            if (FilteredAccountNumbers?.Any() == true)
            {
                infoFilteredAccounts = infoFilteredAccounts?.Where(x => !FilteredAccountNumbers.Contains(x.AccountNumber))
                    .ToList();
            }

           if (infoFilteredAccounts != null)
           {
               foreach (var accountInfo in infoFilteredAccounts)
                {
                    // Managed portfolios and RIA products are skipped here because the two later
                    // loops handle them through the bank-account helper call.
                    if (accountInfo.AccountIsManagedPortfolio == false && accountInfo.AccountProductType != AccountProductType.RIA)
                    {
                        // An account is counted only when the helper returns a non-null result, so
                        // accounts the helper rejects change no count.
                        var aggregatedAccount = await _planAccountTileHelper.AddUdbAccountById((long)accountInfo.UdbAccountId);

                        if (aggregatedAccount != null)
                        {
                            // The outer if has no braces, so the inner if-else is its whole body:
                            // an account in the Savings or CD group counts only when its type is
                            // CD, Savings or Money_Market, and any other type there adds nothing.
                            if (accountInfo.AccountProductGroup == AccountProductType.Savings ||
                                accountInfo.AccountProductGroup == AccountProductType.CD)
                                if (accountInfo.AccountType == AccountProductType.CD)
                                {
                                    savingsCount++;
                                }
                                else if (accountInfo.AccountType == AccountProductType.Savings
                                         || accountInfo.AccountType == AccountProductType.Money_Market)
                                {
                                    savingsCount++;
                                }

                            // Investment is checked separately from the savings groups, so an
                            // account whose group is Investment adds to this count alone.
                            if (accountInfo.AccountProductGroup == AccountProductType.Investment)
                            {
                                investmentCount++;
                            }
                        }
                    }
                }
            }

            // Uses the list saved by RefreshContent rather than the response passed in, so it
            // reflects the last successful refresh.
            if (_managedPortfolioAccounts != null)
            {
                foreach (var accountInfo in _managedPortfolioAccounts)
                {
                    var account = await _planAccountTileHelper.AddUdbBankAccountById(accountInfo.UdbAccountId);

                    if (account != null)
                    {
                        managedPortfoliosCount++;
                    }
                }
            }

            // RIA accounts come from their own list in the response and are not filtered by
            // FilteredAccountNumbers.
            if (savingInvestAccountResponse?.RIAAccounts?.Any() == true)
            {
                foreach (var accountInfo in savingInvestAccountResponse.RIAAccounts)
                {
                    var account = await _planAccountTileHelper.AddUdbBankAccountById((long)accountInfo.UdbAccountId);

                    if (account != null)
                    {
                        jalvitorInvestOrRIACount++;
                    }
                }
            }

            // Tests the collection as it stands after the helper calls: an empty list closes the
            // section, otherwise it is sorted and expanded.
            if (_accounts.Count == 0)
            {
                CloseAccountSection();
            }
            else
            {
                SortAccountTypes();
                OpenAccountSection();
            }

            // The first category with more than one account wins, in the order savings,
            // investments, managed portfolios, Jalvitor Invest; with one savings and three
            // investments the label is InvestmentsText, and with at most one in each it is empty.
            FooterText = savingsCount > 1 ? SavingsText :
                investmentCount > 1 ? InvestmentsText :
                managedPortfoliosCount > 1 ? ManagedPortfoliosText :
                jalvitorInvestOrRIACount > 1 ? JalvitorInvestText : "";
        }

        /// <summary>
        /// Toggles the section based on its current expanded state; the argument is not used.
        /// </summary>
        private void TappedGestureCommandMethod(object obj)
        {
            if (_isAccountsExpanded)
            {
                CloseAccountSection();
            }
            else
            {
                OpenAccountSection();
            }
        }

        /// <summary>
        /// isFirstTime picks a plain layout update; every other call also refreshes the scroll
        /// view.
        /// </summary>
        private void CloseAccountSection(bool isFirstTime = false)
        {
            SeparatorLineVisibility = false;
            FooterIcon = "chevronDown.png";
            IsAccountsExpanded = false;
            if (isFirstTime)
            {
                UpdateLayout();
            }
            else
            {
                UpdateLayoutAndRefreshScrollView();
            }
        }

        /// <summary>
        /// Always refreshes the scroll view, since opening grows the tile.
        /// </summary>
        private void OpenAccountSection()
        {
            SeparatorLineVisibility = true;
            FooterIcon = "chevronUp.png";
            IsAccountsExpanded = true;
            UpdateLayoutAndRefreshScrollView();
        }

        /// <summary>
        /// OrderBy is stable, so accounts of the same type keep their existing relative order;
        /// types outside the four listed rank 5 and go last.
        /// </summary>
        private void SortAccountTypes()
        {
            var sortedAccounts = _accounts.OrderBy(account =>
            {
                return account.AccountType switch
                {
                    AccountTypes.Saving => 1,
                    AccountTypes.Investment => 2,
                    AccountTypes.ManagedPortfolio => 3,
                    AccountTypes.JalvitorInvest => 4,
                    _ => 5
                };
            }).ToList();

            Accounts = new ObservableCollection<Account>(sortedAccounts);
        }

        /// <summary>
        /// Returns true whether or not data arrived; callers cannot tell a failed fetch from a good
        /// one by the result.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> RefreshContent(System.Threading.CancellationToken cancellationToken = default)
        {
            // The request path carries UdbUserId; the response is kept in a field even when null.
            _savingInvestAccountResponse = await _planSavingAndInvestingApiHandler.Get<SavingInvestAccountResponse>($"AccountAggregator/Aggregations/{UdbUserId}", null, cancellationToken);
            // When the aggregation response is null, the managed portfolio fetch and the cache
            // write are skipped, so the stored model keeps its previous contents.
            if (_savingInvestAccountResponse != null)
            {
                _managedPortfolioAccounts = await _planSavingAndInvestingApiHandler.Get<List<ManagedPortfolioAccount>>($"AccountAggregator/ManagedPortfolio", null, cancellationToken);
                // The stored model bundles the aggregation response, the managed portfolio list
                // and the current RIA organization items so they can be read back together.
                var cachedResponse = new SavingInvestAccountsResponseDataModel(_savingInvestAccountResponse, _managedPortfolioAccounts, _riaOrganizationHelper.RiaOrgItems);
                await _localStorageManager.SetAsync<SavingInvestAccountsResponseDataModel>(_localStorageKeyHandler.SavingInvestAccounts, cachedResponse);
            }
            return await System.Threading.Tasks.Task.FromResult(true);
        }

        private async System.Threading.Tasks.Task TappedAccountCommandMethod()
        {
            try
            {
                await _loadingService.ShowLoading();

                // Reads the model written by RefreshContent, so the figures below match the last
                // successful refresh, not live data.
                var cachedResponse = await _localStorageManager.GetAsync<SavingInvestAccountsResponseDataModel>(_localStorageKeyHandler.SavingInvestAccounts);

                // Savings total takes non-managed accounts in the Savings group, leaves out CD and
                // Money_Market types and treats a null balance as 0; balances 100, null and a
                // Money_Market 50 give 100.
                var savingTotal = cachedResponse.Accounts.Where(x => x.AccountIsManagedPortfolio == false)
                    .Where(x => x.AccountProductGroup == AccountProductType.Savings)
                    .Where(x => x.AccountType != AccountProductType.CD &&
                                x.AccountType != AccountProductType.Money_Market)
                    .Sum(x => x.AvailableBalance ?? 0);

                // Investment total uses the whole Investment group with no type filter.
                var investmentTotal = cachedResponse.Accounts.Where(x => x.AccountIsManagedPortfolio == false)
                    .Where(x => x.AccountProductGroup == AccountProductType.Investment).Sum(x => x.AvailableBalance ?? 0);

                // Retirement total matches on account type, not on product group, so it can
                // include accounts also counted in the savings or investment totals.
                var retirementTotal = cachedResponse.Accounts.Where(x => x.AccountIsManagedPortfolio == false)
                    .Where(x => x.AccountType == AccountProductType.Retirement_Accounts)
                    .Sum(x => x.AvailableBalance ?? 0);

                // Copies the latest balances into the filter menu's selected entries, matched by
                // account number ignoring case.
                foreach (var coreResponseAccount in cachedResponse.Accounts)
                {
                    var coreAccountBalance = coreResponseAccount.AvailableBalance;

                    // For a managed portfolio already selected in the filter menu, that entry's
                    // last balance replaces the response balance for the updates below.
                    if (coreResponseAccount.AccountIsManagedPortfolio == true)
                    {
                        var managedPortfoliosFilterSelectedAccount = FilterAccountsMenu.ManagedPortoliosSelectedAccounts?.FirstOrDefault((item) =>
                                                                  string.Compare(item.Account.AccountNumber, coreResponseAccount.AccountNumber, System.StringComparison.OrdinalIgnoreCase) == 0);

                        if (managedPortfoliosFilterSelectedAccount != null)
                        {
                            coreAccountBalance = managedPortfoliosFilterSelectedAccount.LastAccountBalance;
                        }
                    }

                    // Accounts in the Savings or CD group update matching entries in both the
                    // savings and the investments selections.
                    if (coreResponseAccount.AccountProductGroup == AccountProductType.Savings ||
                        coreResponseAccount.AccountProductGroup == AccountProductType.CD)
                    {
                        var saveAccount =
                            FilterAccountsMenu.SavingsSelectedAccounts.FirstOrDefault((item) =>
                                   string.Compare(item.Account.AccountNumber, coreResponseAccount.AccountNumber, StringComparison.OrdinalIgnoreCase) == 0);

                        if (saveAccount != null)
                        {
                            saveAccount.LastAccountBalance = coreAccountBalance;
                        }

                        var investAccount =
                            FilterAccountsMenu.InvestmentsSelectedAccounts.FirstOrDefault((item) =>
                                   string.Compare(item.Account.AccountNumber, coreResponseAccount.AccountNumber, StringComparison.OrdinalIgnoreCase) == 0);

                        if (investAccount != null)
                        {
                            investAccount.LastAccountBalance = coreAccountBalance;
                        }
                    }

                    // Investment-group accounts update only the investments selection.
                    if (coreResponseAccount.AccountProductGroup == AccountProductType.Investment)
                    {
                        var investAccount =
                            FilterAccountsMenu.InvestmentsSelectedAccounts.FirstOrDefault((item) =>
                                   string.Compare(item.Account.AccountNumber, coreResponseAccount.AccountNumber, System.StringComparison.OrdinalIgnoreCase) == 0);

                        if (investAccount != null)
                        {
                            investAccount.LastAccountBalance = coreAccountBalance;
                        }
                    }
                }

                // Totals are stored with default decimal-to-string formatting; any display
                // formatting happens where they are read.
                FilterAccountSavingTotalBalance = savingTotal.ToString();
                FilterAccountInvestmentTotalBalance = investmentTotal.ToString();
                FilterAccountRetirementTotalBalance = retirementTotal.ToString();
                // Navigation happens only after the totals and balances are in place, so the next
                // page sees current values.
                await _fastLinkNavigationService.PushWrapper(_fastLinkHelper.GotoFinancialActivityPageWrapper(retryOperationService));
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing cached model, goes to the shared exception
                // handler instead of escaping the command.
                await HandleExceptionAsync(ex);
            }
            finally
            {
                // Runs on success and on failure, so the loading indicator shown at the start is
                // always hidden.
                await _loadingService.HideLoading();
            }
        }

    }
}
