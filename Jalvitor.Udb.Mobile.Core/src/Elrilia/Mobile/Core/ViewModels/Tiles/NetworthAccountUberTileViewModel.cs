/*
 * Builds the net-worth accounts tile. On Init, for a logged-in user, it reads the stored
 * exclude-loans-and-cards flag and asks the layout manager whether to reload; if a reload is due,
 * it fetches the net-worth accounts on a background task. An OK response goes to LoadData on the
 * main thread, which builds seven account groups, puts them in the order
 * StaticHelpers.GetAccountOrderIndex gives, and applies the first open or closed layout. The
 * expanded flag is the state shared by everything else: the Accounts setter, the
 * IsAccountsExpanded setter and the tap command all pass through OpenAccountSection or
 * CloseAccountSection. Those two restyle the footer, the tile separator and every group's
 * Collapsed and separator flags.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Models.AccountAggregation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Jalvitor.Extensions;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Account = Jalvitor.Udb.Mobile.Core.Models.Plan.Account;
using Enumerations = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class NetworthAccountUberTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        #region Constants
        /// <summary>
        /// These labels are read from Translations on every access, not captured once at
        /// construction. LoadData uses them for both the collapsed title with its count and the
        /// plain expanded title.
        /// </summary>
        private string CheckingText => Translations.CHECKING_TEXT;
        private string SavingsText => Translations.SAVINGS_TEXT;
        private string InvestmentsText => Translations.INVESTMENTS_TEXT;
        private string CreditCardsText => Translations.CREDIT_CARDS_TEXT;
        private string LoansText => Translations.LOANS_TEXT;
        private string ManagedPortfoliosText => Translations.MANAGED_PORTFOLIOS_TEXT;
        private string JalvitorInvestText => Translations.JALVITOR_INVEST_TEXT;
        #endregion

        #region Constructors

        /// <summary>
        /// Stores each injected service in its readonly field and builds AccountTappedCommand.
        /// Nothing is fetched here; loading starts only when Init is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NetworthAccountUberTileViewModel(ILayoutManager layoutManager,
                                                INetworthApiHandler networthApiHandler,
                                                ILocalStorageManager localStorageManager,
                                                ILocalStorageKeyHandler localStorageKeyHandler,
                                                IResourceManager resourceManager,
                                                ILocalCacheHelper localCacheHelper,
                                                IAggregatedAccountApiHandler aggregatedAccountApiHandler,
                                                IFastLinkNavigationService fastLinkNavigationService,
                                                IFastLinkHelper fastLinkHelper,
                                                ILoadingService loadingService,
                                                ICacheService cacheService,
                                                IPlanAccountTileHelper planAccountTileHelper,
                                                IErrorService errorService,
                                                IConfigurationApiHandler configurationApiHandler,
                                                ICommandManager commandManager)
        {
            _networthApiHandler = networthApiHandler;
            _layoutManager = layoutManager;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _resourceManager = resourceManager;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _localCacheHelper = localCacheHelper;
            _fastLinkNavigationService = fastLinkNavigationService;
            _fastLinkHelper = fastLinkHelper;
            _loadingService = loadingService;
            _planAccountTileHelper = planAccountTileHelper;
            _errorService = errorService;
            _cacheService = cacheService;
            _configurationApiHandler = configurationApiHandler;
            _commandManager = commandManager;
            // The async lambda is converted to an Action<object>, so Execute returns as soon as
            // OpenAccountDetailsAsync reaches its first await. The tapped row object is passed
            // through unchanged.
            AccountTappedCommand = new Command<object>(async row => await OpenAccountDetailsAsync(row));
        }

        #endregion

        #region Private Members

        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        /// <summary>
        /// Source of the accounts fetched in InitAccountsCollection.
        /// </summary>
        private readonly INetworthApiHandler _networthApiHandler;

        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// Used with the key handler in Init to read the exclude-loans-and-cards flag before any
        /// data loads.
        /// </summary>
        private readonly ILocalStorageManager _localStorageManager;

        private readonly ILocalCacheHelper _localCacheHelper;

        private readonly IResourceManager _resourceManager;

        private readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;

        private readonly IFastLinkNavigationService _fastLinkNavigationService;

        private readonly IFastLinkHelper _fastLinkHelper;

        private readonly ILoadingService _loadingService;

        private readonly IPlanAccountTileHelper _planAccountTileHelper;

        private readonly IErrorService _errorService;

        private readonly ICacheService _cacheService;

        private readonly IConfigurationApiHandler _configurationApiHandler;

        /// <summary>
        /// LoadData awaits its LoadConfigurationSafe before building the groups.
        /// </summary>
        private readonly ICommandManager _commandManager;

        /// <summary>
        /// Created lazily by the TapGestureCommand getter unless a command was assigned through the
        /// setter first.
        /// </summary>
        private Command tapGestureCommand;

        /// <summary>
        /// SortAccountTypes swaps items in this field directly, while the open and close helpers
        /// read the same instance through Accounts.
        /// </summary>
        private ObservableCollection<Account> _accounts;

        private string _footerText;

        private string _footerIcon;

        private bool _separatorLineVisibility;

        /// <summary>
        /// Defaults to false, so a collection assigned before any toggle gets the collapsed styling
        /// when the Accounts setter reapplies this value.
        /// </summary>
        private bool _isAccountsExpanded;

        private bool _showLoading;

        /// <summary>
        /// Written only in Init from local storage and read by LoadData and CloseAccountSection; it
        /// stays false until that read completes.
        /// </summary>
        private bool IsExcludeLoansCardsNetworth;

        private List<ManagedPortfolioAccount> _managedPortfolioAccounts;

        private string _filterAccountTotalBalance;

        #endregion

        #region Public Properties

        /// <summary>
        /// Unlike the neighbouring properties, this setter raises no change notification. Bindings
        /// therefore see a new value only when they read the property again.
        /// </summary>
        public string FilterAccountTotalBalance
        {
            get { return _filterAccountTotalBalance; }
            set
            {
                _filterAccountTotalBalance = value;
            }
        }

        /// <summary>
        /// Tile-level separator: set true by OpenAccountSection and false by CloseAccountSection,
        /// separate from each group's own separator flag.
        /// </summary>
        public bool SeparatorLineVisibility
        {
            get => _separatorLineVisibility;
            set
            {
                _separatorLineVisibility = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set by the open and close helpers here; the icon and FooterText always change together
        /// as a pair on each toggle.
        /// </summary>
        public string FooterIcon
        {
            get => _footerIcon;
            set
            {
                _footerIcon = value;
                OnPropertyChanged();
            }
        }

        public string FooterText
        {
            get => _footerText;
            set
            {
                _footerText = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<Account> Accounts
        {
            get => _accounts;
            set
            {
                // Reapplying the current expanded state after a new collection arrives pushes
                // Collapsed and separator flags onto the new Account objects, which start with
                // their defaults.
                _accounts = value;
                // Passing a null collection is tolerated. The helper loops test index <
                // Accounts?.Count, and a comparison against a null count is false, so they run
                // zero times.
                IsAccountsExpanded = _isAccountsExpanded;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The setter restyles every time, even when the value is unchanged. It raises no
        /// notification for IsAccountsExpanded itself; views see the change through the footer and
        /// separator notifications the helpers raise.
        /// </summary>
        public bool IsAccountsExpanded
        {
            get => _isAccountsExpanded;
            set
            {
                _isAccountsExpanded = value;

                // Only the setter and LoadData route here; the Close and Open helpers write the
                // backing field directly so they do not recurse through this setter.
                if (_isAccountsExpanded)
                {
                    OpenAccountSection();
                }
                else
                {
                    CloseAccountSection();
                }
            }
        }

        public Command TapGestureCommand
        {
            get
            {
                // The ??= keeps a command that was supplied through the setter; only a null field
                // gets the default toggle command.
                tapGestureCommand ??= new Command(TappedGestureCommandMethod);

                return tapGestureCommand;
            }

            set { tapGestureCommand = value; }
        }

        public ICommand RestoreConnectionCommand { get; set; }

        public ICommand AccountTappedCommand { get; set; }
        #endregion

        #region Events

        /// <summary>
        /// Because this is async void, the caller cannot await it. The storage read finishes after
        /// Init has returned, and only then does the reload check or the fetch run. A logged-out
        /// user gets no load and no error.
        /// </summary>
        public sealed override async void Init()
        {
            if (TokenManager.IsUserLoggedIn)
            {
                // The exclude flag must be read before LoadData runs, because it decides whether
                // the tile starts expanded and which groups stay open on first close.
                IsExcludeLoansCardsNetworth = await _localStorageManager.GetItemAsync<bool>(_localStorageKeyHandler.ExcludeLoansAndCardsNetWorthKey);

                // When the layout says not to reload, the existing data is kept and the flag is
                // reset to false before returning.
                if (LayoutManager != null && !LayoutManager.ShouldBuilderLoadData())
                {
                    LayoutManager.SetBuilderShouldLoadData(false);
                    return;
                }

                // Starts the fetch without waiting for it, so Init completes while the request is
                // still in flight.
                InitAccountsCollection();
            }
        }

        #endregion

        #region Private Methods

        private void InitAccountsCollection()
        {
            // The fetch runs off the calling thread; property changes from here raise
            // notifications on a worker thread, and exceptions are caught and shown as an error
            // message.
            Task.Run(async () =>
            {
                try
                {
                    // Loading is shown for the whole request and cleared in the finally block,
                    // whatever the outcome.
                    ShowLoading = true;

                    // The await resumes on a thread-pool thread. Everything after it in this
                    // lambda, except LoadData, therefore runs off the main thread.
                    var accountResponseData = await _networthApiHandler.GetNetworthAccountsAsync();

                    // A null response sets neither groups nor error text; only the finally block
                    // runs, so the tile keeps whatever it showed before.
                    if (accountResponseData != null)
                    {
                        if (accountResponseData.StatusCode == Enumerations.HttpStatus.OK)
                        {
                            // The "as" cast yields null for any other response type, and LoadData
                            // then does nothing.
                            var accountResponse = accountResponseData as PlanAccountsResponse;
                            // The new collection is bound by the view, so LoadData is queued to
                            // the main thread. The task does not wait for it, so the finally block
                            // can run and hide loading before the groups exist.
                            Device.BeginInvokeOnMainThread(() => LoadData(accountResponse));
                        }
                        else
                        {
                            // Non-OK responses show the server message instead of account groups;
                            // Accounts is left as it was.
                            ErrorVisibility = true;
                            ErrorMessageText = accountResponseData.Message;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the call or the status check ends here. The generic
                    // try-again text is shown in place of any server message.
                    ErrorVisibility = true;
                    ErrorMessageText = Jalvitor.Udb.Mobile.UnitResources.ErrorTryAgainLater;
                }
                finally
                {
                    ShowLoading = false;
                    // Reset in finally so a failed or thrown fetch does not leave the builder
                    // asking to load again.
                    LayoutManager.SetBuilderShouldLoadData(false);
                }


            });
        }

        /// <summary>
        /// Exposes the injected layout manager for ILayoutManagerSupport. Init and the fetch's
        /// finally block both use it to read and clear the reload request.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;

        /// <summary>
        /// Sorts in place by cycling each item into its target slot. For slot j, the item there is
        /// swapped into the slot its order index names until the item that belongs at j arrives.
        /// Example: if slot 0 holds an item with index 2 and slot 2 holds one with index 0, one
        /// swap settles both. This needs GetAccountOrderIndex to map the seven titles to distinct
        /// indices from 0 to Count - 1; a repeat or an out-of-range index stops the loop from
        /// settling.
        /// </summary>
        private void SortAccountTypes()
        {
            for (int j = 0; j < _accounts.Count; j++)
            {
                var orderIndex = StaticHelpers.GetAccountOrderIndex(_accounts[j].CollapsedTitle);

                // Titles include the count, e.g. "Savings (3)", so the order index is looked up
                // from the full collapsed title, not the bare label.
                while (j != orderIndex)
                {
                    var item = _accounts[j];
                    _accounts[j] = _accounts[orderIndex];
                    _accounts[orderIndex] = item;

                    // The item just swapped into j is checked again. The while loop ends once the
                    // item at j is the one whose index is j, and each swap puts one item in its
                    // final place.
                    orderIndex = StaticHelpers.GetAccountOrderIndex(_accounts[j].CollapsedTitle);
                }
            }

            // Swaps through the indexer raise collection-change notifications per item; the extra
            // property notification makes bindings that read Accounts as a whole refresh once
            // after the reorder.
            OnPropertyChanged(nameof(Accounts));
        }

        /// <summary>
        /// Does nothing when the response or its Data is null, so Accounts keeps its previous
        /// groups. As async void, it returns to the main-thread dispatcher at the configuration
        /// await and finishes later.
        /// </summary>
        private async void LoadData(PlanAccountsResponse accountResponse)
        {
            if (accountResponse != null)
            {
                var accountData = accountResponse.Data;

                if (accountData != null)
                {
                    // Configuration is loaded before building groups, since the translated titles
                    // and formats below may depend on it.
                    await _commandManager.LoadConfigurationSafe();

                    // Seven groups are always created, even with a count of zero; an empty count
                    // gives an empty Balance string rather than a formatted zero. Example:
                    // CheckingCount 0 shows "Checking (0)" with no amount.
                    Accounts = new ObservableCollection<Account>
                        {
                            new()
                            {
                                // ExpandedStage is the value CloseAccountSection tests to keep
                                // Checking and Savings open. CheckingAndSavings carries each
                                // group's own account list, despite its name. Jalvitor Invest
                                // reuses the investments colour, and the managed-portfolio balance
                                // comes from the response's FilterAccountTotalBalance.
                                Level1Color = StaticColors.CheckingTextColor(),
                                Level1Image = ImageNames.CheckingAccountIcon,
                                CollapsedTitle = $"{CheckingText} ({accountData.CheckingCount})",
                                ExpandedTitle = CheckingText,
                                ExpandedStage = PlanStages.Checking,
                                Balance = accountData.CheckingCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.CheckingBalance) : string.Empty,
                                CheckingAndSavings = accountData.Checkings,
                                AccountType = AccountType.Checking,
                            },
                            new()
                            {
                                Level1Color = StaticColors.SavingTextColor(),
                                Level1Image = ImageNames.SavingsAccountIcon,
                                CollapsedTitle = $"{SavingsText} ({accountData.SavingsCount})",
                                ExpandedTitle = SavingsText,
                                ExpandedStage = PlanStages.Savings,
                                Balance = accountData.SavingsCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.SavingsBalance) : string.Empty,
                                CheckingAndSavings = accountData.Savings,
                                AccountType = AccountType.Savings,
                            },
                            new()
                            {
                                Level1Color = StaticColors.InvestmentsTextColor(),
                                Level1Image = ImageNames.InvestmentAccountIcon,
                                CollapsedTitle = $"{InvestmentsText} ({accountData.InvestmentCount})",
                                ExpandedTitle = InvestmentsText,
                                ExpandedStage = PlanStages.Investements,
                                Balance = accountData.InvestmentCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.InvestmentBalance) : string.Empty,
                                CheckingAndSavings = accountData.Investments,
                                AccountType = AccountType.INVESTMENT,
                            },
                            new()
                            {
                                Level1Color = StaticColors.CreditCardsTextColor(),
                                Level1Image = ImageNames.CreditCardAccountIcon,
                                CollapsedTitle = $"{CreditCardsText} ({accountData.CreditCardCount})",
                                ExpandedTitle = CreditCardsText,
                                ExpandedStage = PlanStages.Credits,
                                Balance = accountData.CreditCardCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.CreditCardBalance) : string.Empty,
                                CheckingAndSavings = accountData.CreditCards,
                                AccountType = AccountType.CreditCard,
                            },
                            new()
                            {
                                Level1Color = StaticColors.LoansTextColor(),
                                Level1Image = ImageNames.LoansAccountIcon,
                                CollapsedTitle = $"{LoansText} ({accountData.LoanCount})",
                                ExpandedTitle = LoansText,
                                ExpandedStage = PlanStages.Loans,
                                Balance = accountData.LoanCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.LoanBalance) : string.Empty,
                                CheckingAndSavings = accountData.Loans,
                                AccountType = AccountType.Loan,
                            },
                            new()
                            {
                                Level1Color = StaticColors.ManagedPortfoliosTextColor(),
                                Level1Image = ImageNames.ManagedPortfolioIcon,
                                CollapsedTitle = $"{ManagedPortfoliosText} ({accountData.ManagedCount})",
                                ExpandedTitle = ManagedPortfoliosText,
                                ExpandedStage = PlanStages.ManagedPortfolio,
                                Balance = accountData.ManagedCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.FilterAccountTotalBalance) : string.Empty,
                                CheckingAndSavings = accountData.ManagedPortfolioAccounts,
                                AccountType = AccountType.ELRILIA_ACCOUNT,
                            },
                            new()
                            {
                                Level1Color = StaticColors.InvestmentsTextColor(),
                                Level1Image = ImageNames.JalvitorInvest,
                                CollapsedTitle = $"{JalvitorInvestText} ({accountData.JalvitorInvestCount})",
                                ExpandedTitle = JalvitorInvestText,
                                ExpandedStage = PlanStages.JalvitorInvest,
                                Balance = accountData.JalvitorInvestCount > 0 ? string.Format(StringFormats.MoneyToString, accountData.JalvitorInvestTotalBalance) : string.Empty,
                                CheckingAndSavings = accountData.JalvitorInvestAccounts,
                                AccountType = AccountType.JALVITOR_INVEST,
                            },
                        };

                    // Sorting must follow creation, because the open and close logic below styles
                    // items by their position in the list.
                    SortAccountTypes();

                    // With loans and cards excluded the tile starts fully expanded; otherwise it
                    // starts collapsed with every group shown open on this first pass.
                    if (IsExcludeLoansCardsNetworth)
                        IsAccountsExpanded = true;
                    else
                        CloseAccountSection(true);
                }
            }
        }

        /// <summary>
        /// Toggles through the property, not the field, so the setter runs the full open or close
        /// restyling.
        /// </summary>
        private void TappedGestureCommandMethod()
        {
            IsAccountsExpanded = !IsAccountsExpanded;
        }

        /// <summary>
        /// Collapses the tile and restyles each group. Example with seven groups: on the first pass
        /// with loans and cards included, all seven stay open with separators; a later close leaves
        /// Checking and Savings open and collapses the other five without separators. With loans
        /// and cards excluded, every close behaves like the later one.
        /// </summary>
        private void CloseAccountSection(bool isFirstTime = false)
        {
            _isAccountsExpanded = false;
            SeparatorLineVisibility = false;
            // The collapsed state uses the "expanded" text and subtract icon, and the open state
            // below uses the "collapse" text and up arrow; the labels are paired this way in the
            // code.
            FooterText = Translations.UBER_TILE_ACCOUNT_EXPANDED;
            FooterIcon = ImageNames.GraySubtractIcon;

            // The loop reads Accounts on each pass; with a null collection the lifted comparison
            // is false and no group is touched.
            for (int index = 0; index < Accounts?.Count; index++)
            {
                var account = Accounts[index];

                // Checking and Savings stay open when collapsed. On the first pass, when loans and
                // cards are included, every group is left open too.
                if (account.ExpandedStage == PlanStages.Checking || account.ExpandedStage == PlanStages.Savings || (isFirstTime && !IsExcludeLoansCardsNetworth))
                {
                    // An open group shows its separator here, unlike OpenAccountSection, which
                    // hides it on the first and last groups.
                    account.Collapsed = false;
                    account.SeparatorLineVisibility = true;
                }
                else
                {
                    account.Collapsed = true;
                    account.SeparatorLineVisibility = false;
                }
            }
        }

        /// <summary>
        /// Expands the tile: every group is opened and separators follow position. With seven
        /// groups, indexes 0 and 6 have no separator and indexes 1 to 5 have one. This depends on
        /// SortAccountTypes having already fixed the order.
        /// </summary>
        private void OpenAccountSection()
        {
            _isAccountsExpanded = true;
            SeparatorLineVisibility = true;
            FooterText = Translations.UBER_TILE_COLLAPSE_ACCOUNT;
            FooterIcon = ImageNames.GrayUpArrow;

            for (int index = 0; index < Accounts?.Count; index++)
            {
                var account = Accounts[index];

                // Groups are always opened here, whatever their stage or the exclude flag.
                account.Collapsed = false;

                // In the expanded view the first and last groups have no separator line; every
                // group between them shows one.
                if (index == 0 || index == Accounts.Count - 1)
                {
                    account.SeparatorLineVisibility = false;
                }
                else
                {
                    account.SeparatorLineVisibility = true;
                }
            }
        }

        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #endregion
    }
}
