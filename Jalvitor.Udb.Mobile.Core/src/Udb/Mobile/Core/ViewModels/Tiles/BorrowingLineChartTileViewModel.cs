/*
 * Drives a chart tile showing loan and credit balances over time, with one selector for the tab
 * (All activity, Loans, Credits) and one for the time range. Init builds the commands and the
 * selector items, then loads data. Picking a time range maps it to a Daily or Monthly interval,
 * reloads through GetNetworthData(true) and raises NotifyHasChangedTimeSelector. Picking a tab
 * first resets the range to "1D", then reloads and raises NotifyTabOptionSelector.
 * SetNetWorthChartData turns a response into sorted chart points, an axis maximum, a total label
 * and the date-axis spacing, while SetAccounts and SetDataModelCacheKey carry the account filter
 * into IsFiltered and CacheKey.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class BorrowingLineChartTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly ILayoutManager _layoutManager;
        private readonly IPlanBorrowingApiHandler _planBorrowingApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly Jalvitor.Udb.Client.Services.IUdbPfmService _udbPfmService;
        private readonly ILocalCacheHelper _localCacheHelper;
        #region Private members
        ObservableCollection<PfmNetworth> _netWorthChartData;
        private double _minValue;
        private double _maxValue;

        private double _expirationTime;

        private decimal _amount;
        private decimal _percentage;
        private string _totalNetWorthValue;
        private string _text;
        private DateTime _aggregatedSince;
        private ValueMovementType _valueIndicator;

        private int _chartInterval;

        private DateTimeIntervalType _chartIntervalType;
        private string _labelDateTimeFormat;
        private DateTimeIntervalType _staticChartIntervalType;

        private CancellationTokenSource _throttleCtsTimeFilter = new();
        private CancellationTokenSource _throttleCtsTabOptions = new();

        private Style _valueMovementControlStyle;
        private bool _isInvertedColors;
        private bool _equalIconIsVisible;
        private bool _isChartVisible;
        private int _chartDefaultHeight;
        private ObservableCollection<SegmentedControlItem> _tabOptions;
        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;
        private BorrowingTabOption _tabOption;
        private NetworthInterval _timeSelected;
        private List<string> _accounts;
        private long[] _chartAccounts;
        private List<UdbReferenceAccount> _transactionAccounts;
        /// <summary>
        /// Starts with only the blank placeholder at index 0, which is the same shape SetAccounts
        /// leaves the list in, so the filter screen gets a list of that shape even before any
        /// accounts are chosen.
        /// </summary>
        private List<BorrowingFilterModel> _filteredAccounts = new() { new BorrowingFilterModel { Title = " ", IsSelected = false } };
        private bool _isFiltered;

        private EventHandler _notifyHasChangedTimeSelector;
        private EventHandler _notifyTabOptionSelector;
        private ICommand _filterOptionSelectedCommmand;
        private ICommand _tabOptionSelectedCommand;
        private ICommand _filterAccountsCommand;
        #endregion

        #region Public Properties

        public bool IsChartVisible { set => _isChartVisible = value; private get => _isChartVisible; }
        public int ChartDefaultHeight { set => _chartDefaultHeight = value; private get => _chartDefaultHeight; }
        public ILayoutManager LayoutManager { get; }
        public ObservableCollection<SegmentedControlItem> TabOptions { set => _tabOptions = value; get => _tabOptions; }
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions { set => _timeFilterOptions = value; get => _timeFilterOptions; }
        public BorrowingTabOption TabOption { set => _tabOption = value; get => _tabOption; }
        public NetworthInterval TimeSelected { set => _timeSelected = value; get => _timeSelected; }
        public ObservableCollection<PfmNetworth> NetWorthChartData { set => _netWorthChartData = value; get => _netWorthChartData; }
        public double MinValue { set => _minValue = value; get => _minValue; }
        public double MaxValue { set => _maxValue = value; get => _maxValue; }
        public decimal Amount { set => _amount = value; get => _amount; }
        public decimal Percentage { set => _percentage = value; get => _percentage; }
        public string TotalNetWorthValue { set => _totalNetWorthValue = value; get => _totalNetWorthValue; }
        public string Text { set => _text = value; get => _text; }
        public ValueMovementType ValueIndicator { set => _valueIndicator = value; get => _valueIndicator; }
        public int ChartInterval { set => _chartInterval = value; get => _chartInterval; }
        public DateTimeIntervalType ChartIntervalType { set => _chartIntervalType = value; get => _chartIntervalType; }
        public string LabelDateTimeFormat { set => _labelDateTimeFormat = value; get => _labelDateTimeFormat; }
        public Style ValueMovementControlStyle { set => _valueMovementControlStyle = value; get => _valueMovementControlStyle; }
        public bool IsInvertedColors { set => _isInvertedColors = value; get => _isInvertedColors; }
        public bool EqualIconIsVisible { set => _equalIconIsVisible = value; get => _equalIconIsVisible; }
        public List<string> Accounts { set => _accounts = value; get => _accounts; }
        public long[] ChartAccounts { set => _chartAccounts = value; get => _chartAccounts; }
        public List<UdbReferenceAccount> TransactionAccounts { set => _transactionAccounts = value; get => _transactionAccounts; }
        public List<BorrowingFilterModel> FilteredAccounts { set => _filteredAccounts = value; get => _filteredAccounts; }
        public bool IsFiltered { set => _isFiltered = value; get => _isFiltered; }
        /// <summary>
        /// The custom accessors combine and remove handlers on the backing field;
        /// ExecuteFilterOptionSelectedCommand raises this event after its reload has been awaited.
        /// </summary>
        public event EventHandler NotifyHasChangedTimeSelector
        {
            add
            {
                var parentEvent = _notifyHasChangedTimeSelector;
                _notifyHasChangedTimeSelector = (EventHandler)Delegate.Combine(parentEvent, value);
            }
            remove
            {
                var parentEvent = _notifyHasChangedTimeSelector;
                _notifyHasChangedTimeSelector = (EventHandler)Delegate.Remove(parentEvent, value);
            }
        }

        /// <summary>
        /// Raised by ExecuteTabOptionSelectedCommand only after the tab's data reload has been
        /// awaited.
        /// </summary>
        public event EventHandler NotifyTabOptionSelector
        {
            add
            {
                var parentEvent = _notifyTabOptionSelector;
                _notifyTabOptionSelector = (EventHandler)Delegate.Combine(parentEvent, value);
            }
            remove
            {
                var parentEvent = _notifyTabOptionSelector;
                _notifyTabOptionSelector = (EventHandler)Delegate.Remove(parentEvent, value);
            }
        }

        public ICommand FilterOptionSelectedCommmand { set => _filterOptionSelectedCommmand = value; get => _filterOptionSelectedCommmand; }
        public ICommand TabOptionSelectedCommand { set => _tabOptionSelectedCommand = value; get => _tabOptionSelectedCommand; }
        public ICommand FilterAccountsCommand { set => _filterAccountsCommand = value; get => _filterAccountsCommand; }
        #endregion

        #region Constructor

        public BorrowingLineChartTileViewModel(ILayoutManager layoutManager, IPlanBorrowingApiHandler planBorrowingApiHandler, IResourceManager resourceManager, Jalvitor.Udb.Client.Services.IUdbPfmService udbPfmService, ILocalCacheHelper localCacheHelper)
        {
            _layoutManager = layoutManager;
            // The field and the public property hold the same instance; the property exposes it
            // through ILayoutManagerSupport.
            LayoutManager = layoutManager;
            _planBorrowingApiHandler = planBorrowingApiHandler;
            _resourceManager = resourceManager;
            _udbPfmService = udbPfmService;
            _localCacheHelper = localCacheHelper;

        }
        #endregion


        #region Public Methods
        /// <summary>
        /// The order matters: the commands and selector items exist before any data loads, and
        /// NetWorthChartData is an empty collection before the two awaited loads run. As an async
        /// void override, an exception after the first await is not returned to the caller.
        /// </summary>
        public sealed override async void Init()
        {
            InitCommands();
            InitProperties();
            NetWorthChartData = new ObservableCollection<PfmNetworth>();
            await GetNetworthData().ConfigureAwait(false);

            await SetNetWorthChartDataAsync();
        }
        #endregion

        #region Private Methods

        private async void ExecuteFilterOptionSelectedCommand(object arg)
        {

            // Set the selected filter
            var selectedOption = arg as SegmentedControlItem;

            if (selectedOption is null)
                return;

            // First throws InvalidOperationException if no option has the same Text; a null
            // argument has already returned above.
            var foundItem = TimeFilterOptions.First(option => option.Text == selectedOption.Text);

            // Select sets IsSelected on the existing item objects, so exactly the matching option
            // ends up selected; the new collection wraps those same items and replaces the
            // property's reference.
            TimeFilterOptions = new ObservableCollection<SegmentedControlItem>(TimeFilterOptions.Select(tab =>
            {
                tab.IsSelected = tab.Text == foundItem.Text;
                return tab;
            }));

            // refresh numbers
            switch (selectedOption.Text)
            {
                case "1D":
                    TimeSelected = NetworthInterval.Daily;
                    break;
                case "5D":
                    TimeSelected = NetworthInterval.Daily;
                    break;
                case "1M":
                    TimeSelected = NetworthInterval.Daily;
                    break;
                case "6M":
                    TimeSelected = NetworthInterval.Monthly;
                    break;
                case "1Y":
                    TimeSelected = NetworthInterval.Monthly;
                    break;
                case "2Y":
                    TimeSelected = NetworthInterval.Monthly;
                    break;
                case "5Y":
                    TimeSelected = NetworthInterval.Monthly;
                    break;
            }

            await GetNetworthData(true);

            _notifyHasChangedTimeSelector?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The cast in TabOptionSelectedCommand throws if the command parameter is not a
        /// BorrowingTabOption.
        /// </summary>
        private async void ExecuteTabOptionSelectedCommand(BorrowingTabOption tabOption)
        {
            TabOptions = new ObservableCollection<SegmentedControlItem>(TabOptions.Select(tab =>
            {
                // Matching works because InitTabOptions uses nameof of each enum member as Text,
                // so it equals tabOption.ToString(); for example, Loans selects the item whose
                // Text is "Loans".
                tab.IsSelected = tab.Text == tabOption.ToString();
                return tab;
            })
            );
            // The time filter goes back to "1D"/Daily before the new tab is stored, so the reload
            // below runs with the Daily interval for the new tab.
            ResetPropertiesToDaily();
            TabOption = tabOption;

            await GetNetworthData(true);

            _notifyTabOptionSelector?.Invoke(this, EventArgs.Empty);

        }

        public void SetDataModelCacheKey(BorrowingTabOption tabOption, NetworthInterval networthInterval, List<string> accounts, bool isFiltered)
        {
            // For example, user "user1" on Loans and Daily with no filter gives
            // "BorrowingLineChartTileViewModel-user1-Loans-Daily-ALL_ACCOUNTS", while a filter on
            // accounts "12" and "34" ends in "-12*34". With isFiltered true and a null accounts
            // list, string.Join throws ArgumentNullException.
            CacheKey = $"{nameof(BorrowingLineChartTileViewModel)}-{_layoutManager.CurrentUserAccounts.UserName}-{tabOption}-{networthInterval}-{(isFiltered ? string.Join("*", accounts) : "ALL_ACCOUNTS")}";
        }
        /// <summary>
        /// Calling this with a source that is not yet cancelled cancels it, which stops a delay
        /// started earlier with that source before its task runs. The new task runs after the
        /// delay, 400 ms by default, on the current synchronization context, and only when the
        /// delay finishes without being cancelled.
        /// </summary>
        private void PreventMultipleClicksAndExecFunc(CancellationTokenSource cancellationTokenSource, Func<Task> task, double delay = 400d)
        {
            if (!cancellationTokenSource.IsCancellationRequested)
            {
                cancellationTokenSource.Cancel();
                cancellationTokenSource.Dispose();
                cancellationTokenSource = new CancellationTokenSource();
            }

            // TaskScheduler.FromCurrentSynchronizationContext throws InvalidOperationException
            // when the calling thread has no synchronization context.
            Task.Delay(TimeSpan.FromMilliseconds(delay), cancellationTokenSource.Token).ContinueWith(a => task()
                , CancellationToken.None
                , TaskContinuationOptions.OnlyOnRanToCompletion
                , TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void SetAccounts(List<BorrowingFilterModel> accounts)
        {
            // Stores the caller's list by reference and inserts the placeholder into that same
            // list, so the caller's list changes too.
            _filteredAccounts = accounts;
            _filteredAccounts.Insert(0, new BorrowingFilterModel { Title = " ", IsSelected = false });
            // The placeholder at index 0 is skipped, so only chosen accounts count.
            IsFiltered = accounts.Skip(1).Any();
        }
        private void InitCommands()
        {
            FilterOptionSelectedCommmand = new Command(ExecuteFilterOptionSelectedCommand);
            TabOptionSelectedCommand = new Command((obj) => ExecuteTabOptionSelectedCommand((BorrowingTabOption)obj));
            // SetAccounts is passed as the callback through which the filter screen returns its
            // chosen accounts.
            FilterAccountsCommand = new Command(() =>
            {
                _layoutManager.OpenLendingFundingFilter(_transactionAccounts, _filteredAccounts, SetAccounts);
            });

        }

        void InitProperties()
        {
            InitTabOptions();
            InitTimeFilterOptions();
        }

        public void InitTabOptions()
        {
            // All_activity starts selected. SetNetWorthChartData relies on this, because it reads
            // the selected tab from these items.
            TabOptions = new ObservableCollection<SegmentedControlItem>() {
                new SegmentedControlItem()
                {
                    Text = nameof(BorrowingTabOption.All_activity),
                    DisplayName = _resourceManager.GetString("lblLoanForecastAll_activity"),
                    IsSelected = true
                },
                new SegmentedControlItem()
                {
                    Text = nameof(BorrowingTabOption.Loans),
                    DisplayName = _resourceManager.GetString("lblLoanForecastLoans"),
                    IsSelected = false
                },
                new SegmentedControlItem()
                {
                    Text = nameof(BorrowingTabOption.Credits),
                    DisplayName = _resourceManager.GetString("lblCredits"),
                    IsSelected = false
                }
            };
        }

        private void InitTimeFilterOptions()
        {
            // "1D" starts selected, which matches the state that ResetPropertiesToDaily restores.
            TimeFilterOptions = new ObservableCollection<SegmentedControlItem>() {
                new SegmentedControlItem()
                {
                    Text = "1D",
                    IsSelected = true
                },
                new SegmentedControlItem()
                {
                    Text = "5D",
                    IsSelected = false
                },
                new SegmentedControlItem()
                {
                    Text = "1M",
                    IsSelected = false
                },
                new SegmentedControlItem()
                {
                    Text = "6M",
                    IsSelected = false
                },
                new SegmentedControlItem()
                {
                    Text = "1Y",
                    IsSelected = false
                },
                new SegmentedControlItem()
                {
                    Text = "2Y",
                    IsSelected = false
                },
                new SegmentedControlItem()
                {
                    Text = "5Y",
                    IsSelected = false
                }
            };
        }

        private void SetNetWorthChartData(PfmNetworthResponse chartDataResponse, List<BorrowAccount> loansAccounts, List<BorrowAccount> creditAccounts)
        {
            var data = chartDataResponse;

            // On the Loans and All_activity tabs, negative Loans values are flipped to positive
            // inside the response objects themselves; Credits are never changed here.
            foreach (var item in data.Networthses)
            {
                if (TabOption == BorrowingTabOption.Loans || TabOption == BorrowingTabOption.All_activity)
                {
                    if (item.Loans < 0)
                    {
                        item.Loans *= -1;
                    }
                }
            }

            // The points are ordered by AsOfDate so the line runs left to right; entries with a
            // null date sort first.
            NetWorthChartData = new ObservableCollection<PfmNetworth>(data.Networthses.OrderBy(x => x.AsOfDate).ToList());

            // The descending sort puts the selected item first. If none is selected, the stable
            // sort keeps All_activity first, and an empty TabOptions makes the index throw.
            var selectedTab = TabOptions.OrderByDescending(x => x.IsSelected).ToList()[0].Text;
            if (selectedTab == BorrowingTabOption.All_activity.ToString())
            {
                // On All_activity the axis maximum is the peak Credits plus the peak Loans, even
                // when they occur on different dates. For example, peaks of 500 and 2000 give
                // 2500, so a stacked total always fits. An empty NetWorthChartData gives 0.
                MaxValue = (double)(NetWorthChartData.Select(x => x.Credits).DefaultIfEmpty().Max() + NetWorthChartData.Select(x => x.Loans).DefaultIfEmpty().Max());
            }
            else if (selectedTab == BorrowingTabOption.Loans.ToString())
            {
                // DefaultIfEmpty makes an empty series give 0 instead of throwing; if no tab
                // matches, MaxValue keeps its previous value.
                MaxValue = (double)(NetWorthChartData.Select(a => a.Loans).DefaultIfEmpty().Max());
            }
            else if (selectedTab == BorrowingTabOption.Credits.ToString())
            {
                MaxValue = (double)(NetWorthChartData.Select(a => a.Credits).DefaultIfEmpty().Max());
            }
            // Null dates and DateTime.MinValue are left out before the span is measured.
            var dateValues = data.Networthses
                                .Where(x => x.AsOfDate != null && x.AsOfDate.HasValue && x.AsOfDate > DateTime.MinValue)
                                .Select(x => x.AsOfDate.Value).ToArray();

            var dates = dateValues
                            .OrderBy(a => a.Date).ToArray();

            double dayInterval = 0;

            if (dates.Length > 0)
            {
                // The span counts whole calendar days between the first and last date; for
                // example, 1 March 10:00 and 5 March 08:00 give 4.
                dayInterval = (dates[^1].Date - dates[0].Date).TotalDays;
            }

            // A span of 0, meaning no valid dates or all of them on one day, skips the total label
            // and the axis settings, which keep their previous values.
            if (dayInterval > 0)
            {
                // The label uses the last point's Loans plus Credits; for example, 1200.5 and 300
                // give "$1,500.50", with separators that depend on the current culture. Reaching
                // this line needs a span above 0, so data.Networthses has at least one item.
                TotalNetWorthValue = $"${(TabOption == BorrowingTabOption.All_activity ? (NetWorthChartData.Count == 0 ? 0 : NetWorthChartData.LastOrDefault().Loans + NetWorthChartData.LastOrDefault().Credits) : NetWorthChartData.LastOrDefault().Loans + NetWorthChartData.LastOrDefault().Credits):N2}";

                if (NetWorthChartData.Count > 0)
                {
                    var lastRecord = NetWorthChartData.Last();
                    // The date comes from the last record only when its AggregatedSinceDate flag
                    // is set and it has a date; in every other case the current time is used.
                    _aggregatedSince = lastRecord.AggregatedSinceDate ? (lastRecord.AsOfDate?.Date ?? DateTime.Now) : DateTime.Now;

                    switch (TimeSelected)
                    {
                        case NetworthInterval.Daily:


                            // Both branches set the same values for each span: 1 gives a tick
                            // every 5 hours labelled with hour and AM/PM, 5 gives daily ticks, and
                            // 30 gives a tick every 5 days. Any other span leaves the axis as it
                            // was.
                            if (data.FiAggregated)
                            {

                                switch (data.DateRangeSpan)
                                {
                                    case 1:
                                        ChartInterval = 5;
                                        ChartIntervalType = DateTimeIntervalType.Hours;
                                        LabelDateTimeFormat = "ha";
                                        break;
                                    case 5:
                                        ChartInterval = 1;
                                        ChartIntervalType = DateTimeIntervalType.Days;
                                        LabelDateTimeFormat = "MM/dd";

                                        break;
                                    case 30:
                                        ChartInterval = 5;
                                        ChartIntervalType = DateTimeIntervalType.Days;
                                        LabelDateTimeFormat = "MM/dd";
                                        break;
                                }
                            }
                            else
                            {
                                switch (data.DateRangeSpan)
                                {
                                    case 1:
                                        ChartInterval = 5;
                                        ChartIntervalType = DateTimeIntervalType.Hours;
                                        LabelDateTimeFormat = "ha";
                                        break;
                                    case 5:
                                        ChartInterval = 1;
                                        ChartIntervalType = DateTimeIntervalType.Days;
                                        LabelDateTimeFormat = "MM/dd";
                                        break;
                                    case 30:
                                        ChartInterval = 5;
                                        ChartIntervalType = DateTimeIntervalType.Days;
                                        LabelDateTimeFormat = "MM/dd";
                                        break;
                                }
                            }


                            break;
                        case NetworthInterval.Monthly:
                            // Spans of 180, 365 and 730 give ticks every 1, 3 and 6 months, and
                            // 1825 gives yearly ticks, all labelled MM/dd. Any other span leaves
                            // the axis settings unchanged.
                            switch (data.DateRangeSpan)
                            {
                                case 180:
                                    ChartInterval = 1;
                                    ChartIntervalType = DateTimeIntervalType.Months;
                                    LabelDateTimeFormat = "MM/dd";
                                    break;
                                case 365:
                                    ChartInterval = 3;
                                    ChartIntervalType = DateTimeIntervalType.Months;
                                    LabelDateTimeFormat = "MM/dd";
                                    break;
                                case 730:
                                    ChartInterval = 6;
                                    ChartIntervalType = DateTimeIntervalType.Months;
                                    LabelDateTimeFormat = "MM/dd";
                                    break;
                                case 1825:
                                    ChartInterval = 1;
                                    ChartIntervalType = DateTimeIntervalType.Years;
                                    LabelDateTimeFormat = "MM/dd";
                                    break;
                            }

                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Only the exact strings "UPGRADED" and "DOWNGRADED" select those states. Any other value,
        /// including null, falls to the Equal text and style. The styles are looked up by key
        /// through the layout manager.
        /// </summary>
        private void SetValueIndicator(string valueMovementType)
        {
            switch (valueMovementType)
            {
                case "UPGRADED":
                    ValueIndicator = ValueMovementType.Upgraded;
                    Text = _resourceManager.GetString("txtUpgradedSinceDate");
                    ValueMovementControlStyle = _layoutManager.GetResourceAsType<Style>("ValueMovementUpgradedStyle");

                    break;
                case "DOWNGRADED":

                    ValueIndicator = ValueMovementType.Downgraded;
                    Text = _resourceManager.GetString("txtDowngradedSinceDate");
                    ValueMovementControlStyle = _layoutManager.GetResourceAsType<Style>("ValueMovementDownGradedStyle");
                    break;

                default:
                    ValueIndicator = ValueMovementType.Equal;
                    Text = _resourceManager.GetString("txtEqualSinceDate");
                    ValueMovementControlStyle = _layoutManager.GetResourceAsType<Style>("ValueMovementEqualStyle");
                    break;
            }
        }

        /// <summary>
        /// Restores the same time-filter state that Init sets up: Daily interval with only "1D"
        /// selected, applied to the existing option items.
        /// </summary>
        private void ResetPropertiesToDaily()
        {
            TimeSelected = NetworthInterval.Daily;
            TimeFilterOptions = new ObservableCollection<SegmentedControlItem>(TimeFilterOptions.Select(obj =>
            {
                obj.IsSelected = obj.Text == "1D";
                return obj;
            }));
        }
        #endregion
    }
}
