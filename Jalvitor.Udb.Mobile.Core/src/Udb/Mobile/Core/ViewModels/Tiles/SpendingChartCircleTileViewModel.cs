/*
 * Backs the spending doughnut chart tile. DrawDoughNutChart first broadcasts the currently
 * selected category and a short period code through MessagingCenter. It then rebuilds the chart
 * list from the response, giving each positive entry its percentage of the rounded total.
 * SelectCategory, run through SelectCategoryCommand, stores the tapped model. It then either
 * highlights and explodes that slice or switches to the empty state. It highlights only when the
 * category name, resolved to a Category enum, matches the model's CategoryCode. _selectedCategory
 * and _spendingTransactionList are shared between the two paths, and InitializeCommands must be
 * called before the command is bound.
 */
namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Input;
    using Jalvitor.Udb.Mobile.Core.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Core.Models.Cache;
    using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
    using Xamarin.Forms;
    using CommonColors = Jalvitor.Udb.Mobile.Core.Resources.Colors;
    using Extensions = Jalvitor.Extensions.EnumMemberExtensions;
    using SpendingHelper = Models.Plan.Spending.SpendingHelper;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Models.Common;

    public sealed partial class SpendingChartCircleTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport, INotifyPropertyChanged
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IPlanSpendingApiHandler _planSpendingApiHandler;
        private readonly IErrorService _errorService;        
        private readonly IResourceManager _resourceManager;
        private readonly ILocalCacheHelper _localCacheHelper;

        SpendingDetailModel _selectedCategory;
        string _selectedPeriod;
        string _percentageOfCategory;
        bool _isVisiblePercentageArea;
        bool _isVisibleFillState;
        bool _isVisibleEmptyState;
        bool IsFilterOn = false;
        int _explodeIndex;
        string _emptyStateAmount;
        string _emptyStateCategories;
        public DateTime startDate;

        #region Properties
        public ILayoutManager LayoutManager => this._layoutManager;

        /// <summary>
        /// Rebuilt by DrawDoughNutChart; SelectCategory searches it for the index of the slice to
        /// explode.
        /// </summary>
        ObservableCollection<SpendingDetailModel> _spendingTransactionList = new ObservableCollection<SpendingDetailModel>();
        public ObservableCollection<SpendingDetailModel> SpendingTransactionList
        {
            get => _spendingTransactionList;
            set { SetProperty(ref _spendingTransactionList, value); }
        }

        public SpendingDetailModel SelectedCategory
        {
            get => _selectedCategory;
            set { SetProperty(ref _selectedCategory, value); }
        }

        public string SelectedPeriod
        {
            get => _selectedPeriod;
            set { SetProperty(ref _selectedPeriod, value); }
        }

        public string EmptyStateAmount
        {
            get => _emptyStateAmount;
            set { SetProperty(ref _emptyStateAmount, value); }
        }

        public string EmptyStateCategories
        {
            get => _emptyStateCategories;
            set { SetProperty(ref _emptyStateCategories, value); }
        }

        public string PercentageOfCategory
        {
            get => _percentageOfCategory;
            set { SetProperty(ref _percentageOfCategory, value); }
        }

        public Color SelectedDataPointColor
        {
            set { SetProperty(ref _selectedDataPointColor, value); }
        }

        public ObservableCollection<Color> ChartColors
        {
            set { SetProperty(ref _chartColors, value); }
        }

        public bool IsVisiblePercentageArea
        {
            get => _isVisiblePercentageArea;
            set { SetProperty(ref _isVisiblePercentageArea, value); }
        }
        
        public bool IsVisibleFillState
        {
            get => _isVisibleFillState;
            set { SetProperty(ref _isVisibleFillState, value); }
        }

        public bool IsVisibleEmptyState
        {
            get => _isVisibleEmptyState;
            set { SetProperty(ref _isVisibleEmptyState, value); }
        }

        public int ExplodeIndex
        {
            set { SetProperty(ref _explodeIndex, value); }
        }
        #endregion


        #region Commands

        public ICommand SelectCategoryCommand { get; private set; }
        #endregion

        public SpendingChartCircleTileViewModel(ILayoutManager layoutManager,
            IPlanSpendingApiHandler planSpendingApiHandler,
            IErrorService errorService,
            IResourceManager resourceManager,
            ILocalCacheHelper localCacheHelper)
            : base(layoutManager)
        {
            this._layoutManager = layoutManager ?? throw new ArgumentNullException(nameof(layoutManager));
            this._planSpendingApiHandler = planSpendingApiHandler ?? throw new ArgumentNullException(nameof(planSpendingApiHandler));
            this._errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            _localCacheHelper = localCacheHelper ?? throw new ArgumentNullException(nameof(localCacheHelper));
        }

        /// <summary>
        /// SelectCategoryCommand is null until this runs.
        /// </summary>
        public void InitializeCommands()
        {
            this.SelectCategoryCommand = new Command(SelectCategory);
        }

        public sealed override void Init()
        {
        }

        #region Chart Methods
        void DrawDoughNutChart(Jalvitor.Udb.Models.AccountAggregation.PFM.PfmSpendingTransactionsResponse pfmSpendingTransactionsResponse)
        {
            // Announces the previously selected category before the chart data is rebuilt; nothing
            // is sent when no category is selected or its name is blank.
            if(this._selectedCategory != null && !string.IsNullOrWhiteSpace(this._selectedCategory.CategoryName))
            {

                // Maps the period label to a short code: "Month to date" and "Last month" give
                // "M", "Last 30 days" gives "30D", and "Year to date" and "Last year" give "Y".
                // Any other label, including null, gives an empty string.
                string spPeriod = (_selectedPeriod == "Month to date" || _selectedPeriod == "Last month") ? "M" :
                    (_selectedPeriod == "Last 30 days") ? "30D" :
                    (_selectedPeriod == "Year to date" || _selectedPeriod == "Last year") ? "Y" : "";

                CategorySelectedEventArgs args = new CategorySelectedEventArgs
                {
                    plan= HomeScreenTypes.PlanSpending.ToString(),
                    SelectedCategory = this._selectedCategory.CategoryName,
                    SelectedCategoryColor = this._selectedCategory.BackgroundColor,
                    Period = spPeriod
                };
                // The sender is a new object each time, so subscribers must register for sender
                // type object without relying on a particular sender instance.
                MessagingCenter.Send<object, CategorySelectedEventArgs>(new object(), SpendingHelper.CATEGORY_SELECTED, args);
            }

            if (pfmSpendingTransactionsResponse?.TransactionData != null)
            {
                // Each entry takes its amount, code and icon from its first split only, and
                // entries with an amount of 0 or less are dropped before the total is taken.
                var transaction = pfmSpendingTransactionsResponse.TransactionData.Select(x => new SpendingDetailModel
                {
                    CategoryName = x.Name,
                    Time = x.Time,
                    Category = x.Category,
                    CategoryCode = x.CategorySplit.Select(a => a.Category.Code).FirstOrDefault(),
                    Amount = x.CategorySplit.FirstOrDefault().Amount.Amount,
                    Icon = x.CategorySplit.FirstOrDefault().Category?.IconUrl
                }).Where(x => x.Amount > 0m).ToList();           
                
                // The sum is rounded to an integer, ties to even; e.g. amounts 30 and 70 give 100
                // and shares of 30 and 70. An empty list skips the division, while a nonempty list
                // whose sum rounds to 0 throws DivideByZeroException.
                int total = Convert.ToInt32(transaction.Sum(x => x.Amount));
                var newCats = new ObservableCollection<SpendingDetailModel>(transaction)
              .Select(x =>
              {
                  // Percentage keeps full decimal precision here; SelectCategory later turns it
                  // into text with the invariant culture.
                  decimal perc = Convert.ToDecimal((x.Amount * 100) / total);
                  x.Percentage = perc;                  
                  return x;
              }).ToList();
                // Assigning the backing field skips SetProperty, so bindings on
                // SpendingTransactionList are not notified by this call.
                this._spendingTransactionList = new ObservableCollection<SpendingDetailModel>(newCats);
            }
        
        }

        void NoTransactionsFlow()
        {
            // Both empty-state texts come from resource keys; the visibility flags are not changed
            // here.
            EmptyStateAmount = $"{this._resourceManager.GetString("PlanKeys.Spending.is.Empty")}";
            EmptyStateCategories = $"{this._resourceManager.GetString("PlanKeys.Transaction.Spending.Empty-State.Subtitle")}";
        }
        #endregion

        #region Command Methods
        void SelectCategory(object obj)
        {
            // The cast throws InvalidCastException for any other non-null type; a null argument
            // sets SelectedCategory to null, and the name lookup below then throws
            // NullReferenceException.
            SelectedCategory = (SpendingDetailModel)obj;
            var selectedCategoryModel = (SpendingDetailModel)obj;

            var categoryCode = selectedCategoryModel?.CategoryCode;

            // Looks up the Category member whose EnumMember value equals the uppercased name, e.g.
            // "Dining" is looked up as "DINING". A null result matches below only when
            // CategoryCode is also null.
            Category? categoryEnum = Extensions.GetEnumFromEnumMemberAttributeValue<Category>((_selectedCategory.CategoryName).ToUpper());

            // The slice is highlighted only when the resolved enum's name equals CategoryCode,
            // ignoring case.
            if (string.Equals(categoryCode, categoryEnum?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                SelectedDataPointColor = CommonColors.AccentColor;
                PercentageOfCategory = _selectedCategory.Percentage.ToString(CultureInfo.InvariantCulture);

                IsVisiblePercentageArea = true;
                // IndexOf finds the model by equality within the current list and gives -1 when it
                // is absent.
                ExplodeIndex = this._spendingTransactionList.IndexOf(selectedCategoryModel);

                IsVisibleEmptyState = false;
                IsVisibleFillState = true;
            }
            else
            {
                // With no match, every highlight value returns to its default: null percentage
                // text and an explode index of 0, and the empty state is shown instead of the fill
                // state.
                SelectedDataPointColor = default;
                PercentageOfCategory = default;

                IsVisiblePercentageArea = false;
                ExplodeIndex = default;

                IsVisibleEmptyState = true;
                IsVisibleFillState = false;
            }
        }
        #endregion
    }
}
