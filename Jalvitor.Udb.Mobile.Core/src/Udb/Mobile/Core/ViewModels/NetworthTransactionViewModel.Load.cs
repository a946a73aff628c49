using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The net worth page's transactions: made with the app's services, loaded for the net worth's
    /// (aggregated) accounts, more of them on request, and the page's filter state shown with them.
    /// </summary>
    public sealed partial class NetworthTransactionViewModel
    {
        private bool _isRightIconEnabled;
        private bool _isShowPlaceHolder;

        public NetworthTransactionViewModel()
        {
            var container = AppContainer.Instance;
            _layoutManager = container.Resolve<ILayoutManager>();
            _localStorageManager = container.Resolve<ILocalStorageManager>();
            _planApiHanlder = container.Resolve<IPlanApiHandler>();
            _localStorageKeyHandler = container.Resolve<ILocalStorageKeyHandler>();
            _localCacheHelper = container.Resolve<ILocalCacheHelper>();
            _mainThreadService = container.Resolve<IMainThreadService>();
            _resourceManager = container.Resolve<IResourceManager>();
            _navigationService = container.Resolve<INavigationService>();
            _keyboardService = container.Resolve<IKeyboardService>();
            Init();
        }

        /// <summary>The list's change (and whether more may be read), as the net worth page listens to it.</summary>
        public event EventHandler<bool> TransactionsCollectionChanged
        {
            add => OnTransactionsCollectionChanged += value;
            remove => OnTransactionsCollectionChanged -= value;
        }

        public TransactionReturnParameters ReturnParameters { get; set; }

        public bool IsRightIconEnabled { get => _isRightIconEnabled; set => SetProperty(ref _isRightIconEnabled, value); }

        public bool IsShowPlaceHolder { get => _isShowPlaceHolder; set => SetProperty(ref _isShowPlaceHolder, value); }

        /// <summary>The net worth's aggregated accounts (those the planning tile read).</summary>
        public List<long> GetAggregateAccountIds() => PlanUberTileViewModel.aggregatedAccountsIds ?? new List<long>();

        /// <summary>Starts the load of the accounts' transactions.</summary>
        public void ApiDataAsyncManager(List<long> aggregateAccountIds) => _ = LoadApiDataAsync(aggregateAccountIds);

        /// <summary>The latest transactions, in place of those shown.</summary>
        public Task LoadApiDataAsync(List<long> aggregateAccountIds)
        {
            DateTimeTo = null;
            AssignCollections();
            return LoadNetworthTransactionsAsync();
        }

        /// <summary>Reads the page of transactions before the ones shown.</summary>
        public void LoadMoreTransactions()
        {
            DateTimeTo = (DateTimeTo ?? DateTime.Today).AddDays(-NetWorthTransactionsResult.DaysOf(Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.Daily));
            _ = LoadNetworthTransactionsAsync();
        }
    }
}
