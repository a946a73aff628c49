/*
 * Lets the user choose which accounts to filter by, starting from two cached account lists, and
 * returns that choice to the page that opened it. ApplyQueryAttributes takes the previous choice
 * from the navigation query as JSON strings. LoadAccountListAsync then reads the primary accounts
 * under the key Initialize stored, sorts them and restores that choice, merges in the aggregated
 * accounts by owner, and groups everything by bank name into AccountsCollection. The checkbox and
 * select-all commands change IsSelected flags and recompute whether See Results shows and Close is
 * enabled. See Results sends the selected servicing numbers and AggregatedAccountsIds back as
 * JSON, while Close pops with no parameters. AggregatedAccountsIds is shared state that loading,
 * select-all and GoBack each read or replace.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Newtonsoft.Json;

using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Extensions;
using AccountStatus = Jalvitor.Udb.Models.Enums.AccountStatus;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Implementing IQueryAttributable means Shell navigation delivers the query to
    /// ApplyQueryAttributes, and that call is what starts loading.
    /// </summary>
    public sealed class FilterPageViewModel : BaseViewModel, Xamarin.Forms.IQueryAttributable
    {
        //Services
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly INavigationService _navigationService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        private readonly IAppContainer _appContainer;


        private ObservableCollection<Account> _accounts;
        private readonly IPlanNetWorthApiHandler _planNetWorthApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        private readonly IFastLinkNavigationService _fastLinkNavigationService;
        private readonly IFastLinkHelper _fastLinkHelper;
        /// <summary>
        /// Cache key of the primary account list that LoadAccountListAsync reads; it stays null
        /// until Initialize runs.
        /// </summary>
        private string _accountCacheKey;

        private Xamarin.Forms.Command<object> _checkBoxCommand;
        private Xamarin.Forms.Command<object> _selectUnselectCommand;
        private System.Windows.Input.ICommand _closeCommand;
        private System.Windows.Input.ICommand _seeResultsCommand;
        private System.Windows.Input.ICommand _restoreConnectionCommand;
        private NetworthAccountUberTileViewModel _netWorthAccountUberTileViewModel;
        /// <summary>
        /// Raw JSON of the previous choice as received from the query; null means the opener passed
        /// none, and SortAndCheckFilteredAccounts then restores nothing from it.
        /// </summary>
        private string _accountNumbersJsonOnLoad;
        private string _aggAccountIdsJsonOnLoad;

        /// <summary>
        /// Loading fills these ids only when the list is empty, restoring from the query appends to
        /// them, select-all and clear replace them, and GoBack serializes whatever they hold at
        /// that moment.
        /// </summary>
        public System.Collections.Generic.List<long> AggregatedAccountsIds;
        /// <summary>
        /// Replaced as a whole by the deserialized AccountNumbersJsonOnLoad list; holds the
        /// servicing account numbers that were restored as selected.
        /// </summary>
        public System.Collections.Generic.List<string> FilteredAccountNumbers;

        public Xamarin.Forms.Command<object> CheckBoxCommand
        {
            get => _checkBoxCommand;
            set => SetProperty(ref _checkBoxCommand, value);
        }


        public Xamarin.Forms.Command<object> SelectUnselectCommand
        {
            get => _selectUnselectCommand;
            set => SetProperty(ref _selectUnselectCommand, value);
        }


        public System.Windows.Input.ICommand CloseCommand
        {
            get => _closeCommand;
            set => SetProperty(ref _closeCommand, value);
        }


        public System.Windows.Input.ICommand SeeResultsCommand
        {
            get => _seeResultsCommand;
            set => SetProperty(ref _seeResultsCommand, value);
        }


        public System.Windows.Input.ICommand RestoreConnectionCommand
        {
            get => _restoreConnectionCommand;
            set => SetProperty(ref _restoreConnectionCommand, value);
        }


        public NetworthAccountUberTileViewModel NetWorthAccountUberTileViewModel
        {
            get => _netWorthAccountUberTileViewModel;
            set => SetProperty(ref _netWorthAccountUberTileViewModel, value);
        }

        public SavingInvestingChartTileViewModel SavingInvestingChartTileViewModel { get; set; }

        public SavingsAndInvestUberTileViewModel SavingsAndInvestUberTileViewModel { get; set; }

        private bool _selectUnselectAllAccounts;

        private bool _seeResultsVisibility;

        private bool _closeEnabled;

        public bool CloseEnabled
        {
            get => _closeEnabled;
            set => SetProperty(ref _closeEnabled, value);
        }

        private ObservableCollection<AccountsGroupedCollection> _accountsCollection;

        public ObservableCollection<AccountsGroupedCollection> AccountsCollection
        {
            get => _accountsCollection;
            set => SetProperty(ref _accountsCollection, value);
        }

        int allAccountsCount = 0;

        /// <summary>
        /// The Select path and UpdateSelectButtonState set this to true when every item is
        /// selected, while CheckBoxCommandMethod sets it to true while any item is still
        /// unselected.
        /// </summary>
        public bool SelectUnselectAllAccounts
        {
            get => _selectUnselectAllAccounts;
            set => SetProperty(ref _selectUnselectAllAccounts, value);
        }

        public bool SeeResultsVisibility
        {
            get => _seeResultsVisibility;
            set => SetProperty(ref _seeResultsVisibility, value);
        }

        bool _isFiltered;

        public FilterPageViewModel(
            INavigationService navigationService,
            ILocalStorageManager localStorageManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IDialogService dialogService,
            ILoadingService loadingService,
            ILayoutManager layoutManager,
            IPlanNetWorthApiHandler planAccountsApiHandler,
            IAppContainer appContainer,
            IAggregatedAccountApiHandler aggregatedAccountApiHandler,
            IFastLinkNavigationService fastLinkNavigationService,
            IFastLinkHelper fastLinkHelper)
        {
            // Both lists start empty rather than null, because LoadAccountListAsync tests
            // AggregatedAccountsIds.Count and SortAndCheckFilteredAccounts appends to it before
            // anything else assigns it.
            AggregatedAccountsIds = new System.Collections.Generic.List<long>();
            FilteredAccountNumbers = new System.Collections.Generic.List<string>();

            _navigationService = navigationService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _localStorageManager = localStorageManager;
            _dialogService = dialogService;
            _loadingService = loadingService;
            _layoutManager = layoutManager;
            _planNetWorthApiHandler = planAccountsApiHandler;
            _appContainer = appContainer;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
            // Resolved once here; OnAppearing and UpdateTempBalanceVisibility set properties on
            // this same instance.
            NetWorthAccountUberTileViewModel = _appContainer.Resolve<NetworthAccountUberTileViewModel>();
        }

        public sealed override void Initialize()
        {
            base.Initialize();
            // The account key becomes the cache key that ApplyQueryAttributes later passes to
            // LoadAccountListAsync.
            _accountCacheKey = _localStorageKeyHandler.GetAccountKey();
        }

        public sealed override void InitializeCommands()
        {
            CheckBoxCommand = new Command<object>(CheckBoxCommandMethod);
            SelectUnselectCommand = new Command<object>(SelectUnselectCommandMethod);
            // Close pops without parameters, so the opener gets no selection back; See Results
            // goes through GoBack, which does return it.
            CloseCommand = new Xamarin.Forms.Command(CloseCommandAsync);
            SeeResultsCommand = new Xamarin.Forms.Command(GoBack);
            RestoreConnectionCommand = new Xamarin.Forms.Command(() => { });
        }

        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            // Reset on every appearance, so the tile shows all accounts regardless of the update
            // type it held before.
            NetWorthAccountUberTileViewModel.AccountUpdateType = AccountUpdateTypeEnum.ShowAll;
        }

        void LoadAccountListAsync(string key)
        {
            // Null when nothing is cached under the key; the list then holds only aggregated
            // accounts, if any.
            var account = _localStorageManager.GetValue<List<AccountResponseDataModel>>(key);

            var aggregatedAccounts = _localStorageManager
                                     .GetValue<List<AccountResponseDataModel>>(
                                         _localStorageKeyHandler.GetAccountAggregationCacheKey());

            var accountList = new ObservableCollection<Account>();
            if (account != null)
            {
                accountList = _aggregatedAccountApiHandler.GenerateAccountCollection(account);
                // Sorting and restoring the previous choice run on the primary accounts only,
                // before the aggregated ones are merged in, so merged entries are touched by
                // neither step; the UpdateSelectButtonState call inside returns early on a first
                // load because AccountsCollection is still null.
                SortAndCheckFilteredAccounts(accountList);
            }

            if (aggregatedAccounts != null)
            {
                // Fills the ids with every cached aggregated account only when none were restored.
                // For example, AggAccountIdsJsonOnLoad "[7]" leaves [7] here, but without that
                // query value, or when no primary accounts are cached so restoring never ran, the
                // list is empty and becomes all aggregated ids.
                if (AggregatedAccountsIds.Count <= 0)
                {
                    AggregatedAccountsIds = _aggregatedAccountApiHandler.GetAggregatedAccountIds(aggregatedAccounts);
                }

                var aggregatedAccountsList = _aggregatedAccountApiHandler.GenerateOtherAccountCollection(aggregatedAccounts);

                // Merges by BankAccountOwnerId. When the owner is already present, the aggregated
                // entry's AccountInfos are appended to the first entry with that owner; otherwise
                // the entry is added. Primary owner 10 with two infos plus aggregated owner 10
                // with one info gives a single entry with three infos.
                if (aggregatedAccountsList?.Count > 0)
                {
                    foreach (var item in aggregatedAccountsList)
                    {
                        var findPlatformExists =
                            accountList.FirstOrDefault(x => x.BankAccountOwnerId == item.BankAccountOwnerId);
                        if (findPlatformExists == null)
                        {
                            accountList.Add(item);
                        }
                        else
                        {
                            foreach (var accountInfoItem in item.AccountInfos)
                            {
                                findPlatformExists.AccountInfos.Add(accountInfoItem);
                            }
                        }
                    }
                }
            }

            // GroupBy keeps groups in the order their BankName first appears, so banks show in
            // merged-list order.
            AccountsCollection = new ObservableCollection<AccountsGroupedCollection>(accountList.GroupBy(l => l.BankName)
                                                                                                 .Select(l => new AccountsGroupedCollection(l))
                                                                                                 .ToList());
            allAccountsCount = AccountsCollection.SelectMany(x => x).Count();

            // Runs here against the final collection, because the call inside
            // SortAndCheckFilteredAccounts saw a null or earlier AccountsCollection.
            UpdateSelectButtonState();
        }

        async void GoBack()
        {
            // Selected servicing numbers from every group go back under "AccountNumbers"; with
            // nothing selected the value is the JSON array "[]".
            var selectedAccountNumber = AccountsCollection.SelectMany(x => x)
                                                          .Where(x => x.IsSelected)
                                                          .Select(x => x.ServicingAccountNumber).ToList();

            var payload = new System.Collections.Generic.Dictionary<string, string>
            {
                {
                    "AccountNumbers", JsonConvert.SerializeObject(selectedAccountNumber)
                },
                {
                    "AggAccountIds", JsonConvert.SerializeObject(AggregatedAccountsIds)
                }
            };

            await _navigationService.GoBackWithParameters(payload, 2);
        }

        async void CloseCommandAsync()
        {
            await _navigationService.PopAsync();
        }

        void SelectUnselectCommandMethod(object obj)
        {
            // Only string parameters act: exactly "Select" selects every item and any other string
            // clears every item. The flag is set before the null check, so it changes even when
            // there is no collection yet.
            if (obj is string type)
            {
                SelectUnselectAllAccounts = type is "Select";

                if (AccountsCollection is null)
                {
                    return;
                }

                if (SelectUnselectAllAccounts)
                {
                    foreach (var item in AccountsCollection)
                    {
                        foreach (var account in item)
                        {
                            account.IsSelected = true;
                        }
                    }
                    // True whenever at least one info exists; an empty collection leaves See
                    // Results hidden even after selecting all.
                    SeeResultsVisibility = GetSelectedCount() > 0;
                    CloseEnabled = false;


                    // Select-all also takes every cached aggregated id. This reads, as an array,
                    // the same key that LoadAccountListAsync reads as a list; when nothing is
                    // cached the ids stay as they were.
                    var aggregatedAccounts =
                        _localStorageManager.GetValue<AccountResponseDataModel[]>(
                            _localStorageKeyHandler.GetAccountAggregationCacheKey());


                    if (aggregatedAccounts != null)
                    {
                        AggregatedAccountsIds =
                            _aggregatedAccountApiHandler.GetAggregatedAccountIds(aggregatedAccounts.ToList());
                    }
                }
                else
                {
                    foreach (var item in AccountsCollection)
                    {
                        foreach (var account in item)
                        {
                            account.IsSelected = false;
                        }
                    }
                    SeeResultsVisibility = false;
                    CloseEnabled = true;
                    // A new empty list replaces the ids, so a later GoBack sends "[]" for them.
                    AggregatedAccountsIds = new System.Collections.Generic.List<long>();
                }
            }
        }

        void CheckBoxCommandMethod(object obj)
        {
            if (obj is not null)
            {
                // A non-null parameter that is not a CheckBox makes this cast throw
                // InvalidCastException.
                var x = (CheckBox)obj;

                SelectUnselectAllAccounts = AccountsCollection.SelectMany(l => l)
                                                              .Any(l => l.IsSelected == false);

                // Every item is selected, so See Results shows and Close is disabled.
                if (!SelectUnselectAllAccounts)
                {
                    SeeResultsVisibility = true;
                    CloseEnabled = false;
                }
                else
                {
                    // When some accounts remain unselected, See Results shows while any selection
                    // remains.
                    SeeResultsVisibility = GetSelectedCount() > 0;
                    // Close is enabled only when no info is selected, the exact reverse of See
                    // Results.
                    CloseEnabled = GetSelectedCount() == 0;
                }
            }
        }

        void SortAndCheckFilteredAccounts(ObservableCollection<Account> accounts)
        {
            // Orders each entry's AccountInfos by balance, highest first, after converting each
            // balance to int. For a = 100 and b = 250 the comparer returns 150, which is positive,
            // so a goes after b.
            accounts.ForEach(
                           x => x.AccountInfos.Sort(
                                                    (a,
                                                        b)
                                                        => Convert.ToInt32(b.CurrentBalance) -
                                                           Convert.ToInt32(
                                                                           a.CurrentBalance)));

            // The previous choice is restored in two steps: infos whose servicing number is in the
            // list are selected, then each item is marked from its infos.
            if (AccountNumbersJsonOnLoad is not null)
            {
                FilteredAccountNumbers = JsonConvert.DeserializeObject<List<string>>(
                                                                                     AccountNumbersJsonOnLoad);

                accounts.SelectMany(l => l.AccountInfos)
                        .Where(l => FilteredAccountNumbers.Contains(
                                                                    l.ServicingAccountNumber))
                        .ForEach(l => l.IsSelected = true);

                // An item with any selected info becomes selected, and one with none is cleared
                // even if it was selected before.
                accounts.SelectMany(l => l)
                        .ForEach(l => l.IsSelected = l.AccountInfos.Any(l => l.IsSelected));

                _isFiltered = accounts.SelectMany(l => l.AccountInfos)
                                      .Count(l => l.IsSelected) > 0;
            }

            if (AggAccountIdsJsonOnLoad is not null)
            {
                var list = JsonConvert.DeserializeObject<List<long>>(
                                                                     AggAccountIdsJsonOnLoad);

                foreach (var item in list)
                {
                    // Matching looks only at each item's first AccountInfo, so every item is
                    // expected to have at least one.
                    accounts.SelectMany(x => x)
                            .Where(y => y.AccountInfos[0].AccountId == item)
                            .ForEach(l => l.IsSelected = true);

                    // Each id is appended whether or not it matched an item, so ids missing from
                    // the primary list still go back through GoBack.
                    AggregatedAccountsIds.Add(item);
                    this._isFiltered = true;
                }
            }

            UpdateSelectButtonState();
        }

        void UpdateSelectButtonState()
        {
            if (AccountsCollection is null)
            {
                return;
            }

            // All returns true on an empty collection too, so with no items the Select path still
            // runs; the next two lines then hide See Results and enable Close because the count is
            // 0. Going through SelectUnselectCommandMethod("Select") also reloads
            // AggregatedAccountsIds from the cache, which replaces any ids restored from the
            // query.
            if (AccountsCollection.SelectMany(l => l).All(l => l.IsSelected == true))
            {
                SelectUnselectAllAccounts = true;
                SelectUnselectCommandMethod("Select");
            }
            SeeResultsVisibility = GetSelectedCount() > 0;
            CloseEnabled = GetSelectedCount() == 0;
        }

        /// <summary>
        /// Counts selected AccountInfos reached through each group's AccountInfos, not the grouped
        /// items that GoBack collects.
        /// </summary>
        int GetSelectedCount() => AccountsCollection.SelectMany(l => l.AccountInfos)
                                                    .Count(l => l.IsSelected == true);

        /// <summary>
        /// A query key the opener did not hand reads as none (the saving page hands its model, not the keys). The
        /// second key is the name "AggregatedAccountId" from nameof, not "AggAccountIds". Loading depends on Initialize
        /// having set _accountCacheKey first.
        /// </summary>
        public async void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query)
        {
            AccountNumbersJsonOnLoad = query.TryGetValue(nameof(AccountNumbersJsonOnLoad), out var accountNumbers) ? accountNumbers : null;
            AggAccountIdsJsonOnLoad = query.TryGetValue(nameof(Account.AggregatedAccountId), out var aggregatedAccountIds) ? aggregatedAccountIds : null;

            var key = _accountCacheKey;

            // Every call rebuilds AccountsCollection from the cache, so the query values read
            // above decide what is shown as selected.
            LoadAccountListAsync(key);
            // Debug.WriteLine calls are compiled only into DEBUG builds.
            Debug.WriteLine($"key {key}");


            Debug.WriteLine(
                            $"accountBankKey {_localStorageKeyHandler.GetAccountBankKey()}");
        }

        void UpdateTempBalanceVisibility(AccountInfo accountInfo)
        {
            var OnePending = accountInfo.StatusCategory == AccountStatus.Pending;
            var TwoActivation = accountInfo.IsTemporaryBalanceActive == true || accountInfo.IsTemporaryBalanceVisible == true;
            var ThreeClewState = accountInfo.IsTemporaryBalanceVisible == false && accountInfo.IsTemporaryCLEWsActive == true && accountInfo.IsTemporaryBalanceActive == false;
            // && binds tighter than ||, so the balance is visible when the account is pending and
            // its temporary balance is active or visible, or, with any status, when the temporary
            // balance is not visible and not active but temporary CLEWs are active. A pending
            // account with all three flags false is hidden.
            if (OnePending && TwoActivation || ThreeClewState)
            {

                this.NetWorthAccountUberTileViewModel.IsTempBalVisible = true;
                return;

            }
            this.NetWorthAccountUberTileViewModel.IsTempBalVisible = false;

        }

        /// <summary>
        /// The property's own name is the query key ApplyQueryAttributes reads, so renaming it
        /// changes the key that openers must pass; it holds a JSON array of servicing account
        /// numbers.
        /// </summary>
        public string AccountNumbersJsonOnLoad
        {
            get
            {
                return _accountNumbersJsonOnLoad;
            }
            set
            {
                _accountNumbersJsonOnLoad = value;
            }
        }

        /// <summary>
        /// Holds a JSON array of long account ids; deserializing anything else throws inside
        /// SortAndCheckFilteredAccounts.
        /// </summary>
        public string AggAccountIdsJsonOnLoad
        {
            get
            {
                return _aggAccountIdsJsonOnLoad;
            }
            set
            {
                _aggAccountIdsJsonOnLoad = value;
            }
        }
    }
}
