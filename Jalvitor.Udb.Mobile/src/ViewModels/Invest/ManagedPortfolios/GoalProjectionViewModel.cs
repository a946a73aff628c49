/*
 * Drives a screen that projects a managed-portfolio goal: it shows the projected amount and date,
 * a recommended recurring deposit, a row of deposit frequencies and a forecast chart, and sends
 * the user on to set up or edit an automatic deposit. Navigation hands in the goal as JSON through
 * ApplyQueryAttributes, which then calls Initialize. Initialize fills the header from
 * GetGoalProjection and starts InitializeOtherSections in the background, which loads the
 * recommended deposit, builds the frequency list and then loads the default chart. Choosing a
 * frequency or running SimulateDepositCommand requests a new forecast and passes it to
 * LoadMilestoneForecastGraphInfo, the one method that turns a forecast into the chart model stored
 * in GoalProjectionData. DepositAmount and SelectedFrequencyItem are the shared state that the
 * forecast requests, the validation and MakeThisDepositCommand all read.
 */
#region Imports

using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Constants;
using Syncfusion.SfChart.XForms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Elrilia.Mobile.Core.Extensions;

#endregion

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class GoalProjectionViewModel : BaseViewModel, IQueryAttributable
    {
        #region Properties

        public string TitleText { set; get; }
        private string _titleText;

        public string ValueProjection { set; get; }
        private string _projectionDate;

        public string ProjectionDate { set; get; }
        private string _valueProjection;

        /// <summary>
        /// True only when the projection supplied a non-blank ProjectDate, as set in Initialize.
        /// </summary>
        public bool ShowProjectionDate { set; get; }
        private bool _showProjectionDate;

        public MPAccountOverviewModel Goal { set; get; }
        private MPAccountOverviewModel _goal;

        /// <summary>
        /// Holds two kinds of content over time. Initialize reads the projection header from it,
        /// and LoadMilestoneForecastGraphInfo later replaces it with a chart model, or with null
        /// when the forecast has no milestone totals.
        /// </summary>
        public GoalProjectionModel GoalProjectionData { set; get; }
        private GoalProjectionModel _goalProjectionData;

        /// <summary>
        /// Read by MakeThisDepositCommand to decide between the edit-schedule page and the
        /// new-schedule page for this goal's account.
        /// </summary>
        private ScheduledTransferResponse _scheduledTransfers;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        public ICommand GoalProjectionTooltipCommand { set; get; }

        public ICommand SimulateDepositCommand { set; get; }
        public ICommand MakeThisDepositCommand { set; get; }

        /// <summary>
        /// Set only by ValidateDepositAmount; SimulateDepositCommand reads it right after
        /// validating to decide whether to request a forecast.
        /// </summary>
        public bool IsDepositAmountValid { set; get; }
        private bool _isDepositAmountValid;

        public string DepositAmountErrorMessage { set; get; }
        private string _depositAmountErrorMessage;

        /// <summary>
        /// Raw text of the deposit. It is seeded from the recommended deposit ("0" when none came
        /// back) and converted with ConvertToDecimal wherever a request is built.
        /// </summary>
        public string DepositAmount { set; get; }
        private string _depositAmount;

        public string RecommendedDepositText { set; get; }
        private string _recommendedDepositText;

        /// <summary>
        /// Rebuilt by LoadFrequencyItems with six fixed entries. Their BackgroundColor and
        /// TextColor mark which entry is currently chosen.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> FrequencyList { set; get; }
        private ObservableCollection<ItemPicker<object>> _frequencyList;

        /// <summary>
        /// Starts as the Monthly entry. Its Value is the frequency code sent in forecast requests
        /// and passed to the schedule pages.
        /// </summary>
        public ItemPicker<object> SelectedFrequencyItem { set; get; }
        private ItemPicker<object> _selectedFrequencyItem;

        /// <summary>
        /// True while InitializeOtherSections is still loading the default chart, after the
        /// page-wide busy flag has already been cleared.
        /// </summary>
        public bool ShowChartLoading { set; get; }
        private bool _showChartLoading;
        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the services; no data is fetched until ApplyQueryAttributes receives a goal.
        /// </summary>
        public GoalProjectionViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            INavigationService navigationService,
            IInvestApiHandler investApiHandler,
            ITransferApiHandler transferApiHandler,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager,
            IErrorService errorService)
        {
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _investApiHandler = investApiHandler;
            _transferApiHandler = transferApiHandler;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        #endregion

        #region Methods

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without this key nothing happens and Initialize is not called, so the page stays
            // empty.
            if (query.ContainsKey(AmplitudeConstants.AmplitudeParameters.ACCOUNT_NUMBER_PARAM))
            {
                // The value under this key is a JSON-serialized MPAccountOverviewModel, not a bare
                // account number.
                Goal = query[AmplitudeConstants.AmplitudeParameters.ACCOUNT_NUMBER_PARAM].FromJson<MPAccountOverviewModel>();
                Initialize();
            }
        }

        public sealed override void InitializeCommands()
        {
            // StartNew with an async lambda starts the popup without awaiting it, so the command
            // returns at once.
            GoalProjectionTooltipCommand = new Command(_ => Task.Factory.StartNew(async () => await _navigationService.ShowPopupAsync(Pages.GoalProjectionTooltipPage)));
            SimulateDepositCommand = new Command(
                async () =>
                {
                    // Validation runs against the current text before any request is built; a
                    // failure leaves the chart as it is and shows DepositAmountErrorMessage
                    // instead.
                    ValidateDepositAmount(DepositAmount);
                    if (IsDepositAmountValid)
                    {
                        // Unlike the per-frequency handlers, this request always carries the
                        // account and amount, because validation has already passed.
                        var forecastRequest = new ForecastRequest
                        {
                            AccountNumber = Goal.AccountNumber,
                            ForecastValue = DepositAmount.ConvertToDecimal(),
                            ForecastFrequency = SelectedFrequencyItem.Value.ToString(),
                        };

                        // The result goes through the same LoadMilestoneForecastGraphInfo path as
                        // a frequency tap, so an empty forecast clears GoalProjectionData here as
                        // well.
                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        // This first resets the list entry that matches the selected Value, then
                        // paints the selected object purple. When the two are the same object, as
                        // with the initial Monthly selection, it ends up purple.
                        FrequencyList.First(x => x.Value == SelectedFrequencyItem.Value).BackgroundColor = Color.White;
                        FrequencyList.First(x => x.Value == SelectedFrequencyItem.Value).TextColor = Color.Black;

                        SelectedFrequencyItem.BackgroundColor = Color.FromHex("#3F0072");
                        SelectedFrequencyItem.TextColor = Color.White;
                    }
                });

            // The command parameter ig is read as a bool and forwarded to the edit page as the
            // edit-button-clicked flag.
            MakeThisDepositCommand = new Command(async (ig) =>
            {
                // Ineligible goals never navigate; they only get the error message in the else
                // branch.
                if (Goal.Eligibilities.AutoDep.IsEligible.ToBool())
                {
                    // Only these five fields are carried to the schedule pages, serialized as JSON
                    // in the navigation parameters.
                    var goalModel = new MPAccountOverviewModel
                    {
                        AccountNumber = Goal.AccountNumber,
                        ProductCodeType = Goal.ProductCodeType,
                        RecipientAccountNumber = Goal.RecipientAccountNumber,
                        RecipientRoutingNumber = Goal.RecipientRoutingNumber,
                        RecipientProduct = Goal.RecipientProduct,
                    };

                    // An existing schedule for this account leads to the edit page; otherwise the
                    // new-schedule page opens, pre-filled with the current amount and frequency.
                    if (_scheduledTransfers.GoalSchedInfo.Any(x => x.AccountNumber == Goal.AccountNumber))
                    {
                        var newFrequency = SelectedFrequencyItem.Value;
                        var newDepositAmount = DepositAmount.ConvertToDecimal();
                        var editClicked = ig.ToBool();

                        // FirstOrDefault cannot miss here, because the Any check above already
                        // found a schedule for this account. HasChanges compares that schedule
                        // with the amount and frequency on screen, and the result tells the edit
                        // page whether to offer the save-changes popup.
                        var hasChanges = _scheduledTransfers.GoalSchedInfo.FirstOrDefault(x => x.AccountNumber == Goal.AccountNumber)
                            .HasChanges(newDepositAmount, newFrequency);

                        await _navigationService.GoToAsync(Pages.GoalAutomaticDepositScheduleEditDetailsPage.NavigateWithAmplitude(a => a.Add(AmplitudeConstants.AmplitudeParameters.GOAL_PARAM, goalModel.ToJson())
                                                                                                                      .Add(AmplitudeConstants.AmplitudeParameters.SHOW_SAVE_CHANGES_POPUP_PARAM, hasChanges)
                                                                                                                      .Add(AmplitudeConstants.AmplitudeParameters.EDIT_BUTTON_CLICKED_PARAM, editClicked)), false);
                    }
                    else
                    {
                        // The amount is passed as a decimal and the frequency as the selected
                        // item's Value code.
                        await _navigationService.GoToAsync(Pages.GoalAutomaticDepositSchedulePage.NavigateWithAmplitude(a => a.Add(AmplitudeConstants.AmplitudeParameters.GOAL_PARAM, goalModel.ToJson())
                                                                                                                      .Add(AmplitudeConstants.AmplitudeParameters.ACCOUNT_AMOUNT_DETAIL_PARAM, DepositAmount.ConvertToDecimal())
                                                                                                                      .Add(AmplitudeConstants.AmplitudeParameters.ACCOUNT_FREQUENCY_DETAIL_PARAM, SelectedFrequencyItem.Value)));
                    }
                }
                else
                {
                    // The message template is filled with the goal's TargetName and
                    // ProductCodeDescription, in that order.
                    _errorService.DisplayError(
                        string.Format(
                            resources.RecommendedDeposit_IneligibleGoal_Description,
                            Goal.TargetName,
                            Goal.ProductCodeDescription));
                }
            });

        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. Exceptions from GetGoalProjection are
        /// not returned to ApplyQueryAttributes.
        /// </summary>
        public sealed override async void Initialize()
        {
            // Turns the page-wide busy flag on. It is cleared by InitializeOtherSections once the
            // frequency list exists, not when this method returns.
            Loading(true);

            // The projection is fetched for the goal handed in unless it is already read.
            if (GoalProjectionData == null)
            {
                // AccountSNO, not the Goal parsed from the query, picks the projection that is
                // fetched.
                GoalProjectionData = await _investApiHandler.GetGoalProjection(AccountType.MP, AccountSNO, true);
            }

            // Builds a new goal model from the projection. The AutoDep field takes the first
            // existing schedule when there is at least one, and otherwise the recommended auto
            // deposit.
            _goal = new MPAccountOverviewModel
            {
                AccountNumber = AccountSNO,
                AccountInfo = new AccountInfo
                {
                    AvailableBalance = GoalProjectionData.CurrentBalance
                },
                AutoDep = GoalProjectionData.AutoDep.Schedules.Count > 0 ? GoalProjectionData.AutoDep.Schedules.FirstOrDefault() : GoalProjectionData.AutoDep.RecommendedAutoDeposit
            };

            // Replaces the Goal that ApplyQueryAttributes deserialized, so later code sees only
            // the fields set just above.
            Goal = _goal;

            ProjectionDate = GoalProjectionData.ProjectDate;
            TitleText = GoalProjectionData.TitleText;

            // ToCurrency turns ProjectionAmount into display text before it is bound.
            ValueProjection = $"{GoalProjectionData.ProjectionAmount.ToCurrency()}";
            ShowProjectionDate = !string.IsNullOrWhiteSpace(GoalProjectionData.ProjectDate);

            // Starts the remaining loads on the task scheduler without awaiting them, so
            // Initialize finishes once the header fields are set.
            Task.Factory.StartNew(InitializeOtherSections);
        }

        /// <summary>
        /// Order matters. The recommended deposit is loaded first so DepositAmount is filled before
        /// the frequency buttons can use it, and the busy flag is cleared before the slower chart
        /// call so the page becomes usable while only the chart shows its own spinner.
        /// </summary>
        private async Task InitializeOtherSections()
        {
            ShowChartLoading = true;

            await LoadRecommendedDepositData();

            LoadFrequencyItems();

            Loading(false);

            await LoadMilestoneForecastGraphInfoData();

            ShowChartLoading = false;
        }

        /// <summary>
        /// All six entries share one handler shape: build a forecast request for that entry's
        /// frequency code, call the forecast API, record the user action, then redraw the chart.
        /// They differ only in Text and frequency code.
        /// </summary>
        private void LoadFrequencyItems()
        {
            FrequencyList = new ObservableCollection<ItemPicker<object>>
            {
                new ItemPicker<object>
                {
                    Text = "Weekly",
                    Value = GoalRecurringSchedules.RECURRSCHED_CD_GA_WEEKLY_SCHEDULE.ToString(),
                    SelectedFunction = async () =>
                    {
                        // Each tap sets the page-wide busy flag for the length of its own request.
                        Loading(true);

                        var forecastRequest = new ForecastRequest();

                        // When the amount is blank or not positive, including the "0" used when
                        // there was no recommendation, the request carries only the frequency and
                        // no account number or amount.
                        if (!string.IsNullOrWhiteSpace(DepositAmount) && DepositAmount.ConvertToDecimal() > 0)
                        {
                            forecastRequest.AccountNumber = Goal.AccountNumber;
                            forecastRequest.ForecastValue = DepositAmount.ConvertToDecimal();
                        }

                        // The frequency is always set, whether or not the amount check above
                        // passed.
                        forecastRequest.ForecastFrequency = GoalRecurringSchedules.RECURRSCHED_CD_GA_WEEKLY_SCHEDULE.ToString();

                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        #region Prisatix

                        // The timestamp is taken after the forecast call has returned, and is
                        // passed as the start of the action recorded by TagUserActionSuccessful.
                        var start = DateTime.UtcNow.ToMillisecondsFromEpoch();

                        PrisatixManager.TagUserActionSuccessful("Goals",
                            player => player.EnterAction(UserActionFriendlyName.Goals_MilestoneForecast, start),
                            sendSessionProperties: false);

                        #endregion

                        // The same handler also runs for an empty forecast, which sets
                        // GoalProjectionData to null.
                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        Loading(false);
                    }
                },
                new ItemPicker<object>
                {
                    Text = "Bi-weekly",
                    Value = GoalRecurringSchedules.RECURRSCHED_CD_GA_BIWEEKLY_SCHEDULE.ToString(),
                    SelectedFunction = async () =>
                    {
                        Loading(true);

                        var forecastRequest = new ForecastRequest();

                        if (!string.IsNullOrWhiteSpace(DepositAmount) && DepositAmount.ConvertToDecimal() > 0)
                        {
                            forecastRequest.AccountNumber = Goal.AccountNumber;
                            forecastRequest.ForecastValue = DepositAmount.ConvertToDecimal();
                        }

                        forecastRequest.ForecastFrequency = GoalRecurringSchedules.RECURRSCHED_CD_GA_BIWEEKLY_SCHEDULE.ToString();

                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        #region Prisatix

                        var start = DateTime.UtcNow.ToMillisecondsFromEpoch();

                        PrisatixManager.TagUserActionSuccessful("Goals",
                            player => player.EnterAction(UserActionFriendlyName.Goals_MilestoneForecast, start),
                            sendSessionProperties: false);

                        #endregion

                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        Loading(false);
                    }
                },
                new ItemPicker<object>
                {
                    Text = "Monthly",
                    Value = GoalRecurringSchedules.RECURRSCHED_CD_GA_MONTHLY_SCHEDULE.ToString(),
                    SelectedFunction = async () =>
                    {
                        Loading(true);

                        var forecastRequest = new ForecastRequest();

                        if (!string.IsNullOrWhiteSpace(DepositAmount) && DepositAmount.ConvertToDecimal() > 0)
                        {
                            forecastRequest.AccountNumber = Goal.AccountNumber;
                            forecastRequest.ForecastValue = DepositAmount.ConvertToDecimal();
                        }

                        forecastRequest.ForecastFrequency = GoalRecurringSchedules.RECURRSCHED_CD_GA_MONTHLY_SCHEDULE.ToString();

                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        #region Prisatix

                        var start = DateTime.UtcNow.ToMillisecondsFromEpoch();

                        PrisatixManager.TagUserActionSuccessful("Goals",
                            player => player.EnterAction(UserActionFriendlyName.Goals_MilestoneForecast, start),
                            sendSessionProperties: false);

                        #endregion

                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        Loading(false);
                    }
                },
                new ItemPicker<object>
                {
                    Text = "Quarterly",
                    Value = GoalRecurringSchedules.RECURRSCHED_CD_GA_QUARTERLY_SCHEDULE.ToString(),
                    SelectedFunction = async () =>
                    {
                        Loading(true);

                        var forecastRequest = new ForecastRequest();

                        if (!string.IsNullOrWhiteSpace(DepositAmount) && DepositAmount.ConvertToDecimal() > 0)
                        {
                            forecastRequest.AccountNumber = Goal.AccountNumber;
                            forecastRequest.ForecastValue = DepositAmount.ConvertToDecimal();
                        }

                        forecastRequest.ForecastFrequency = GoalRecurringSchedules.RECURRSCHED_CD_GA_QUARTERLY_SCHEDULE.ToString();

                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        #region Prisatix

                        var start = DateTime.UtcNow.ToMillisecondsFromEpoch();

                        PrisatixManager.TagUserActionSuccessful("Goals",
                            player => player.EnterAction(UserActionFriendlyName.Goals_MilestoneForecast, start),
                            sendSessionProperties: false);

                        #endregion

                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        Loading(false);
                    }
                },
                new ItemPicker<object>
                {
                    Text = "Semi-annually",
                    Value = GoalRecurringSchedules.RECURRSCHED_CD_GA_SEMI_ANNUALLY_SCHEDULE.ToString(),
                    SelectedFunction = async () =>
                    {
                        Loading(true);

                        var forecastRequest = new ForecastRequest();

                        if (!string.IsNullOrWhiteSpace(DepositAmount) && DepositAmount.ConvertToDecimal() > 0)
                        {
                            forecastRequest.AccountNumber = Goal.AccountNumber;
                            forecastRequest.ForecastValue = DepositAmount.ConvertToDecimal();
                        }

                        forecastRequest.ForecastFrequency = GoalRecurringSchedules.RECURRSCHED_CD_GA_SEMI_ANNUALLY_SCHEDULE.ToString();

                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        #region Prisatix

                        var start = DateTime.UtcNow.ToMillisecondsFromEpoch();

                        PrisatixManager.TagUserActionSuccessful("Goals",
                            player => player.EnterAction(UserActionFriendlyName.Goals_MilestoneForecast, start),
                            sendSessionProperties: false);

                        #endregion

                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        Loading(false);
                    }
                },
                new ItemPicker<object>
                {
                    Text = "Annually",
                    Value = GoalRecurringSchedules.RECURRSCHED_CD_GA_ANNUALLY_SCHEDULE.ToString(),
                    SelectedFunction = async () =>
                    {
                        Loading(true);

                        var forecastRequest = new ForecastRequest();

                        if (!string.IsNullOrWhiteSpace(DepositAmount) && DepositAmount.ConvertToDecimal() > 0)
                        {
                            forecastRequest.AccountNumber = Goal.AccountNumber;
                            forecastRequest.ForecastValue = DepositAmount.ConvertToDecimal();
                        }

                        forecastRequest.ForecastFrequency = GoalRecurringSchedules.RECURRSCHED_CD_GA_ANNUALLY_SCHEDULE.ToString();

                        var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraphForForecast(forecastRequest, true);

                        #region Prisatix

                        var start = DateTime.UtcNow.ToMillisecondsFromEpoch();

                        PrisatixManager.TagUserActionSuccessful("Goals",
                            player => player.EnterAction(UserActionFriendlyName.Goals_MilestoneForecast, start),
                            sendSessionProperties: false);

                        #endregion

                        LoadMilestoneForecastGraphInfo(milestoneForecastGraph);

                        Loading(false);
                    }
                }
            };

            // Single requires exactly one entry whose Value matches the monthly code; the list
            // above has one such entry, so Monthly is the default selection.
            SelectedFrequencyItem = FrequencyList.Single(item => item.Value == GoalRecurringSchedules.RECURRSCHED_CD_GA_MONTHLY_SCHEDULE.ToString());

            // Highlights the default entry; all other entries keep their default colors until a
            // selection changes them.
            FrequencyList.First(x => x.Value == SelectedFrequencyItem.Value).BackgroundColor = Color.FromHex("#3F0072");
            FrequencyList.First(x => x.Value == SelectedFrequencyItem.Value).TextColor = Color.White;

            // Runs once while the list is built, adding a second handler to each entry with +=.
            // After a tap, that handler paints every other entry white with black text.
            FrequencyList.ForEach(item =>
            {
                item.SelectedFunction += () =>
                {
                    // Entries are matched by Value, so only entries with a different frequency
                    // code are reset.
                    FrequencyList.Where(x => x.Value != item.Value)
                    .ForEach(item =>
                    {
                        item.BackgroundColor = Color.White;
                        item.TextColor = Color.Black;
                    });
                };
            });
        }

        /// <summary>
        /// A null result from GetRecommendedDeposit is handled by LoadRecommendedDepositInfo, which
        /// falls back to "0" and empty text.
        /// </summary>
        private async Task LoadRecommendedDepositData()
        {
            // This call uses AccountNumber, while the chart call below uses Goal.AccountNumber.
            var recommendedAutoDeposit = await _investApiHandler.GetRecommendedDeposit(AccountNumber, true);

            LoadRecommendedDepositInfo(recommendedAutoDeposit);
        }

        private async Task LoadMilestoneForecastGraphInfoData()
        {
            // Fetches the default forecast for the goal's account, with no amount or frequency
            // override.
            var milestoneForecastGraph = await _investApiHandler.GetMilestoneForecastGraph(AccountType.MP, Goal.AccountNumber, true);

            LoadMilestoneForecastGraphInfo(milestoneForecastGraph);
        }

        /// <summary>
        /// Turns a forecast into the chart model: it picks the x-axis step and unit from the span
        /// between TodaysDate and LastProjectedDate, then builds gradients, two line points, legend
        /// items and a tooltip. It publishes the model by setting GoalProjectionData on the main
        /// thread.
        /// </summary>
        private void LoadMilestoneForecastGraphInfo(MilestoneForecastGraphInfo milestoneForecastGraph)
        {
            // Only one of yearInterval and monthInterval ends up non-zero, so their sum at the end
            // is whichever one applies.
            var xInterval = 0.0;
            var yearInterval = 0.0;
            var monthInterval = 0.0;
            var differenceInMonths = 0.0;

            // The dates are parsed before the milestone check below, so a forecast with no totals
            // still has its date strings parsed.
            if (milestoneForecastGraph != null)
            {
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read.
                DateTime lastDateProjected = DateTime.Parse(milestoneForecastGraph.LastProjectedDate);

                DateTime todaysDate = DateTime.Parse(milestoneForecastGraph.TodaysDate);

                // Counts calendar years only and ignores the months. Month 12 of one year to month
                // 1 of the next counts as one year and so uses the yearly branch.
                var differenceInYears = lastDateProjected.Year - todaysDate.Year;

                // A projection that ends within the current calendar year gets a monthly axis.
                if (differenceInYears == 0)
                {
                    differenceInMonths = lastDateProjected.Month - todaysDate.Month;
                    // Raises a difference smaller than ONE_MONTH up to ONE_MONTH. This covers
                    // zero, and negative values when the projected month is earlier than the
                    // current one.
                    differenceInMonths = AppConstants.ONE_MONTH > differenceInMonths ? AppConstants.ONE_MONTH : differenceInMonths;

                    // Spans up to THREE_MONTHS step by ONE_MONTH; longer spans in the same year
                    // step by THREE_MONTHS.
                    monthInterval = differenceInMonths <= AppConstants.THREE_MONTHS ? AppConstants.ONE_MONTH : AppConstants.THREE_MONTHS;
                }
                else
                {
                    // A span of up to THIRTY_YEARS, including a negative one, steps by one year. A
                    // longer span steps by THIRTY_YEARS. For example, a difference of 5 years
                    // gives an interval of 1.
                    yearInterval = differenceInYears <= AppConstants.THIRTY_YEARS ? 1 : AppConstants.THIRTY_YEARS;
                }

                // Stays 0.0 when the forecast is null, but that case returns below before the
                // value is used.
                xInterval = yearInterval + monthInterval;
            }

            // A null forecast, null totals or an empty totals list clears GoalProjectionData, so
            // the page has no chart model instead of a stale one.
            if (milestoneForecastGraph == null || milestoneForecastGraph.MilestRefTotals == null || milestoneForecastGraph.MilestRefTotals.Count() < 1)
            {
                ShallowInvokeOnMainThread(() => GoalProjectionData = null);
                return;
            }

            // Assigned directly, while GoalProjectionData below goes through
            // ShallowInvokeOnMainThread.
            MilestoneForecastGraph = milestoneForecastGraph;

            // Each gradient places its colour stops at 0.0 and at ContributionPercnt, so the split
            // between the colours follows the share that comes from contributions. The two Entries
            // points are TodaysDate paired with Goal, and LastProjectedDate paired with the Amount
            // of the last milestone total.
            var goalProjectionData = new GoalProjectionModel
            {
                Colors = new ObservableCollection<ColorModel>
                {
                    new ColorModel
                    {
                        Start = 0.0,
                        StartColor = new Color(232, 79, 8)
                    },
                    new ColorModel
                    {
                        Start = milestoneForecastGraph.ContributionPercnt,
                        StartColor = new Color(237, 139, 5)
                    },
                    new ColorModel
                    {
                        Start = 0.0,
                        StartColor = new Color(150, 223, 216)
                    },
                    new ColorModel
                    {
                        Start = milestoneForecastGraph.ContributionPercnt,
                        StartColor = new Color(0, 183, 178)
                    }
                },
                Colors2 = new ObservableCollection<ColorModel>
                {
                    new ColorModel
                    {
                        // The second gradient places two stops at the same ContributionPercnt
                        // position, one orange and one grey.
                        Start = 0,
                        StartColor = new Color(209, 209, 211)
                    },
                    new ColorModel
                    {
                        Start = milestoneForecastGraph.ContributionPercnt,
                        StartColor = new Color(232, 79, 8)
                    },
                    new ColorModel
                    {
                        Start = milestoneForecastGraph.ContributionPercnt,
                        StartColor = new Color(209, 209, 211)
                    }
                },
                TickPlacement = TickPlacement.Inside,
                ChartLabelStyle = new ChartLabelStyle
                {
                    FontSize = 13
                },
                ChartAxisLabelStyle = new ChartAxisLabelStyle
                {
                    FontSize = 12,
                    FontAttributes = FontAttributes.None
                },
                ChartHeightRequest = 180,
                MaximumLabelWidth = 120,
                YBarOffset = (int)AppLayoutSettings.ScreenHeightRequest200,
                XBarShort = (int)AppLayoutSettings.ScreenHeightRequest150,
                XBarLong = (int)AppLayoutSettings.ScreenHeightRequest200,
                Spacing = 20,
                XAxisSpacing = 13,
                XAxisMaxLines = 4,
                XAxisInterval = xInterval,
                IntervalType = monthInterval > 0 ?
                    IntervalType.Months :
                    IntervalType.Years,
                DateFormat = monthInterval > 0 ? "MMM d" : "MMM yyyy",
                Entries = new ObservableCollection<Tuple<string, double>>
                {
                    new Tuple<string, double>(milestoneForecastGraph.TodaysDate, milestoneForecastGraph.Goal),
                    new Tuple<string, double>(milestoneForecastGraph.LastProjectedDate, milestoneForecastGraph.MilestRefTotals[milestoneForecastGraph.MilestRefTotals.Count() - 1].Amount),
                },
                LegendItems = new ObservableCollection<LegendItem>
                {
                    new LegendItem
                    {
                        // ContributionPercnt is a fraction that is scaled to a whole percent with
                        // N0 rounding, so 0.456 is shown as "46%". The same rounded number is sent
                        // to the breakdown popup.
                        Text = (milestoneForecastGraph.ContributionPercnt * 100).ToString("N0") + "%",
                        SubText = "Contributions made",
                        Color = new Color(232, 79, 8),
                        ClickCommand = new Command(() => _navigationService.ShowPopupAsync(
                            Pages.GoalCalculatorSummaryDetailsPopup.NavigateWithAmplitude(
                                a => a.Add(AmplitudeConstants.AmplitudeParameters.GOAL_CONTRIBUTION_BREAKDOWN_PARAM,
                                    (milestoneForecastGraph.ContributionPercnt * 100).ToString("N0"))))),
                    },
                    new LegendItem
                    {
                        Text = (milestoneForecastGraph.AccountGrowthPercnt * 100).ToString("N0") + "%",
                        SubText = "Estimated account growth",
                        Color = new Color(237, 139, 5),
                        ClickCommand = new Command(() => _navigationService.ShowPopupAsync(
                            Pages.GoalCalculatorSummaryDetailsPopup.NavigateWithAmplitude(
                                a => a.Add(AmplitudeConstants.AmplitudeParameters.GOAL_ACCOUNT_GROWTH_BREAKDOWN_PARAM,
                                    (milestoneForecastGraph.AccountGrowthPercnt * 100).ToString("N0"))))),
                    }
                },
                TooltipContent = GetTooltipContent(milestoneForecastGraph.LastProjectedDate)
            };

            // The finished model replaces GoalProjectionData in a single assignment, so bindings
            // never see a half-built chart.
            ShallowInvokeOnMainThread(() => GoalProjectionData = goalProjectionData);
        }

        /// <summary>
        /// Fills the deposit field and its explanation text from the recommendation.
        /// </summary>
        private void LoadRecommendedDepositInfo(MilestoneRecommendedAutoDeposit recommendedAutoDeposit)
        {
            // RecurSchedAmt is read through .Value and turned into plain text; a null
            // recommendation gives "0".
            DepositAmount = recommendedAutoDeposit != null ? recommendedAutoDeposit.RecurSchedAmt.Value.ToString() : "0";
            RecommendedDepositText = recommendedAutoDeposit != null ? recommendedAutoDeposit.RecommDepText : string.Empty;
        }

        /// <summary>
        /// Applies the rules in order and stops at the first failure, whose message becomes
        /// DepositAmountErrorMessage. If every rule passes, the amount is marked valid and the
        /// message is cleared.
        /// </summary>
        private void ValidateDepositAmount(string amount)
        {
            bool result = true;
            string invalidMessage = string.Empty;
            // EqualsDeposit is checked before WithinBalance, so when both would fail, only the
            // first rule's message is shown.
            var rules = new IRule[]
{
                    new EqualsDeposit{ SourceMessage = resources._DepositToGoal },
                    new WithinBalance{ SourceMessage = resources.AmountExceedsAvailableBalance, AccountNumber = Goal.AccountNumber }
};

            foreach (var rule in rules)
            {
                var currentResult = rule.IsValid(amount);

                if (!currentResult.Valid)
                {
                    result = false;
                    invalidMessage = currentResult.Message;
                    // The flag and message are set as soon as a rule fails; the break skips the
                    // remaining rules.
                    IsDepositAmountValid = false;
                    DepositAmountErrorMessage = invalidMessage;
                    break;
                }
            }

            // Runs only when no rule failed, which clears any message left by an earlier failed
            // attempt.
            if (result)
            {
                IsDepositAmountValid = result;
                DepositAmountErrorMessage = invalidMessage;
            }
        }

        /// <summary>
        /// IsBusy is set only through this method, always by way of ShallowInvokeOnMainThread,
        /// which lets the background loads in InitializeOtherSections and the frequency handlers
        /// call it.
        /// </summary>
        private void Loading(bool isLoading)
        {
            ShallowInvokeOnMainThread(() => IsBusy = isLoading);
        }

        #endregion
    }
}
