/*
 * Lets the user choose which borrowing accounts a filter keeps, and saves that choice to local
 * storage. Accounts appear as two sections, loans and credits, each an AccountWrapper whose
 * AccountInfoWrapper children are built from BorrowingAccountUberTileViewModel. Loading first
 * refreshes the external cache, then rebuilds and sorts the sections, then copies ticks from the
 * filter saved earlier. Initialize must run before any command, since it creates the section list
 * and reads the saved filter. Ticks change through the check box and select-all commands, and See
 * Results writes the filter back under the key Initialize reads.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms.Internals;
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Udb.Models.AccountAggregation;
using Xamarin.Essentials;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.Filters
{
    public sealed class BorrowingFilterViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private ObservableCollection<AccountWrapper> _accounts;
        private bool _selectUnselectAllAccounts;
        private bool _seeResultsVisibility;
        /// <summary>
        /// Set true whenever at least one section is ticked. Besides the Close button, it makes
        /// LoadAccounts discard and rebuild the sections on its next run.
        /// </summary>
        private bool _closeEnabled;
        private string _emptyAmount;
        private int _zeroText;

        /// <summary>
        /// These resource strings are the section titles, and also the ProductType given to each
        /// child, which CheckFilteredAccounts compares against the section title.
        /// </summary>
        private string _loanProductTypeText => Core.Resources.Strings.AppResources.LoanProductTypeText;
        private string _creditProductTypeText => Core.Resources.Strings.AppResources.CreditProductTypeText;

        private readonly IAppContainer _appContainer;
        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        private readonly IFastLinkNavigationService _fastLinkNavigationService;
        private readonly IFastLinkHelper _fastLinkHelper;
        private List<BorrowingFilterModel> _filterParameter;
        /// <summary>
        /// Initialize assigns this, replacing anything set through CachedKey before that call. It
        /// names the storage entry that Initialize reads and See Results writes.
        /// </summary>
        private string _cachedKey;
        private ICommand _checkBoxCommand;
        private ICommand _selectUnselectCommand;
        private ICommand _closeCommand;
        private ICommand _seeResultsCommand;
        private ICommand _restoreConnectionCommand;
        private ICommand _loadAccountsCommand;
       
        public BorrowingFilterViewModel(INavigationService navigationService,
            ILocalStorageManager localStorageManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IDialogService dialogService,
            ILoadingService loadingService,
            IErrorService errorService,
            IResourceManager resourceManager,
            IAppContainer appContainer,
            IAggregatedAccountApiHandler aggregatedAccountApiHandler,
            IFastLinkNavigationService fastLinkNavigationService,
            IFastLinkHelper fastLinkHelper)
        {
            _navigationService = navigationService;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _dialogService = dialogService;
            _loadingService = loadingService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _appContainer = appContainer;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
        }

        public List<BorrowingFilterModel> FilterParameter
        {
            get => _filterParameter;
            set => _filterParameter = value;
        }

        public string CachedKey
        {
            set => _cachedKey = value;
        }

        public ICommand CheckBoxCommand
        {
            get => _checkBoxCommand;
            set => _checkBoxCommand = value;
        }

        public ICommand SelectUnselectCommand
        {
            get => _selectUnselectCommand;
            set => _selectUnselectCommand = value;
        }

        public ICommand CloseCommand
        {
            get => _closeCommand;
            set => _closeCommand = value;
        }

        public ICommand SeeResultsCommand
        {
            get => _seeResultsCommand;
            set => _seeResultsCommand = value;
        }

        public ICommand RestoreConnectionCommand
        {
            get => _restoreConnectionCommand;
            set => _restoreConnectionCommand = value;
        }

        public ICommand LoadAccountsCommand
        {
            get => _loadAccountsCommand;
            set => _loadAccountsCommand = value;
        }

        public bool CloseEnabled
        {
            set => _closeEnabled = value;
        }

        public ObservableCollection<AccountWrapper> Accounts
        {
            get => _accounts;
            set => _accounts = value;
        }

        public bool SelectUnselectAllAccounts
        {
            set => _selectUnselectAllAccounts = value;
        }

        public bool SeeResultsVisibility
        {
            set => _seeResultsVisibility = value;
        }

        /// <summary>
        /// Must be set before LoadAccounts rebuilds the sections, since the rebuild reads its loan
        /// and credit account lists.
        /// </summary>
        public BorrowingAccountUberTileViewModel BorrowingAccountUberTileViewModel { private get; set; }

        public override sealed void Initialize()
        {
            _accounts = new ObservableCollection<AccountWrapper>();
            // The filter applied last, kept under the cached key, gives the accounts shown their ticks again.
            _cachedKey = nameof(BorrowingFilterModel);
            // A missing entry gives an empty filter, so no saved ticks get applied.
            _filterParameter = _localStorageManager.Get<string>(_cachedKey) is string applied ? Newtonsoft.Json.JsonConvert.DeserializeObject<List<BorrowingFilterModel>>(applied) : new List<BorrowingFilterModel>();
        }

        public override sealed void InitializeCommands()
        {
            _checkBoxCommand = new Command<AccountInfoWrapper>(CheckBoxCommandMethod);
            _selectUnselectCommand = new Command(SelectUnselectCommandMethod);
            _seeResultsCommand = new Command(async () =>
            {
                // The sections shown are the filter kept: each entry one account (once), with its tick.
                var kept = new HashSet<int>();
                // The shared set drops any AccountId already seen, even in an earlier section, so
                // an account listed under both loans and credits is kept only in the first. Each
                // child becomes its own entry titled by its Description, and the section tick
                // copied here is replaced below.
                _filterParameter = _accounts.Select(section => new BorrowingFilterModel { Title = section.Title, IsChecked = section.IsChecked, Accounts = section.Accounts
                    .Where(account => kept.Add(account.AccountId)).Select(account => new AccountWrapper { Title = account.Description, IsChecked = account.IsChecked, Accounts = new List<AccountInfoWrapper> { account } }).ToList() }).ToList();
                // Each section's tick is rebuilt from its entries. For example, 3 of 3 ticked sets
                // it true; 2 of 3 keeps the child ticks as they are and sets it false; 0 clears
                // everything. An empty section has 0 of 0 and falls into the first branch, so it
                // is saved unticked.
                _filterParameter.ForEach(section =>
                {
                    var checkedAccounts = section.Accounts.Count(x => x.IsChecked);

                    var totalAccounts = section.Accounts.Count;

                    if (checkedAccounts == 0)
                    {
                        section.Accounts.ForEach(account => { account.Accounts.ForEach(accountInfo => { accountInfo.IsChecked = false; }); });
                        section.IsChecked = false;
                    }
                    else if (totalAccounts == checkedAccounts)
                    {
                        section.Accounts.ForEach(account => { account.Accounts.ForEach(accountInfo => { accountInfo.IsChecked = true; }); });
                        section.IsChecked = true;
                    }
                    else if (totalAccounts > checkedAccounts)
                    {
                        section.Accounts.ForEach(account => { account.Accounts.ForEach(accountInfo => { accountInfo.IsChecked = account.IsChecked; }); });
                        section.IsChecked = false;
                    }
                    else
                    {
                        section.Accounts.ForEach(account => { account.Accounts.ForEach(accountInfo => { accountInfo.IsChecked = false; }); });
                        section.IsChecked = false;
                    }
                });

                // The filter is stored before navigating back, under the same key Initialize reads
                // on the next visit.
                var jsonList = _localStorageManager.Serialize(_filterParameter);

                await _localStorageManager.StoreAsync(_cachedKey, jsonList);
                await _navigationService.SendBackAsync();
            });
            _closeCommand = new Command(async () => await _navigationService.SendBackAsync());
            _restoreConnectionCommand = new Command(async () =>
            {
                await _navigationService.NavigateToAsync<FastLinkPopupViewModel>(OperationModes.LoadingIndicatorMode);
                // Clearing before the bank connection starts makes the next LoadAccounts rebuild
                // the sections, since it rebuilds whenever the list is empty.
                ClearAccounts();
                // With ConfigureAwait(false), the toast and navigation after a false result may
                // run off the original context.
                var tabResult = await _fastLinkHelper.LaunchConnectToBankAsync(null, null, null).ConfigureAwait(false);
                // A successful launch returns here and leaves the page open; only a false result
                // shows the toast and goes back.
                if (tabResult) return;
                await _dialogService.ShowToastAsync("Not Linked", ToastLength.Long);
                await _navigationService.SendBackAsync();
            });
            _loadAccountsCommand = new Command(async () =>
            {
                await LoadAccounts();
                CheckFilteredAccounts();
            });
        }

        public override sealed void OnNavigating<TParam>(TParam parameter)
        {
        }

        /// <summary>
        /// Sections are rebuilt only when the list is empty or a section is ticked (_closeEnabled).
        /// Otherwise the current sections and their ticks are kept, then sorted and re-ticked from
        /// the saved filter.
        /// </summary>
        private async Task LoadAccounts()
        {
            // ConfigureAwait(false) lets the rest, including the changes to the section list,
            // continue off the caller's context.
            await _fastLinkNavigationService.RefreshDataFromExternalCache().ConfigureAwait(false);

            if (!_accounts.Any() || _closeEnabled)
            {
                ClearAccounts();

                PopulateAccounts(_loanProductTypeText, BorrowingAccountUberTileViewModel.LoanProductAccounts);
                PopulateAccounts(_creditProductTypeText, BorrowingAccountUberTileViewModel.CreditProductAccounts);
            }
            
            SortAndCheckFilteredAccounts();
        }

        /// <summary>
        /// Flips one account's tick. The select-all flag and button state are then derived from the
        /// section ticks, not the children, so flipping a child alone changes them only through the
        /// current section ticks.
        /// </summary>
        private void CheckBoxCommandMethod(AccountInfoWrapper accountInfo)
        {
            accountInfo.IsChecked = !accountInfo.IsChecked;

            switch (accountInfo.IsChecked)
            {
                // Taken when the account is now ticked and every section is ticked, with at least
                // one section present. The loop only re-asserts the flipped account's tick when
                // its AccountId is found in a section.
                case true when _accounts.Count(x => x.IsChecked) == _accounts.Count && _accounts.Count(x => x.IsChecked) > 0:
                    SelectUnselectAllAccounts = true;
                    _accounts.ForEach(account =>
                    {
                        account.Accounts.ForEach(inAccountInfo =>
                        {
                            if (inAccountInfo != null)
                            {
                                if (inAccountInfo.AccountId == accountInfo.AccountId)
                                {
                                    accountInfo.IsChecked = true;
                                }
                            }
                        });
                    });
                    break;
                // An untick while no section is ticked leaves the select-all flag unchanged; every
                // other case clears it.
                case false when _accounts.Count(x => x.IsChecked) == 0:
                    break;
                default:
                    SelectUnselectAllAccounts = false;
                    break;
            }

            // Close and See Results follow whether any section is ticked; for example, with both
            // sections unticked, both are turned off.
            if (_accounts.Count(x => x.IsChecked) > 0)
            {
                CloseEnabled = true;
                SeeResultsVisibility = true;
            }
            else
            {
                CloseEnabled = false;
                SeeResultsVisibility = false;
            }
        }

        /// <summary>
        /// The direction comes from _selectUnselectAllAccounts, which starts false, so the first
        /// press ticks everything and the next one clears it.
        /// </summary>
        private void SelectUnselectCommandMethod(object obj)
        {
            // Each branch sets every section and child to one value, and the flag follows that
            // value.
            switch (_selectUnselectAllAccounts)
            {
                case true:
                    _accounts.ForEach(account =>
                    {
                        account.IsChecked = false;
                        account.Accounts.ForEach(accountInfo => { accountInfo.IsChecked = false; });
                    });
                    SelectUnselectAllAccounts = false;
                    break;
                case false:
                    _accounts.ForEach(account =>
                    {
                        account.IsChecked = true;
                        account.Accounts.ForEach(accountInfo => { accountInfo.IsChecked = true; });
                    });
                    SelectUnselectAllAccounts = true;
                    break;
            }

            // The button state follows the section checks after the change, using the same rule
            // as in the single toggle.
            if (_accounts.Count(x => x.IsChecked) > 0)
            {
                CloseEnabled = true;
                SeeResultsVisibility = true;
            }
            else
            {
                CloseEnabled = false;
                SeeResultsVisibility = false;
            }
        }

        private void SortAndCheckFilteredAccounts()
        {
            // Shown sections and saved entries are both ordered by title, and their children by
            // description, before the saved ticks are copied across; a null filter is skipped.
            SortContainers();

            foreach (var section in _filterParameter ?? new List<BorrowingFilterModel>())
            {
                section.Accounts.ForEach(account => { account.Accounts = new List<AccountInfoWrapper>(account.Accounts.OrderBy(x => x?.Description).ToList()); });
            }

            _filterParameter?.ForEach(section => { section.Accounts = new List<AccountWrapper>(section.Accounts.OrderBy(x => x?.Title)); });

            CheckFilteredAccounts();
        }

        private void SortContainers()
        {
            _accounts.ForEach(account => { account.Accounts = account.Accounts.OrderBy(x => x?.Description).ToList(); });

            // A new collection replaces _accounts, so Accounts returns a different instance after
            // each sort.
            _accounts = new ObservableCollection<AccountWrapper>(_accounts.OrderBy(x => x?.Title));
        }

        private void CheckFilteredAccounts()
        {
            // Saved sections match shown ones by Title, and saved accounts match children by both
            // Description and AccountId; a child with no match keeps its current tick.
            // PopulateAccounts gives every child its section title as ProductType, so the
            // ProductType filter passes all of them.
            _filterParameter?.ForEach(x =>
            {
                _accounts.Where(y => y.Title == x.Title)?.ForEach(account =>
                {
                    if (account != null) account.IsChecked = x.IsChecked;

                    account.Accounts.Where(y => y.ProductType == account.Title)?.ForEach(accountInfo =>
                    {
                        x.Accounts?.ForEach(savedAccountInfo =>
                        {
                            savedAccountInfo.Accounts?.ForEach(savedAccounts =>
                            {
                                if (accountInfo.Description == savedAccounts.Description && accountInfo.AccountId == savedAccounts.AccountId)
                                {
                                    accountInfo.IsChecked = savedAccountInfo.IsChecked;
                                }
                            });
                        });
                    });
                });
            });
        }

        private void PopulateAccounts(string productType, List<BorrowAccount> accounts)
        {
            // The Description is Loans only when productType equals the loan resource text; any
            // other type gets Credits.
            var section = new AccountWrapper
            {
                Title = productType,
                Description = productType == _loanProductTypeText ? "Loans" : "Credits",
                Accounts = new List<AccountInfoWrapper>(),
                IsChecked = false
            };

            // A null list still adds the section, just with no children, so after a rebuild both
            // sections exist.
            accounts?.ForEach(item =>
            {
                // A due amount of 250 becomes "$250", while a null amount falls back to
                // _emptyAmount.
                section.Accounts.Add(new AccountInfoWrapper
                {
                    AccountId = item.AccountId,
                    Description = item.Description,
                    ProductType = productType,
                    AvailableBalance = item.TotalAmountDue == null ? _emptyAmount : $"${item.TotalAmountDue}", 
                    SubType = item.Description,
                    IsChecked = false 
                });
            });

            _accounts.Add(section);
        }

        private void ClearAccounts()
        {
            _accounts.Clear();
        }

        /// <summary>
        /// The query contents are not read; receiving attributes only starts a load. Because this
        /// method is async void, an exception from LoadAccounts is not returned to the caller.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            await LoadAccounts();
        }
    }
}
