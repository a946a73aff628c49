/*
 * Backs the managed-portfolio goal screen. Navigation passes query strings into
 * ApplyQueryAttributes, which parses them into the goal, its projection data, its chart overview
 * and its scheduled transfers, and re-runs OnAppearing when a reload flag is true. OnAppearing
 * takes the title and portfolio type from the goal's first entry and registers the move-money
 * button with the layout manager. Private loaders turn API responses into chart points, forecast
 * text and activity items, writing backing fields shared with the mostly write-only public
 * properties. Commands built in InitializeCommands open other screens, and the time-range items
 * record the filter that LoadOvierviewChartData switches on.
 */
using Jalvitor.Udb.Mobile.Core.Commands;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Jalvitor.Udb.Models.JalvitorInvest;
using System;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class ManagedPortfolioMainViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Private Properties
        private string _titleText;
        private string _portfolioType;
        private string _valueProjection;
        private string _adaValueProjection;
        private string _projectionDate;
        private string _targetGoalAndDate;
        /// <summary>
        /// The loaders and the reload path only ever set this to true; only the IsEmptyStateActive
        /// setter can clear it again, so one empty response keeps the flag on for later loads.
        /// </summary>
        private bool _isEmptyStateActive;
        /// <summary>
        /// Starts false in the constructor and takes the parsed value of the "reload" query entry,
        /// which is stored only when it is true.
        /// </summary>
        private bool _reloadRequest;
        private int _numberOfGoals;

        /// <summary>
        /// The current goal, read by Initialize, the commands and the activity mapping; it is
        /// replaced whenever a "goal" query entry parses to an object.
        /// </summary>
        private MPAccountOverviewModel _goal;
        private GoalProjectionModel _goalProjectionData;
        private ObservableRangeCollection<DataItem> _chartItems;
        private ObservableCollection<InvestActivityItem> _goalTransactions;
        /// <summary>
        /// Set only while a "chartOverview" query entry is handled, either from "surchargeTransfer"
        /// or as a response with an empty transfer list.
        /// </summary>
        private ScheduledTransferResponse _scheduledTransfers;
        private ObservableCollection<DataItem> _overViewChartItems;
        private MPChartOverviewModel _chartOverviewModel;
        /// <summary>
        /// Drives the switch in LoadOvierviewChartData; it changes when a time filter item runs
        /// OnTimeFilterOptionSelected.
        /// </summary>
        private TimeRangeFilters _selectedTimeRangeFilter;
        private PastPerformanceResponse _pastPerformanceResponse;
        private List<UdbMpInvestTransaction> _transactionInvest;
        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;
        private ICommand _onGoToMoveMoneyCommand;
        private ICommand _goalTooltipCommand;
        private ICommand _viewAllOrdersCommand;
        private ICommand _portfolioCommand;
        private ICommand _editGoalCommand;
        private ICommand _filterOptionSelectedCommand;
        private ICommand _goToViewGoalProjection;
        #endregion

        #region Public Properties
        /// <summary>
        /// The properties in this region only wrap their fields and raise no change notification
        /// themselves. Several are write-only, so their values are read back only through the
        /// fields by the loaders below.
        /// </summary>
        public MPAccountOverviewModel Goal
        {
            get => _goal;
            set => _goal = value;
        }
        public string TitleText
        {
            get => _titleText;
            set => _titleText = value;
        }

        public string ValueProjection
        {
            get => _valueProjection;
            set => _valueProjection = value;
        }

        /// <summary>
        /// Write-only; the forecast loader writes the same field directly from the projection
        /// data's ADA value.
        /// </summary>
        public string AdaValueProjection
        {
            set => _adaValueProjection = value;
        }
        public string ProjectionDate
        {
            get => _projectionDate;
            set => _projectionDate = value;
        }
        public ObservableCollection<InvestActivityItem> GoalTransactions
        {
            get => _goalTransactions;
            set => _goalTransactions = value;
        }

        public ObservableRangeCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set => _chartItems = value;
        }

        /// <summary>
        /// Replaced by a new, empty collection on every forecast load before it is handed to the
        /// graph mapping.
        /// </summary>
        public ObservableRangeCollection<Color> ChartColorItems { set; get; }

        public string PortfolioType
        {
            get => _portfolioType;
            set => _portfolioType = value;
        }

        /// <summary>
        /// Write-only; the forecast loader reads the field for the date and projected values, so it
        /// has to be set, usually from the "projectionData" query entry, before that loader runs.
        /// </summary>
        public GoalProjectionModel GoalProjectionData
        {
            set => _goalProjectionData = value;
        }

        public string TargetGoalAndDate
        {
            set => _targetGoalAndDate = value;
        }

        public ObservableCollection<DataItem> OverViewChartItems
        {
            set => _overViewChartItems = value;
        }

        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => _timeFilterOptions;
            set => _timeFilterOptions = value;
        }

        public TimeRangeFilters SelectedTimeRangeFilter
        {
            set => _selectedTimeRangeFilter = value;
        }

        public bool IsEmptyStateActive
        {
            set => _isEmptyStateActive = value;
        }
        public bool ReloadRequest
        {
            set => _reloadRequest = value;
        }

        public MPChartOverviewModel ChartOverviewModel
        {
            set => _chartOverviewModel = value;
        }

        public int NumberOfGoals
        {
            set => _numberOfGoals = value;
        }

        public List<UdbMpInvestTransaction> TransactionInvest
        {
            get => _transactionInvest;
            set => _transactionInvest = value;
        }
        #endregion

        #region ICommand Properties
        public ICommand OnGoToMoveMoneyCommand
        {
            set => _onGoToMoveMoneyCommand = value;
        }
        #endregion

        #region Inject Property

        private readonly INavigationService _navigationService;
        private readonly IColorSelectorHelper _colorSelectorHelper;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IToastService _toastService;
        private readonly IInvestInitChartHelper _investInitChartHelper;
        private readonly IResourceManager _resourceManager;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IErrorService _errorService;

        /// <summary>
        /// Exposes the injected layout manager for ILayoutManagerDetailsSupport; OnAppearing uses
        /// the same instance to set up the move-money button.
        /// </summary>
        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;
        #endregion
        #region ICommand Properties
        public ICommand GoalTooltipCommand
        {
            set => _goalTooltipCommand = value;
        }
        public ICommand ViewAllOrdersCommand
        {
            get => _viewAllOrdersCommand;
            set => _viewAllOrdersCommand = value;
        }
        public ICommand PortfolioCommand
        {
            set => _portfolioCommand = value;
        }
        public ICommand EditGoalCommand
        {
            get => _editGoalCommand;
            set => _editGoalCommand = value;
        }
        public ICommand FilterOptionSelectedCommand
        {
            get => _filterOptionSelectedCommand;
            set => _filterOptionSelectedCommand = value;
        }
        public ICommand GoToViewGoalProjection
        {
            get => _goToViewGoalProjection;
            set => _goToViewGoalProjection = value;
        }
        #endregion

        /// <summary>
        /// Only stores the injected services; the nightly maintenance service is taken as a
        /// parameter but is not kept in a field.
        /// </summary>
        public ManagedPortfolioMainViewModel(INavigationService navigationService,
             IColorSelectorHelper colorSelectorHelper,
            IInvestApiHandler investApiHandler,
            ILayoutManagerDetails layoutManagerDetails,
            ITransferApiHandler transferApiHandler,
            IToastService toastService,
            INightlyMaintenanceService nightlyMaintenanceService,
            IInvestInitChartHelper investInitChartHelper,
            IResourceManager resourceManager,
            ITransactionsApiHandler transactionsApiHandler,
            IPreferencesService preferencesService,
            IErrorService errorService)
        {
            _reloadRequest = false;
            _navigationService = navigationService;
            _colorSelectorHelper = colorSelectorHelper;
            _investApiHandler = investApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _transferApiHandler = transferApiHandler;
            _toastService = toastService;
            _investInitChartHelper = investInitChartHelper;
            _resourceManager = resourceManager;
            _transactionsApiHandler = transactionsApiHandler;
            _preferencesService = preferencesService;
            _errorService = errorService;
        }

        /// <summary>
        /// Runs Initialize first, so the title and portfolio type come from the current goal. It
        /// then gives the layout manager the move-money label and the command built in
        /// InitializeCommands; if that method has not run yet, the command passed is null.
        /// </summary>
        public sealed override void OnAppearing()
        {
            Initialize();
            _layoutManagerDetails.SetButtonDetails(_navigationService,
                 _resourceManager.GetResource<string>("move_money_medium_text_single_layer"),
                _onGoToMoveMoneyCommand);
        }

        /// <summary>
        /// Requires _goal to be set and its Goals to hold at least one entry. On an empty list
        /// FirstOrDefault returns null, and reading Goal or ModelName then throws.
        /// </summary>
        public sealed override void Initialize()
        {
            TitleText = _goal.Goals.FirstOrDefault().Goal;
            PortfolioType = _goal.Goals.FirstOrDefault().ModelName;
        }

        /// <summary>
        /// Each command reads _goal when it runs, not when it is built, so a goal that arrives
        /// later through the query is still used. The edit command awaits the scheduled-transfer
        /// lookup inside its dictionary initializer, so navigation waits for that API call, and a
        /// null result is sent as an empty list.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            OnGoToMoveMoneyCommand = new AsyncCommand(async () =>
            {
                // The deposit choice is stored before any navigation, so it is already saved when
                // the move-money page opens.
                _preferencesService.Set(PortfolioConstants.INVEST_TYPE_2, Common.Constants.PortfolioConstants.DEPOSIT_COMMAND);
                Common.Navigation.NavigationService.Instance.UpdateNavigationTreeRoot(AppPageEnum.ManagedPortfolioMainView.ToString());
                await _navigationService.NavigateToPageAsync<MoveMoneyToGoalRootView>();
                // Runs only after the push to the move-money page has completed, so both page
                // types are on the stack when the trim happens.
                await _navigationService.RemovePagesAfterAsync<ManagedPortfolioMainView, MoveMoneyToGoalRootView>();
            });
            // The edit goal screen takes the goal (JSON with its model's type), its milestone's item id and name, the transfers
            // scheduled into its account (a retirement's recurring deposits), and asks for the goals' count.
            EditGoalCommand = new AsyncCommand(async () => await _navigationService.GoTo<ManagedPortfolios.EditGoalViewModel>(new Dictionary<string, object>
            {
                ["EditGoalGoalObject"] = Newtonsoft.Json.JsonConvert.SerializeObject(_goal, new Newtonsoft.Json.JsonSerializerSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects }),
                ["EditGoalMilestoneItemId"] = _goal?.Milestone?.ItemId,
                ["EditGoalGoalName"] = _goal?.GoalName,
                ["EditGoalScheduledTransferResponse"] = await _transferApiHandler.GetScheduledTransfersAsync(_goal?.Milestone?.Accounts?.FirstOrDefault()?.AccountNumber) ?? new List<ScheduledTransferResponse>(),
                ["EditGoalNumberOfGoals"] = string.Empty
            }));
            // The goal's projection screen takes the goal (its account's number) as JSON under the account number key.
            GoToViewGoalProjection = new AsyncCommand(async () => await _navigationService.GoTo<ManagedPortfolios.GoalProjectionViewModel>(new Dictionary<string, object>
            {
                [AmplitudeConstants.AmplitudeParameters.ACCOUNT_NUMBER_PARAM] = new MPAccountOverviewModel { AccountNumber = _goal?.Milestone?.Accounts?.FirstOrDefault()?.AccountNumber }.ToJson()
            }));
        }

        /// <summary>
        /// A null or empty query does nothing. The "goal" entry is handled before "reload", so a
        /// reload sent together with a new goal runs OnAppearing against that goal.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null && query.Any())
            {
                object goalObj = null, reload = null, viewModel;

                if (query.TryGetValue("goal", out string goalStr))
                {
                    // Parsing yields an untyped object; the cast further down decides whether it
                    // is the expected model.
                    goalStr.ParseToObjectAndRemovePropertiesNotDefinedInTheModel(out goalObj);
                }

                if(query.TryGetValue("reload", out string reloadStr))
                {
                    reloadStr.ParseToObjectAndRemovePropertiesNotDefinedInTheModel(out reload);
                }

                if (goalObj != null)
                {
                    // The explicit cast throws InvalidCastException if the parsed object is not an
                    // MPAccountOverviewModel.
                    _goal = (MPAccountOverviewModel)goalObj;
                    // Started without awaiting, so this method returns before the projection load
                    // finishes, and any exception from it is not observed here.
                    _ = LoadProjectionAsync();
                }

                // Unboxing to bool throws if the parsed value is not a boolean; a false value
                // leaves the empty-state and reload fields unchanged.
                if (reload != null && ((bool)reload) == true)
                {
                    // The empty-state flag is raised before OnAppearing, so the screen is
                    // refreshed with it already set.
                    _isEmptyStateActive = true;
                    _reloadRequest = (bool)(reload);
                    ParameterAttributableHelper.ObjAttribute.TryGetValue(nameof(ManagedPortfolioMainViewModel), out viewModel);
                    OnAppearing();
                }



                // The stored projection data is what LoadMilestoneForecastGraphInfo later reads
                // for the target date and the projected values.
                if (query.TryGetValue("projectionData", out string projectionDataStr))
                {
                    projectionDataStr.ParseToObjectAndRemovePropertiesNotDefinedInTheModel(out object projectionData);

                    if (projectionData != null)
                    {
                        _goalProjectionData = (GoalProjectionModel)projectionData;
                    }
                }

                if (query.TryGetValue("chartOverview", out string chartOverviewStr))
                {
                    chartOverviewStr.ParseToObjectAndRemovePropertiesNotDefinedInTheModel(out object chartOverviewData);

                    if (chartOverviewData != null)
                    {
                        _chartOverviewModel = (MPChartOverviewModel)chartOverviewData;
                    }

                    // The surcharge entry is looked at only while the chart overview entry is
                    // present; without "chartOverview", _scheduledTransfers keeps its previous
                    // value.
                    if (query.TryGetValue("surchargeTransfer", out string surchargeTransferStr))
                    {
                        var surchargeTransfer = surchargeTransferStr.ParseToObject<ScheduledTransferResponse>();

                        _scheduledTransfers = surchargeTransfer;
                    }
                    else
                    {
                        // The fallback holds an empty transfer list, not null, so code that reads
                        // MpTransfers can iterate it directly.
                        _scheduledTransfers = new ScheduledTransferResponse
                        {
                            MpTransfers = new List<ScheduledTransferInvestment>()
                        };
                    }
                }
            }
        }


        /// <summary>
        /// A null or empty input returns early and leaves the current list as it is. Otherwise the
        /// existing collection, normally the one built by LoadGoalDetail, is cleared in place and
        /// refilled, one activity item per transaction, each mapped against the current goal.
        /// </summary>
        private void LoadTransactions(IEnumerable<UdbMpInvestTransaction> transactions)
        {
            if (transactions == null || !transactions.Any()) return;

            _goalTransactions.Clear();
            foreach (var transaction in transactions)
            {
                _goalTransactions.Add(transaction.ToInvestActivityItem(_goal));
            }
        }

        private void LoadChartData(MilestonePositionsResponse milestonePositions)
        {
            // A null or empty position list only raises the empty-state flag; the title, type and
            // date below are still taken from the response.
            if (milestonePositions.Positions == null || !milestonePositions.Positions.Any())
            {
                _isEmptyStateActive = true;
            }

            _titleText = milestonePositions.Milestone?.Name;
            _portfolioType = milestonePositions.ModelName;
            // AddRange appends to the existing collection without clearing it, so repeated loads
            // add to the points already there, and _chartItems must already exist. The empty-state
            // flag is set above first so the mapping receives it.
            _chartItems.AddRange(milestonePositions.Positions.MilestonesPositionResponseToDataItem(_colorSelectorHelper, _isEmptyStateActive));
            _projectionDate = milestonePositions.Milestone_Proj_Date.GetDateStringFormat(AppDateTimeFormat.MMMMdyyyy);
        }

        /// <summary>
        /// Does nothing unless there is at least one activity item; otherwise it writes the orders
        /// type and a group of preference flags.
        /// </summary>
        private void OnViewAllOrdersExecute()
        {
            if (_goalTransactions.Any())
            {
                _preferencesService.Set(PortfolioConstants.INVEST_TYPE_1, "OtherOrders");

                _preferencesService.Set(JalvitorAIConstants.TopicIdAIKey, "Top-13");
                _preferencesService.Set(JalvitorAIConstants.IsParticularlyTopic, "TRUE");
                _preferencesService.Set(JalvitorAIConstants.FrenchamphopenKey, JalvitorAIConstants.Full);
                _preferencesService.Set(JalvitorAIConstants.EnFloatKey, JalvitorAIConstants.Float);
                _preferencesService.Set(JalvitorAIConstants.HasReatedKey, JalvitorAIConstants.PreLoader);

            }
        }

        /// <summary>
        /// Trims the past-performance chart data to the chosen range: six, twelve or thirty-six
        /// months through GetCutOff, or year to date through GetValuesYTD. For example, OneYear
        /// calls GetCutOff(12, data). Any other filter value leaves the list empty, and the field
        /// then receives a new collection rather than changes to the old one.
        /// </summary>
        private void LoadOvierviewChartData(PastPerformanceResponse pastPerformanceResponse)
        {
            List<DataItem> overViewItems = new List<DataItem>();

            switch (_selectedTimeRangeFilter)
            {
                case TimeRangeFilters.SixMonths:
                    overViewItems = _investInitChartHelper.GetCutOff(6, pastPerformanceResponse.ChartData);
                    break;
                case TimeRangeFilters.YearToDate:
                    overViewItems = _investInitChartHelper.GetValuesYTD(pastPerformanceResponse.ChartData);
                    break;
                case TimeRangeFilters.OneYear:
                    overViewItems = _investInitChartHelper.GetCutOff(12, pastPerformanceResponse.ChartData);
                    break;
                case TimeRangeFilters.ThreeYears:
                    overViewItems = _investInitChartHelper.GetCutOff(36, pastPerformanceResponse.ChartData);
                    break;
            }
            _overViewChartItems = new ObservableCollection<DataItem>(overViewItems);
        }

        /// <summary>
        /// The new filter is stored before _invalidateOverviewData runs.
        /// </summary>
        private void OnTimeFilterOptionSelected(TimeRangeFilters filter)
        {
            _selectedTimeRangeFilter = filter;
            _invalidateOverviewData();
        }

        /// <summary>
        /// Builds four items, labelled 6M, YTD, 1Y and 3Y, whose parameters are the matching enum
        /// values; each one's RelayCommand calls OnTimeFilterOptionSelected with its parameter.
        /// Commamand copies the value _filterOptionSelectedCommand holds at this moment, so
        /// assigning a new command to that field later does not reach items that already exist.
        /// </summary>
        private void CreateTimeFilterOptions()
        {
            _timeFilterOptions = new ObservableCollection<SegmentedControlItem>()
            {
                new SegmentedControlItem()
                {
                    DisplayText = "6M",
                    Command = new RelayCommand<TimeRangeFilters>(OnTimeFilterOptionSelected),
                    CommandParameter = TimeRangeFilters.SixMonths,
                    Commamand = _filterOptionSelectedCommand
                },
                new SegmentedControlItem()
                {
                    DisplayText = "YTD",
                    Command = new RelayCommand<TimeRangeFilters>(OnTimeFilterOptionSelected),
                    CommandParameter = TimeRangeFilters.YearToDate,
                    Commamand = _filterOptionSelectedCommand
                },
                new SegmentedControlItem()
                {
                    DisplayText = "1Y",
                    Command = new RelayCommand<TimeRangeFilters>(OnTimeFilterOptionSelected),
                    CommandParameter = TimeRangeFilters.OneYear,
                    Commamand = _filterOptionSelectedCommand
                },
                new SegmentedControlItem()
                {
                    DisplayText = "3Y",
                    Command = new RelayCommand<TimeRangeFilters>(OnTimeFilterOptionSelected),
                    CommandParameter = TimeRangeFilters.ThreeYears,
                    Commamand = _filterOptionSelectedCommand
                }
            };
        }

        private void LoadMilestoneForecastGraphInfo(MilestoneForecastGraphInfo milestoneForecastGraph)
        {

            // Missing forecast data sets the empty-state flag; a null graph stops here, while an
            // empty graph still goes through the lines below.
            if (milestoneForecastGraph == null || milestoneForecastGraph.ForecastGraph == null
                || !milestoneForecastGraph.ForecastGraph.Any())
            {
                _isEmptyStateActive = true;
                // A non-null graph with an empty forecast list gets past this return and still
                // builds the chart, colors and text from the empty list.
                if (milestoneForecastGraph?.ForecastGraph == null) return;
            }
            // The new color collection and the empty-state flag go to the mapping, which returns
            // the new chart items that replace ChartItems.
            ChartColorItems = new ObservableRangeCollection<Color>();
            ChartItems = milestoneForecastGraph.ForecastGraph.ForecastGraphInfoToDataItem(_colorSelectorHelper, ChartColorItems, _isEmptyStateActive);

            // Joins the target-balance resource text and a newline, the highest projected value in
            // the forecast, and " by " with the goal date from the projection data; a null
            // _goalProjectionData throws here.
            _targetGoalAndDate = string.Format("{0}\n", ResourceConstants.TARGET_BLANCE_TEXT) +
                    GoalProjectionModelHelper.GetMaxTotalProjValueExpName(milestoneForecastGraph.ForecastGraph.ToList()) +
                    $" by {_goalProjectionData.DateForGoal.ToString(AppDateTimeFormat.MMMMdyyyy)}";

            // The total value, the ADA value and the date text all come from the stored projection
            // data, not from the forecast graph.
            _valueProjection = GoalProjectionModelHelper.GetTotalProjValueExpName(_goalProjectionData.TotalValueExpProj);
            _adaValueProjection = GoalProjectionModelHelper.GetAdaProjValueExpName(_goalProjectionData.AdaValueExpProj);
            _projectionDate = _goalProjectionData.DateForGoal.ToString(AppDateTimeFormat.MMMMdyyyy);
        }

        private void LoadGoalDetail(MilestonesDetail milestonesDetail)
        {
            // Creates a new collection instead of changing the old one; LoadTransactions later
            // clears and refills this same instance.
            _goalTransactions = new ObservableCollection<InvestActivityItem>(milestonesDetail.ToGoalTransactionItem());
        }
        public void TransactionsErrorHandler(ApiHandlerError customError)
        {

        }

        public void MilestoneForecastGraphInfoErrorHandler(ApiHandlerError customError)
        {

        }

        public void MilestonePositionsErrorHandler(ApiHandlerError customError)
        {

        }
    }
}
