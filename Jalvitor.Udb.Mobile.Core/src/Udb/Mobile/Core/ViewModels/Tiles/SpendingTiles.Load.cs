using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The spending chart made with the app's services (the spending page makes it): it loads the spending
    /// its data source names (of the period, categories and accounts the filter chose), draws the categories and shows the period's total.
    /// </summary>
    public sealed partial class SpendingChartCircleTileViewModel
    {
        private Color _selectedDataPointColor;
        private ObservableCollection<Color> _chartColors;
        private ObservableCollection<TransactionCategoryDataModel> _dataCollection = new ObservableCollection<TransactionCategoryDataModel>();
        private string _balanceCustomDescription;
        private decimal _totalBalance;
        private string _totalBalanceText;
        private string _dataSource;

        public SpendingChartCircleTileViewModel()
            : this(AppContainer.Instance.Resolve<ILayoutManager>(), AppContainer.Instance.Resolve<IPlanSpendingApiHandler>(), AppContainer.Instance.Resolve<IErrorService>(),
                  AppContainer.Instance.Resolve<IResourceManager>(), AppContainer.Instance.Resolve<ILocalCacheHelper>())
        {
            InitializeCommands();
        }

        /// <summary>The chart's categories and their amounts.</summary>
        public ObservableCollection<TransactionCategoryDataModel> DataCollection { get => _dataCollection; set => SetProperty(ref _dataCollection, value); }

        public string BalanceCustomDescription { get => _balanceCustomDescription; set => SetProperty(ref _balanceCustomDescription, value); }
        public decimal TotalBalance { get => _totalBalance; set => SetProperty(ref _totalBalance, value); }
        public string TotalBalanceText { get => _totalBalanceText; set => SetProperty(ref _totalBalanceText, value); }

        /// <summary>Loads the spending the data source names (the spending handler's call of that name) and draws it.</summary>
        public async void Load(string dataSource)
        {
            _dataSource = dataSource;
            IsLoading = true;
            try
            {
                var response = dataSource == nameof(IPlanSpendingApiHandler.GetSpendingLast60DaysAsync) ? await _planSpendingApiHandler.GetFilteredSpendingAsync() : null;
                DrawDoughNutChart(response);
                var now = CoreSettings.CurrentTimeZone.Now;
                Device.BeginInvokeOnMainThread(() =>
                {
                    RaisePropertyChanged(nameof(SpendingTransactionList));
                    DataCollection = new ObservableCollection<TransactionCategoryDataModel>(_spendingTransactionList.Select(x => new TransactionCategoryDataModel { Category = x.CategoryName, Amount = x.Amount }));
                    TotalBalance = DataCollection.Sum(x => x.Amount);
                    TotalBalanceText = TotalBalance.ToString(FormatString.CurrencyFormatWithNoDecimals);
                    BalanceCustomDescription = $"{SpendingHelper.PeriodStart.ToString("MMM dd", CultureInfo.InvariantCulture)} - {now.ToString("MMM dd", CultureInfo.InvariantCulture)}";
                    IsVisibleFillState = DataCollection.Count > 0;
                    IsVisibleEmptyState = DataCollection.Count == 0;
                    if (DataCollection.Count == 0)
                        NoTransactionsFlow();
                });
            }
            catch (Exception ex)
            {
                _errorService.CreateLogErrorService(ex);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>Draws the chart again from its data source.</summary>
        public void UpdateCategory() => Load(_dataSource);
    }

    /// <summary>
    /// The spending categories made with the app's services (the spending page makes it): it loads the
    /// spending of the last 60 days (or of the period, categories and accounts the filter chose) as it is made and lists the categories.
    /// </summary>
    public sealed partial class SpendingCategoriesTileViewModel
    {
        public SpendingCategoriesTileViewModel()
            : this(AppContainer.Instance.Resolve<ILayoutManager>(), AppContainer.Instance.Resolve<IPlanSpendingApiHandler>(), AppContainer.Instance.Resolve<IResourceManager>(),
                  AppContainer.Instance.Resolve<ILocalStorageManager>(), AppContainer.Instance.Resolve<ILocalStorageKeyHandler>(), AppContainer.Instance.Resolve<ILocalCacheHelper>())
        {
            InitializeCommands();
            InitializeCategories();
        }

        /// <summary>Reads the spending of the period and lists its categories, the largest first.</summary>
        public async void InitializeCategories()
        {
            IsLoading = true;
            try
            {
                var response = await _planSpendingApiHandler.GetFilteredSpendingAsync();
                FillCategoriesTile(response);
                Device.BeginInvokeOnMainThread(() =>
                {
                    HasAccountActivity = _allSpendedCategories.Count > 0;
                    SpendedCategoriesData = new ObservableCollection<Models.Cache.SpendingCategoriesModel>(_allSpendedCategories.OrderByDescending(x => x.TotalAmount));
                    if (_allSpendedCategories.Count == 0)
                        NoTransactionsFlow();
                });
            }
            catch (Exception ex)
            {
                ErrorMessageText = ex.Message;
                ErrorVisibility = true;
            }
            finally
            {
                IsLoading = false;
            }
        }
    }
}
