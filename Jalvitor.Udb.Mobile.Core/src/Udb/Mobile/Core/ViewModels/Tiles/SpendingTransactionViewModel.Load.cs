using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The spending page's transactions: made with the page's chart and categories tiles, they list the
    /// spending of the month, or of the period the time filter chose (the categories charted, when one was
    /// tapped), more of them on request.
    /// </summary>
    public sealed partial class SpendingTransactionViewModel
    {
        private readonly SpendingChartCircleTileViewModel _spendingChartViewModel;
        private readonly SpendingCategoriesTileViewModel _spendingCategoriesViewModel;
        private bool __isErrorVisible;
        private int _transactionsShown;

        public SpendingTransactionViewModel(ILocalCacheHelper localCacheHelper, ILayoutManager layoutManager, SpendingChartCircleTileViewModel spendingChartViewModel,
            SpendingCategoriesTileViewModel spendingCategoriesViewModel, IResourceManager resourceManager)
        {
            _localCacheHelper = localCacheHelper;
            _layoutManager = layoutManager;
            _resourceManager = resourceManager;
            _spendingChartViewModel = spendingChartViewModel;
            _spendingCategoriesViewModel = spendingCategoriesViewModel;
            _planSpendingApiHandler = AppContainer.Instance.Resolve<IPlanSpendingApiHandler>();
            _localStorageManager = AppContainer.Instance.Resolve<ILocalStorageManager>();
            _localStorageKeyHandler = AppContainer.Instance.Resolve<ILocalStorageKeyHandler>();
            _navigationService = AppContainer.Instance.Resolve<INavigationService>();
            _keyboardService = AppContainer.Instance.Resolve<IKeyboardService>();
            Init();
            // A category's tap lists that category's transactions.
            SpendingHelper.NavigationEvent.ItemTapped = () => _ = ApplyFilterToTransactions();
        }

        /// <summary>The period's spending as last read, of every category and account: the filter menu lists and counts them.</summary>
        public Jalvitor.Udb.Models.AccountAggregation.PFM.PfmSpendingTransactionsResponse Spending { get; private set; }

        /// <summary>Whether the tile is shown (it keeps no input in sight while hidden).</summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>The list's two tabs (the months, else spending and income).</summary>
        public List<TransactionTab> TabsList { get; } = new List<TransactionTab> { new TransactionTab(), new TransactionTab() };

        /// <summary>The list's change (and whether more may be read), as the spending page listens to it.</summary>
        public event EventHandler<bool> TransactionsCollectionChanged
        {
            add => OnTransactionsCollectionChanged += value;
            remove => OnTransactionsCollectionChanged -= value;
        }

        /// <summary>Stores the tab picked (its period's count) for the next time the list opens.</summary>
        private void UpdateCurrentTransactionTimePeriodCount()
            => _localStorageManager.SetValue(LocalStorageConstants.LOCAL_STORAGE_PLAN_SPENDING_TRANSACTION_PERIOD_COUNT, _transactionSelectedTimePeriodCount);

        /// <summary>Reads the period's spending transactions (of the categories and accounts the filter chose, and of the
        /// category charted) and shows the first ones.</summary>
        private async Task<bool> TransactionInfoLoadingFuncAsync(int transactionsShown)
        {
            _transactionsShown = transactionsShown;
            try
            {
                var selected = SpendingHelper.ChartedCategories.Count > 0 ? new List<FilterCategory>(SpendingHelper.ChartedCategories) : null;
                var response = await _planSpendingApiHandler.GetFilteredSpendingAsync();
                var filter = AppContainer.FilterManager;
                Spending = filter.filterCategories.Count + filter.filterAccounts.Count == 0 ? response : await _planSpendingApiHandler.GetSpendingSinceAsync(SpendingHelper.PeriodStart);
                var transactions = (response?.Transactions ?? Enumerable.Empty<Jalvitor.Udb.Models.AccountAggregation.PFM.PfmSpendingTransaction>())
                    .Where(t => selected == null || selected.Any(c => c.CategoryName == t.PfmCategory?.Name)).ToList();
                AssignCollections();
                AssignTransactionInformations(new PlanNetWorthResponse
                {
                    TransactionInformation = transactions.Take(transactionsShown).Select(t => new TransactionInformationModel
                    {
                        Title = t.Description,
                        Detail = $"{t.Date:MM/dd/yyyy} {t.PfmCategory?.Name} {Math.Abs(t.Amount.Amount):C}"
                    }).ToList()
                });
                IsEmpty = transactions.Count == 0;
                ShowError = __isErrorVisible = false;
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ShowError = __isErrorVisible = true;
                return false;
            }
        }

        /// <summary>Reads the transactions again (the shown ones, as many as before).</summary>
        public Task ExecuteFetchTransactions(bool resetFilters, bool isRefreshing) => TransactionInfoLoadingFuncAsync(Math.Max(_transactionsShown, 4));

        /// <summary>Reads the transactions of the categories charted (the one tapped), and the chart and categories again when asked.</summary>
        public async Task ApplyFilterToTransactions(bool updateChart = false)
        {
            if (updateChart)
            {
                _spendingChartViewModel.UpdateCategory();
                _spendingCategoriesViewModel.InitializeCategories();
            }
            await TransactionInfoLoadingFuncAsync(Math.Max(_transactionsShown, 4));
            _layoutManager.ToggleLoadingSpinner(false);
        }

        /// <summary>Shows a page of transactions more.</summary>
        public Task LoadMoreTransactions() => TransactionInfoLoadingFuncAsync(_transactionsShown + TransactionPageSize);
    }

    /// <summary>A tab of the transactions list.</summary>
    public sealed class TransactionTab
    {
        public string Title { get; set; }
    }
}
