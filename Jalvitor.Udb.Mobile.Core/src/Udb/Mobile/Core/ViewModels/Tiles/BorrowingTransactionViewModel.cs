/*
 * Backs a borrowing tile that shows transactions, keeps the chosen tab and net-worth interval, and
 * opens an account filter page. Init first writes the defaults, then builds the commands, then
 * calls the base Init. The two focus commands swap a pair of focus flags, but only after the
 * accounts-load flag has been set to true. When a non-empty filter selection is evaluated, it is
 * cached, the transaction filter is switched if credit cards are included, and the tile is
 * reloaded through LoadAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.CreditScores.Enums;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class BorrowingTransactionViewModel : TransactionViewModel
    {
        #region Fields
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly ILocalCacheHelper _localCacheHelper;

        /// <summary>
        /// _isFocused and _isUnfocused are toggled as a pair by the focus actions. Both start
        /// false, and after either action completes exactly one of them is true.
        /// </summary>
        private bool _isFocused;
        private bool _isUnfocused;
        private BorrowingTabOption _tabOption;
        private NetworthInterval _networthInterval;
        /// <summary>
        /// This flag gates both focus actions: until it is true, FocusedCommand and
        /// UnfocusedCommand do nothing. It is only written through the set-only
        /// AccountsLoadApiDataAsyncHasFinished property.
        /// </summary>
        private bool _accountsLoadApiDataAsyncHasFinished;
        private bool _filterIsApplied;
        /// <summary>
        /// Account ids passed as the navigation parameter to the borrowing filter page. Whatever
        /// list object this field holds when the command runs is the one passed.
        /// </summary>
        private List<long> _transactionAccounts;

        private ICommand _timeSelectedCommand;
        private ICommand _filterAccountsCommand;
        private ICommand _tabOptionCommand;
        private ICommand _focusedCommand;
        private ICommand _unfocusedCommand;

        #endregion

        #region Properties

        public BorrowingTabOption TabOption { get => _tabOption; set => SetProperty(ref _tabOption, value); }

        public NetworthInterval NetworthInterval { get => _networthInterval; set => SetProperty(ref _networthInterval, value); }

        public bool AccountsLoadApiDataAsyncHasFinished { set => SetProperty(ref _accountsLoadApiDataAsyncHasFinished, value); }

        public bool FilterIsApplied { set => SetProperty(ref _filterIsApplied, value); }

        public bool IsFocused { get => _isFocused; set => SetProperty(ref _isFocused, value); }

        public bool IsUnfocused { get => _isUnfocused; set => SetProperty(ref _isUnfocused, value); }

        public List<long> TransactionAccounts { set => SetProperty(ref _transactionAccounts, value); }

        public ICommand TimeSelectedCommand { set => SetProperty(ref _timeSelectedCommand, value); }

        public ICommand FilterAccountsCommand { get => _filterAccountsCommand; set => SetProperty(ref _filterAccountsCommand, value); }

        public ICommand TabOptionCommand { set => SetProperty(ref _tabOptionCommand, value); }

        public ICommand FocusedCommand { get => _focusedCommand; set => SetProperty(ref _focusedCommand, value); }

        public ICommand UnfocusedCommand { get => _unfocusedCommand; set => SetProperty(ref _unfocusedCommand, value); }

        #endregion

        #region Methods

        /// <summary>
        /// Defaults and commands are set before base.Init runs, so any work done there already
        /// finds the fields and commands in place.
        /// </summary>
        public override sealed void Init()
        {
            InitProperties();
            InitCommands();

            base.Init();
        }
        
        private void FocusedAction()
        {
            // Focusing is only allowed from the unfocused state. A call while already focused, or
            // before the accounts load has finished, leaves both flags unchanged.
            if (!_isUnfocused || !_accountsLoadApiDataAsyncHasFinished)
                return;

            IsFocused = true; IsUnfocused = false;
        }

        private void UnfocusedAction()
        {
            // This mirrors FocusedAction: it only moves from the focused state, and only once
            // loading has finished.
            if (!_isFocused || !_accountsLoadApiDataAsyncHasFinished)
                return;

            IsFocused = false; IsUnfocused = true;
        }

        /// <summary>
        /// The backing fields are written directly, so no PropertyChanged is raised for these
        /// defaults. Transactions is set through its property, so it does raise a notification.
        /// </summary>
        private void InitProperties()
        {
            _isFocused = false;
            _isUnfocused = false;
            _tabOption = BorrowingTabOption.Transactions;
            _networthInterval = NetworthInterval.Daily;
            _accountsLoadApiDataAsyncHasFinished = false;
            _filterIsApplied = false;

            _transactionAccounts = new List<long>();
            Transactions = new List<PfmTransactionWrapper>();
        }

        private void InitCommands()
        {
            // The command parameter must be a NetworthInterval, and it becomes the current
            // interval.
            TimeSelectedCommand = new Command<NetworthInterval>(networth => NetworthInterval = networth);
            // The page is reached by type, with _transactionAccounts as its parameter, and the
            // navigation is awaited inside the command's async lambda.
            FilterAccountsCommand = new Command(async () => await _navigationService.NavigateTo<Jalvitor.Udb.Mobile.ViewModels.Plan.Filters.BorrowingFilterViewModel>(_transactionAccounts));
            TabOptionCommand = new Command<BorrowingTabOption>(option => TabOption = option);
            FocusedCommand = new Command(FocusedAction);
            UnfocusedCommand = new Command(UnfocusedAction);
        }

        private void ClearTransactions()
        {
            // A null or already empty collection is left untouched. Otherwise the existing
            // instance is emptied in place rather than replaced.
            if (Transactions == null || Transactions.Count == 0)
                return;

            Transactions.Clear();
        }

        private async Task EvaluateFilterSelectedAsync(List<BorrowingFilterModel> arg)
        {
            // A null or empty selection ends here, before anything is cached or reloaded.
            if (arg == null || arg.Count == 0)
                return;

            await _localCacheHelper.SaveCloseToFilterOptionsAsync(arg); // We're caching the filter, right after they do something to it.

            // Only a selection that contains CreditCard changes the filter. For example,
            // [CreditCard] sets TransactionFilter to NotDefined and FilterIsApplied to true before
            // the reload, while a selection without it reloads with the filter unchanged.
            if (arg.Contains(BorrowingFilterModel.CreditCard))
            {
                TransactionFilter = PfmTransactionType.NotDefined;

                FilterIsApplied = true;
            }

            // The reload runs for every non-empty selection, after the cache write has finished.
            await LoadAsync();
        }

        #endregion
    }
}
