/*
 * Drives a screen that lists the user's cached accounts grouped by account type and lets the user
 * tick which entries a filter covers. Each time the page appears, the cached account response is
 * read from local storage, or the user is sent to login if there is none. Ticks are then set from
 * the app-wide FilterManager and the optional AggregatedAccountsIds, accounts are ordered by
 * balance if requested, and added-account groups are published ahead of not-added ones.
 * SelectUnselectCommand toggles single entries while keeping at least one ticked, and updates the
 * select-all and see-results flags against the static totalAccounts count. On leaving, a full
 * selection is treated as no filter and the sort option is reset, while ApplyQueryAttributes
 * separately routes back or onward from a numeric page value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class FilterAccountsViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private readonly IAppContainer _appContainer;
        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        private readonly IFastLinkNavigationService _fastLinkNavigationService;
        private readonly IFastLinkHelper _fastLinkHelper;

        /// <summary>
        /// Static, so this count is shared by every instance of the view model. It is set in
        /// SortAndCheckFilteredAccounts and OnDisappearing and compared with the number of ticked
        /// entries to decide the select-all state.
        /// </summary>
        public static int totalAccounts = 0;
        /// <summary>
        /// Counts ticked entries. It goes up for each entry the filter marks selected while the
        /// list loads, and in SelectIfAggregated. After a deselection it is set to 0 or to
        /// totalAccounts.
        /// </summary>
        private int allAccountsCount = 0;
        private ObservableCollection<AccountsGroupedCollection> _accountsCollection;
        private bool _selectUnselectAllAccounts;
        private bool _seeResultsVisibility;
        private Command<object> _checkBoxCommand;
        private Command<object> _selectUnselectCommand;
        private ICommand _seeResultsCommand;
        /// <summary>
        /// When non-empty, this decides both which cached accounts are shown and their order,
        /// because the list is rebuilt in the order of these ids.
        /// </summary>
        public List<long> AggregatedAccountsIds = new List<long>();
        private ICommand _restoreConnectionCommand;
        #region Command
        public Command<object> CheckBoxCommand { set; get; }
        public Command<object> SelectUnselectCommand { set; get; }
        public ICommand SeeResultsCommand { set; get; }
        #endregion
        public ObservableCollection<AccountsGroupedCollection> AccountsCollection
        {
            set { SetProperty(ref _accountsCollection, value); }
            get { return _accountsCollection; }
        }
        public bool SelectUnselectAllAccounts
        {
            set { SetProperty(ref _selectUnselectAllAccounts, value); }
            get { return _selectUnselectAllAccounts; }
        }
        public bool SeeResultsVisibility
        {
            set { SetProperty(ref _seeResultsVisibility, value); }
            get { return _seeResultsVisibility; }
        }
        public ICommand RestoreConnectionCommand { set; get; }

        /// <summary>
        /// Stores the injected services only. Commands are built in InitializeCommands and data is
        /// loaded in OnAppearing.
        /// </summary>
        public FilterAccountsViewModel
            (INavigationService navigationService,
            IDialogService dialogService,
            ILocalStorageManager localStorageManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILoadingService loadingService,
            IErrorService errorService,
            IResourceManager resourceManager,
            IAppContainer appContainer,
            IAggregatedAccountApiHandler aggregatedAccountApiHandler,
            IFastLinkNavigationService fastLinkNavigationService,
            IFastLinkHelper fastLinkHelper)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _loadingService = loadingService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _appContainer = appContainer;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
        }

        public sealed override void Initialize() { }

        /// <summary>
        /// SelectUnselectCommand and CheckBoxCommand receive the tapped item as their parameter.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SelectUnselectCommand = new Command<object>(SelectUnselectCommandMethod);
            CheckBoxCommand = new Command<object>(CheckBoxCommandMethod);
            // See results keeps the entries ticked and goes back to the filters.
            SeeResultsCommand = new Command(async () => { ApplyFilter(); await _navigationService.GoBackAsync(); });
        }

        public sealed override void OnAppearing()
        {
            // Not awaited. LoadAccountListAsync is async void, so OnAppearing returns before the
            // list is rebuilt.
            LoadAccountListAsync();
        }

        #region Private Method
        private async void LoadAccountListAsync()
        {
            // A missing cached response is treated as a lost session: app state is cleared and the
            // login page is shown instead of an empty list.
            var accountResponse = await _localStorageManager.GetResponseItemAsync<AccountResponseDataModel>();
            if (accountResponse is null)
            {
                _appContainer.CleanAppInstanceOnLogout();
                await _navigationService.NavigateToPageAsync(ViewName.LoginView);
                return;
            }
            var cachedAccounts = accountResponse.AccountResponse.Accounts;
            SortAndCheckFilteredAccounts(cachedAccounts);
        }

        /// <summary>
        /// Marks, orders and groups the accounts, then sets totalAccounts and the two toggle flags
        /// from how many entries end up ticked. If the aggregated-id and filterChecker conditions
        /// are both false, the cached collection is used as it is and its existing IsSelect flags
        /// are kept.
        /// </summary>
        private void SortAndCheckFilteredAccounts(ObservableCollection<Core.Models.Plan.Account> accounts)
        {
            FilterManager filterManager = _appContainer.FilterManager;

            // Sorting accounts by order from API to UI.
            if (AggregatedAccountsIds.Any() || filterManager.filterChecker)
            {
                // Works on a copy so the reordering below leaves the cached collection's order
                // alone. The AccountInfo objects are still shared, so the IsSelect flags set below
                // apply to them too.
                accounts = new ObservableCollection<Core.Models.Plan.Account>(accounts);
                ObservableCollection<Core.Models.Plan.Account> accounts1 = new ObservableCollection<Core.Models.Plan.Account>();
                if(AggregatedAccountsIds.Any())
                {
                    // Accounts whose id is not in AggregatedAccountsIds are left out of the
                    // rebuilt list.
                    foreach (long id in AggregatedAccountsIds)
                        accounts1.Add(accounts.Where(x => x.Id == id).FirstOrDefault());
                }
                else 
                    accounts1 = accounts;
                    
                accounts = accounts1;

                foreach (var account in accounts)
                {
                    foreach (var accountInfo in account.AccountInfo)
                    {
                        // The filter decides each entry's tick, and every ticked entry adds one to
                        // allAccountsCount. Each account re-sorts its entries after their flags
                        // are set.
                        if (filterManager.IsAccountSelected(accountInfo))
                        {
                            accountInfo.IsSelect = true;
                            allAccountsCount++;
                        }
                        else
                            accountInfo.IsSelect = false;
                    }                    
                    account.SortAccountInfo();
                }
            }
            // Sorting by ascending, descending types.
            switch (filterManager.SortType.Option)
            {
                case AccountSortType.TypeValues.BalanceAscending:
                    accounts.Sort((x, y) => x.BalanceAmount > y.BalanceAmount ? 1 : (x.BalanceAmount == y.BalanceAmount ? 0 : -1));
                    break;
                case AccountSortType.TypeValues.BalanceDescending:
                    accounts.Sort((x, y) => x.BalanceAmount < y.BalanceAmount ? 1 : (x.BalanceAmount == y.BalanceAmount ? 0 : -1));
                    break;
            }

            // Establishing the correct variables and showing on screen.
            _accountsCollection = new ObservableCollection<AccountsGroupedCollection>(
                accounts.Where(x => x.AddedAccountAType.Equals("Added Accounts"))
                    .GroupBy(g => g.AccountType).Select(f => new AccountsGroupedCollection(f))
                        .ToList());

            ObservableCollection<AccountsGroupedCollection> accountMissing = new ObservableCollection<AccountsGroupedCollection>(
                accounts.Where(x => x.AddedAccountAType.Equals("Accounts not added"))
                    .GroupBy(g => g.AccountType)
                        .Select(f => new AccountsGroupedCollection(f)).ToList());

            // Not-added groups are appended after all added groups, so an account type found in
            // both shows as two separate groups.
            foreach (var account in accountMissing)
                _accountsCollection.Add(account);

            AccountsCollection = _accountsCollection;
            totalAccounts = accounts.Sum(x => x.AccountInfo.Count());
            // Example: 5 entries with 5 ticked gives the all-selected case. 5 with 0 ticked falls
            // into the reset branch. 5 with 3 ticked leaves both flags as they were.
            var isCheckedAccounts = accounts.Sum(x => x.AccountInfo.Where(x => x.IsSelect).Count());

            if (totalAccounts == isCheckedAccounts)
                SeeResultsVisibility = SelectUnselectAllAccounts = true;
            else if (isCheckedAccounts == 0)
            {
                // No ticked entry leaves no usable filter. The filter is cleared and every entry
                // is shown ticked again, while See results stays hidden.
                filterManager.ClearAccountsFilter();
                SelectUnselectAllAccounts = true;
              SeeResultsVisibility = false;
                foreach (var account in accounts)
                {
                    foreach (var accountInfo in account.AccountInfo)
                    	accountInfo.IsSelect = true;
                    account.SortAccountInfo();
                }

                // Leaving UI account sorted to default.
                FilterManager manager = _appContainer.FilterManager;
                // This load has already been sorted, so resetting the option only affects later
                // loads.
                manager.SortType.Option = AccountSortType.TypeValues.Default;
            }

            AccountsCollection = _accountsCollection;
            totalAccounts = accounts.Where(x => !x.AddedAccountAType.Equals("Accounts not added")).Sum(x => x.AccountInfo.Count());
            // The total is widened to include not-added accounts, which the line above leaves out.
            totalAccounts += accountMissing.Sum(x => x.AccountInfo.Count());
            NotifyPropertyChanged();
        }

        /// <summary>
        /// Toggles one entry's tick. obj may be an AccountInfo, or an Account whose first
        /// AccountInfo is used. Any other value falls back to a new AccountInfo.
        /// </summary>
        private void SelectUnselectCommandMethod(object obj)
        {
            var accounts = AccountsCollection.SelectMany(x => x).Select(f => f);
            var accountsNotAdded = AccountsCollection.SelectMany(x => x).Where(z => z.AddedAccountAType == AccountAType.AccountAggregationType.NotAdded.ToString())
                .SelectMany(x => x.AccountInfo).Select(f => f).ToList();
            // This query is deferred, so every Count() below re-reads the current IsSelect flags.
            // Counts taken after the toggle already reflect it.
            var accountsIsSelect = accounts.SelectMany(x => x.AccountInfo).Where(x => x.IsSelect);
            AccountInfo account = new AccountInfo();
            if (obj is AccountInfo)
            {
                account = obj as AccountInfo;
                // For an AccountInfo parameter, the select-all flag is refreshed from the state
                // before the toggle. It is set again at the end of the method.
                SelectUnselectAllAccounts = accountsIsSelect.Count() == totalAccounts;
            }

            if (obj is Core.Models.Plan.Account accountType)
                account = accountType.AccountInfo.FirstOrDefault();
            // Entries of not-added accounts cannot be toggled.
            if (accountsNotAdded.Any(x => x.Id == account.Id))
                return;
            else if ((accountsIsSelect.Count() - 1) > 0 && account.IsSelect)
            {
                // A tapped entry can only be cleared while at least two are ticked. With 3 ticked,
                // 3 - 1 = 2 > 0, so it is cleared. With 1 ticked, 0 > 0 fails and the else branch
                // keeps it ticked.
                accountsIsSelect = accountsIsSelect.Where(x => x.Id != account.Id);
                account.IsSelect = false;
                if (accountsIsSelect.Count() == 0)
                    allAccountsCount = 0;
                else if ((accountsIsSelect.Count() == totalAccounts))
                    allAccountsCount = totalAccounts;
            }
            else
            {
                // Reached for an unticked entry, or for the only ticked one, which stays ticked.
                account.IsSelect = true;
                AttachCountValueForToolBox(account);
            }

            SelectUnselectAllAccounts = accountsIsSelect.Count() == totalAccounts;
            // See results shows whenever at least one entry is ticked after the toggle.
            SeeResultsVisibility = (accountsIsSelect.Count() >= 1);
        }

        /// <summary>
        /// Expands or collapses an account row. Parameters that are not an Account are ignored.
        /// </summary>
        private void CheckBoxCommandMethod(object obj)
        {
            if (obj is Core.Models.Plan.Account accountType)
                accountType.IsExpand = !accountType.IsExpand;
        }

        /// <summary>
        /// A selection covering every entry is treated as no filter. The filter is cleared, and
        /// totalAccounts is recounted from the grouped list on screen while every entry is
        /// re-ticked and re-sorted.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            if (AccountsCollection is not null && (AccountsCollection.SelectMany(x => x).SelectMany(x => x.AccountInfo).Where(x => x.IsSelect).Count() == totalAccounts))
                if (_appContainer.FilterManager != null)
                {
                    _appContainer.FilterManager.ClearAccountsFilter();
                    SelectUnselectAllAccounts = true;
                    SeeResultsVisibility = false;
                    totalAccounts = 0;
                    foreach (AccountsGroupedCollection accounts in AccountsCollection.ToList())
                    {
                        if (accounts.Count > 0)
                        {
                            foreach (Core.Models.Plan.Account account in accounts.ToList())
                            {
                                if (account.AccountInfo.Count > 0)
                                {
                                    totalAccounts += account.AccountInfo.Count;
                                    foreach (AccountInfo accountInfo in account.AccountInfo.ToList())
                                    {
                                        accountInfo.IsSelect = true;
                                    }
                                    account.SortAccountInfo();
                                }
                            }
                        }
                    }
                }

            // Leaving UI account sorted to default.
            FilterManager manager = _appContainer.FilterManager;
            // Runs on every exit, whether or not the filter was cleared.
            manager.SortType.Option = AccountSortType.TypeValues.Default;
        }
        #endregion
        #region Command Methods

        #endregion

        #region IQueryAttributable Methods
        /// <inheritdoc />
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Query values arrive as strings. A null query, or a Value that is not an integer,
            // shows the default error alert.
            if (query is not null)
            {
                string isAddAccounts = null;
                //Set false as default when not passed
                bool isRestoreConnectionState = false;
                query.TryGetValue(QueryStringConstants.Value, out var value);
                query.TryGetValue(QueryStringConstants.IsAddAccounts, out isAddAccounts);
                query.TryGetValue(QueryStringConstants.IsRestoreConnectionStatus, out string isRestoreConnectionStatus);
                if (isRestoreConnectionStatus is not null)
                {
                    // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                    // FormatException for any other text.
                    isRestoreConnectionState = Convert.ToBoolean(isRestoreConnectionStatus);
                }

                // Example: Value "0" with neither IsAddAccounts nor a true restore flag goes back
                // and shows the generic partners error. "0" with IsAddAccounts present only goes
                // back. A non-zero number is cast to ViewName and that page is opened.
                if (int.TryParse(value, out var page))
                {
                    // Set for any integer page value, before either branch runs.
                    _fastLinkNavigationService.IsFilterAccountViaFilterBanner = true;
                    if (page == 0)
                    {
                        await _loadingService.LoadingAsync(async () =>
                        {
                            await _navigationService.GoBackAsync();
                            if (isAddAccounts is null && isRestoreConnectionState is false)
                                await _dialogService.ShowAlert(_resourceManager.GetMessageStringByKey(MLResource.ErrorGeneric_Partners));
                        }, LoaderMessageBox.Standard);
                    }
                    else
                    {
                        // The cast does not check that the number matches a defined ViewName
                        // member.
                        ViewName viewName = (ViewName)page;
                        await _navigationService.NavigateToPageAsync(viewName);
                    }
                }
                else
                {
                    await _errorService.ShowDefaultErrorAlert();
                }
            }
            else
            {
                await _errorService.ShowDefaultErrorAlert();
            }
        }
        #endregion

        /// <summary>
        /// Ticks f once for each matching id in AggregatedAccountsIds and adds one to
        /// allAccountsCount per match, so a repeated id counts twice. Entries with no matching id
        /// are left unchanged.
        /// </summary>
        private void SelectIfAggregated(AccountInfo f) { foreach (var a in AggregatedAccountsIds) { if (a == f.Id) { f.IsSelect = true; allAccountsCount++; } } }
    }
}
