/*
 * Holds the total value tile: the balances, today's and all-time changes with their texts and
 * automation ids, chart points, time filters, the organisation and the account details. Most
 * backing-field properties assign through the base tile view model's SetProperty and so notify.
 * The auto-properties from IsDownloading to SelectedTimeFilter do not. The today and all-time
 * values come in parallel sets of amount, percentage, empty-state flag, movement, text and
 * automation ids. Nothing here derives one member of a set from another, so the code that fills
 * the tile must keep each set consistent.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    /// <summary>
    /// Total Value Tile Model
    /// </summary>
    public sealed class TotalValueTileModel : BaseTileViewModel<object>
    {
        #region Properties
        /// <summary>
        /// Balances holds the fetched balances object. The separate Balance decimal and
        /// BalancesAvailable flag below are not computed from it here.
        /// </summary>
        Balances _balances = null!;
        public Balances Balances
        {
            get => _balances;
            set => SetProperty(ref _balances, value);
        }

        bool _isBusinessDay;
        public bool IsBusinessDay
        {
            get => _isBusinessDay;
            set => SetProperty(ref _isBusinessDay, value);
        }

        string _totalValue = null!;
        public string TotalValue
        {
            get => _totalValue;
            set => SetProperty(ref _totalValue, value);
        }

        /// <summary>
        /// TodayAmount and AllTimeAmount are decimals, while TodayText and AllTimeText below hold
        /// text; nothing here formats one into the other.
        /// </summary>
        decimal _todayAmount;
        public decimal TodayAmount
        {
            get => _todayAmount;
            set => SetProperty(ref _todayAmount, value);
        }

        decimal _firstDepositAmount;
        public decimal FirstDepositAmount
        {
            get => _firstDepositAmount;
            set => SetProperty(ref _firstDepositAmount, value);
        }

        decimal _allTimeAmount;
        public decimal AllTimeAmount
        {
            get => _allTimeAmount;
            set => SetProperty(ref _allTimeAmount, value);
        }

        decimal _todayPercentage;
        public decimal TodayPercentage
        {
            get => _todayPercentage;
            set => SetProperty(ref _todayPercentage, value);
        }

        decimal _allTimePercentage;
        public decimal AllTimePercentage
        {
            get => _allTimePercentage;
            set => SetProperty(ref _allTimePercentage, value);
        }

        /// <summary>
        /// The empty-state flags are independent of the amounts, so a zero amount does not set them
        /// on its own.
        /// </summary>
        bool _isTodayEmptyStateActive;
        public bool IsTodayEmptyStateActive
        {
            get => _isTodayEmptyStateActive;
            set => SetProperty(ref _isTodayEmptyStateActive, value);
        }

        bool _isAllTimeEmptyStateActive;
        public bool IsAllTimeEmptyStateActive
        {
            get => _isAllTimeEmptyStateActive;
            set => SetProperty(ref _isAllTimeEmptyStateActive, value);
        }

        RIAChartTypeEnum _chartType;
        public RIAChartTypeEnum ChartType
        {
            get => _chartType;
            set => SetProperty(ref _chartType, value);
        }

        ValueMovementType _todayValueMovement;
        public ValueMovementType TodayValueMovement
        {
            get => _todayValueMovement;
            set => SetProperty(ref _todayValueMovement, value);
        }

        /// <summary>
        /// The property is spelled AlltimeValueMovement with a lower-case t, so bindings must use
        /// that spelling even though the field and the other all-time members use AllTime.
        /// </summary>
        ValueMovementType _allTimeValueMovement;
        public ValueMovementType AlltimeValueMovement
        {
            get => _allTimeValueMovement;
            set => SetProperty(ref _allTimeValueMovement, value);
        }

        /// <summary>
        /// TimeFilterSelected is an enum value, whereas SelectedTimeFilter below is a FilterModel;
        /// neither setter updates the other.
        /// </summary>
        TimeRangeFilters _timeFilterSelected;
        public TimeRangeFilters TimeFilterSelected
        {
            get => _timeFilterSelected;
            set => SetProperty(ref _timeFilterSelected, value);
        }

        Delta _delta;
        public Delta Delta
        {
            get => _delta;
            set => SetProperty(ref _delta, value);
        }

        string _todayText = null!;
        public string TodayText
        {
            get => _todayText;
            set => SetProperty(ref _todayText, value);
        }

        /// <summary>
        /// Each automation id is stored as its own string and is not derived from the text or icon
        /// it names.
        /// </summary>
        string _todayTextindicatorAutomationId = null!;
        public string TodayTextindicatorAutomationId
        {
            get => _todayTextindicatorAutomationId;
            set => SetProperty(ref _todayTextindicatorAutomationId, value);
        }

        string _todayIconindicatorAutomationId = null!;
        public string TodayIconindicatorAutomationId
        {
            get => _todayIconindicatorAutomationId;
            set => SetProperty(ref _todayIconindicatorAutomationId, value);
        }

        string _allTimeText = null!;
        public string AllTimeText
        {
            get => _allTimeText;
            set => SetProperty(ref _allTimeText, value);
        }

        string _allTimeTextindicatorAutomationId = null!;
        public string AllTimeTextindicatorAutomationId
        {
            get => _allTimeTextindicatorAutomationId;
            set => SetProperty(ref _allTimeTextindicatorAutomationId, value);
        }

        string _allTimeIconindicatorAutomationId = null!;
        public string AllTimeIconindicatorAutomationId
        {
            get => _allTimeIconindicatorAutomationId;
            set => SetProperty(ref _allTimeIconindicatorAutomationId, value);
        }

        /// <summary>
        /// LastUpdateText and its automation id are set independently; nothing here builds the text
        /// from a time value.
        /// </summary>
        string _lastUpdateText = null!;
        public string LastUpdateText
        {
            get => _lastUpdateText;
            set => SetProperty(ref _lastUpdateText, value);
        }

        string _lastUpdateAutomationIdText = null!;
        public string LastUpdateAutomationIdText
        {
            get => _lastUpdateAutomationIdText;
            set => SetProperty(ref _lastUpdateAutomationIdText, value);
        }

        /// <summary>
        /// ChartItems is a separate collection from BalanceInfo below. Replacing it notifies, while
        /// changes inside it are reported by the collection itself.
        /// </summary>
        ObservableCollection<DataItem> _chartItems = null!;
        public ObservableCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set => SetProperty(ref _chartItems, value);
        }

        Organization _organization = null!;
        public Organization Organization
        {
            get => _organization;
            set => SetProperty(ref _organization, value);
        }

        /// <summary>
        /// TimeFilterOptions starts null and must be filled before the segmented control binds to
        /// it.
        /// </summary>
        /// <summary>
        /// The account the tile shows, its balance, whether its values over time came, the chart's
        /// points (the first time range's by default) and the time ranges offered with the one chosen.
        /// </summary>
        public bool IsDownloading { get; set; }
        public string AccountNumber { get; set; }
        public string AccountType { get; set; }
        public bool BalancesAvailable { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// The prefix Observable resolves through the enclosing Jalvitor.Udb.Mobile.Core.Models
        /// namespace to its Observable namespace.
        /// </summary>
        public Observable.BigObservableCollection<DataItem> BalanceInfo { get; set; }
        /// <summary>
        /// DefaultItems starts as an empty array, so enumerating it before assignment yields no
        /// items. FilterOptions and SelectedTimeFilter, by contrast, stay null until set.
        /// </summary>
        public System.Collections.Generic.IEnumerable<BalanceInterval> DefaultItems { get; set; } = new BalanceInterval[0];
        public System.Collections.Generic.List<FilterModel> FilterOptions { get; set; }
        public FilterModel SelectedTimeFilter { get; set; }

        ObservableCollection<SegmentedControlItem> _timeFilterOptions = null!;
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => _timeFilterOptions;
            set => SetProperty(ref _timeFilterOptions, value);
        }
        #endregion
    }
}
