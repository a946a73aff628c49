/*
 * Backs the screen that edits one managed-portfolio goal of three kinds: retirement, custom target
 * or rainy-day fund. ApplyQueryAttributes stores the navigation values and fetches the customer's
 * goal count. InitProperties parses the goal JSON and hands its milestone to a per-kind
 * initializer, which sets which inputs are visible, seeds them and loads a forecast. The input
 * commands validate typed text and toggle IsSaveButtonEnabled; the months, spend and age commands
 * can also rebuild a GoalProjectionModel and request a new forecast. Saving, through
 * SaveButtonCommand or UpdateMilestones, sends the kind-specific update, fetches and formats a
 * fresh forecast and then navigates back. The forecast requests read Account and Date2 from the
 * shared _goalProjectionData, so each path builds a new model from the current fields before its
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Mobile.UIControls.ViewModels;
using Jalvitor.Udb.Models.JalvitorInvest;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class EditGoalViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Fields

        private readonly IInvestApiHandler _investApiHandler;
        private readonly IDialogService _dialogService;
        private readonly IToastService _toastService;
        private readonly IErrorService _errorService;
        private readonly IAlertService _alertService;
        /// <summary>
        /// Cleared before a save and after each accepted amount, months, spend or age input; also
        /// exposed through LayoutManagerDetails.
        /// </summary>
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IPopupNavigation _popupNavigation;

        private DateTime minDateTime;
        private ICommand amountTextCommand;
        private ICommand monthsTextCommand;
        private ICommand spendPerYearTextCommand;
        private ICommand retirementAgeTextCommand;
        private ICommand saveButtonCommand;
        private ICommand deleteGoalButtonCommand;
        private ICommand goToPortfolioCommand;
        private ICommand goalTooltipCommand;

        #endregion

        #region Properties

        /// <summary>
        /// The goal being edited. Its Milestone.MilestoneTypeId picks the branch in the
        /// initializers, the save flow and forecast formatting, so it must be set before any of
        /// those run.
        /// </summary>
        private MPAccountOverviewModel _goal;
        public MPAccountOverviewModel Goal { get => _goal; set => SetValue(ref _goal, value); }

        /// <summary>
        /// Raised before each forecast request and lowered once the result is formatted; only
        /// InitCustomProperties also lowers it when an exception occurs.
        /// </summary>
        private bool _showChartLoading;
        private bool _isAmountVisible;
        /// <summary>
        /// Like most properties here, this is set-only: bindings get the change through SetValue,
        /// while the class itself reads the backing field directly.
        /// </summary>
        public bool IsAmountVisible { set => SetValue(ref _isAmountVisible, value); }

        private bool _isMonthsVisible;
        public bool IsMonthsVisible { set => SetValue(ref _isMonthsVisible, value); }

        private bool _pageLoaded;
        public bool PageLoaded { set => SetValue(ref _pageLoaded, value); }

        private bool _isDateVisible;
        public bool IsDateVisible { set => SetValue(ref _isDateVisible, value); }

        private bool _isRetirementAgeVisible;
        public bool IsRetirementAgeVisible { set => SetValue(ref _isRetirementAgeVisible, value); }

        private bool _isSpendPerYearVisible;
        public bool IsSpendPerYearVisible { set => SetValue(ref _isSpendPerYearVisible, value); }

        /// <summary>
        /// Amount and months start out valid, while the retirement-age and spend flags below start
        /// out false.
        /// </summary>
        private bool _isAmountValid = true;
        public bool IsAmountValid { set => SetValue(ref _isAmountValid, value); }

        private bool _isMonthsValid = true;
        public bool IsMonthsValid { set => SetValue(ref _isMonthsValid, value); }

        /// <summary>
        /// Only RetirementAgeTextAction sets this, so the spend and age actions keep save disabled
        /// until a valid age has been typed.
        /// </summary>
        private bool _isRetirementAgeValid;
        public bool IsRetirementAgeValid { set => SetValue(ref _isRetirementAgeValid, value); }

        /// <summary>
        /// Only SpendPerYearAction sets this, from decimal.TryParse, so the age action cannot
        /// enable save until a parsable spend has been entered.
        /// </summary>
        private bool _isSpendPerYearValid;
        public bool IsSpendPerYearValid { set => SetValue(ref _isSpendPerYearValid, value); }

        private decimal _amount;
        public decimal Amount { get => _amount; set => SetValue(ref _amount, value); }

        private int _months;
        public int Months { get => _months; set => SetValue(ref _months, value); }

        private DateTime _date;
        public DateTime Date { get => _date; set => SetValue(ref _date, value); }

        private int _retirementAge;
        public int RetirementAge { get => _retirementAge; set => SetValue(ref _retirementAge, value); }

        /// <summary>
        /// Kept as text. It is null after an empty entry, the normalised decimal for a positive
        /// number, and the raw text otherwise; it goes unchanged into GoalProjectionModel and
        /// RetirementGoal.IncomeNeeded.
        /// </summary>
        private string _spendPerYear;
        public string SpendPerYear { set => SetValue(ref _spendPerYear, value); }

        /// <summary>
        /// The initializers write this field directly, which bypasses the ShowProjectionDate setter
        /// and its change notification.
        /// </summary>
        private bool _showProjectionDate;

        private string _goalName;
        public bool IsSaveButtonEnabled { set => SetValue(ref _isSaveButtonEnabled, value); }

        private bool _isSaveButtonEnabled;

        /// <summary>
        /// Hidden by default; the custom and rainy-day initializers show it only when the goal
        /// count is above one.
        /// </summary>
        private bool _isDeleteButtonVisible = false;
        public bool IsDeleteButtonVisible { set => SetValue(ref _isDeleteButtonVisible, value); }

        private bool _isErrorModalAlreadyDisplayed;

        /// <summary>
        /// Raw goal JSON from navigation, parsed by InitProperties.
        /// </summary>
        private string _goalParameter;

        public string GoalParameter { get => _goalParameter; set => SetValue(ref _goalParameter, value); }

        private string _projectionDate;

        private string _valueProjection;

        private string _targetGoalAndDate;
        public string TargetGoalAndDate { set => SetValue(ref _targetGoalAndDate, value); }

        public string GoalName { get => _goalName; set => SetValue(ref _goalName, value); }

        private string _inputAmount;

        /// <summary>
        /// Milestone id from navigation; the rainy-day update is keyed by it rather than by
        /// Goal.Milestone.ItemId.
        /// </summary>
        private string _milestoneItemId;
        public string MilestoneItemId { get => _milestoneItemId; set => SetValue(ref _milestoneItemId, value); }

        /// <summary>
        /// Deserialized from navigation JSON; the retirement save sums its amounts into
        /// InputAmount.
        /// </summary>
        private List<ScheduledTransferResponse> scheduledTransferResponse;
        public List<ScheduledTransferResponse> ScheduledTransferResponse { get => scheduledTransferResponse; set => SetValue(ref scheduledTransferResponse, value); }

        /// <summary>
        /// Filled by the API call in ApplyQueryAttributes, not from the query value. It stays 0
        /// until that call finishes, so an initializer that runs earlier hides the delete button.
        /// </summary>
        private int _numberOfGoals;
        public int NumberOfGoals { set => SetValue(ref _numberOfGoals, value); }

        /// <summary>
        /// Rebuilt from the current field values before each forecast; its Account, Alpha, Date2
        /// and ScheduledTransfers feed the ForecastRequest.
        /// </summary>
        private GoalProjectionModel _goalProjectionData;

        public GoalProjectionModel GoalProjectionData { set => SetValue(ref _goalProjectionData, value); }

        public string ValueProjection { get => _valueProjection; set => SetValue(ref _valueProjection, value); }

        public bool ShowProjectionDate { set => SetValue(ref _showProjectionDate, value); }

        public string ProjectionDate { get => _projectionDate; set => SetValue(ref _projectionDate, value); }

        public bool ShowChartLoading { set => SetValue(ref _showChartLoading, value); }

        private bool _retirementAgeFocused;
        public bool RetirementAgeFocused { set => SetValue(ref _retirementAgeFocused, value); }

        private bool _spendPerYearFocused;
        public bool SpendPerYearFocused { set => SetValue(ref _spendPerYearFocused, value); }

        private bool _dateFocused;

        private bool _amountFocused;
        public bool AmountFocused { set => SetValue(ref _amountFocused, value); }

        private bool _monthsFocused;
        public bool MonthsFocused { set => SetValue(ref _monthsFocused, value); }

        public string InputAmount { set => SetValue(ref _inputAmount, value); }

        public DateTime MinDateTime { set => SetValue(ref minDateTime, value); }

        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;
        #endregion

        #region Commands

        public ICommand AmountTextCommand { get => amountTextCommand; set => SetValue(ref amountTextCommand, value); }

        public ICommand MonthsTextCommand { get => monthsTextCommand; set => SetValue(ref monthsTextCommand, value); }

        public ICommand SpendPerYearTextCommand { get => spendPerYearTextCommand; set => SetValue(ref spendPerYearTextCommand, value); }

        public ICommand RetirementAgeTextCommand { get => retirementAgeTextCommand; set => SetValue(ref retirementAgeTextCommand, value); }

        public ICommand SaveButtonCommand { get => saveButtonCommand; set => SetValue(ref saveButtonCommand, value); }

        public ICommand DeleteGoalButtonCommand { set => SetValue(ref deleteGoalButtonCommand, value); }

        public ICommand GoToManagedPortfolioCommand { set => SetValue(ref goToPortfolioCommand, value); }

        public ICommand GoalTooltipCommand { set => SetValue(ref goalTooltipCommand, value); }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the injected services; the commands are created in InitializeCommands and the
        /// goal is set by InitProperties.
        /// </summary>
        public EditGoalViewModel(IInvestApiHandler investApiHandler,
                                    IDialogService dialogService,
                                    IToastService toastService,
                                    IErrorService errorService,
                                    IAlertService alertService,
                                    ILayoutManagerDetails layoutManagerDetails,
                                    ITransferApiHandler transferApiHandler,
                                    IResourceManager resourceManager,
                                    INightlyMaintenanceService nightlyMaintenanceService,
                                    INavigationService navigationService,
                                    IPopupNavigation popupNavigation)
        {
            _investApiHandler = investApiHandler;
            _dialogService = dialogService;
            _toastService = toastService;
            _errorService = errorService;
            _alertService = alertService;
            _layoutManagerDetails = layoutManagerDetails;
            _transferApiHandler = transferApiHandler;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _popupNavigation = popupNavigation;
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Copies each recognised query value straight into its backing field, so no
        /// PropertyChanged is raised, and absent keys leave earlier values in place. Because the
        /// method is async void, the caller cannot await the goal-count fetch at the end.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("EditGoalGoalObject"))
            {
                _goalParameter = query["EditGoalGoalObject"];
            }

            if (query.ContainsKey("EditGoalTargetGoalAndDate"))
            {
                _targetGoalAndDate = query["EditGoalTargetGoalAndDate"];
            }

            if (query.ContainsKey("EditGoalMilestoneItemId"))
            {
                _milestoneItemId = query["EditGoalMilestoneItemId"];
            }

            if (query.ContainsKey("EditGoalGoalName"))
            {
                _goalName = query["EditGoalGoalName"];
            }

            if (query.ContainsKey("EditGoalScheduledTransferResponse"))
            {
                // Expects a JSON array of ScheduledTransferResponse; JsonConvert throws on
                // malformed JSON.
                scheduledTransferResponse = JsonConvert.DeserializeObject<List<ScheduledTransferResponse>>(query["EditGoalScheduledTransferResponse"]);
            }

            // Only the key's presence matters: the count is fetched from the API and the query
            // value itself is never read.
            if (query.ContainsKey("EditGoalNumberOfGoals"))
            {
                await GetGoalsDetailErrorHandler(async () => { _numberOfGoals = await _investApiHandler.GetMilestoneCountforCustomer();
                    // The lambda's real result is its side effect on _numberOfGoals; the response
                    // it returns carries only HttpStatusCode.Continue.
                    return new ApiHandlerResponse(System.Net.HttpStatusCode.Continue);
                    });
            }
        }

        /// <summary>
        /// Binds each input command to its validation action; the save, portfolio and tooltip
        /// commands are defined inline.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            AmountTextCommand = new Command<string>(AmountTextAction);
            MonthsTextCommand = new Command<string>(MonthsTextAction);
            SpendPerYearTextCommand = new Command<string>(SpendPerYearAction);
            RetirementAgeTextCommand = new Command<string>(RetirementAgeTextAction);
            SaveButtonCommand = new Command(async () =>
            {
                // A press does nothing unless the most recent input validation enabled saving.
                if (_isSaveButtonEnabled)
                {
                    _layoutManagerDetails.Clear();
                    switch (_goal.Milestone.MilestoneTypeId)
                    {
                        case (int)GoalsTypesEnums.Retirement:
                            // Not awaited: the scheduled-transfer total is written to InputAmount
                            // on a background task while the update goes ahead.
                            LoadRecurringDeposits(scheduledTransferResponse);
                            _goalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                            // ProjectedDateOfRetirement gets _date and BirthDate keeps the stored
                            // value. The call runs inside GetGoalsDetailErrorHandler.
                            await GetGoalsDetailErrorHandler(async () => await RestService.UpdateMilestoneInfoAsync(_goal.Milestone.ItemId, new RetirementGoal()
                            {
                                BirthDate = (_goal.Milestone as RetirementGoal).BirthDate,
                                ProjectedDateOfRetirement = _date,
                                RetirementAge = _retirementAge,
                                IncomeNeeded = _spendPerYear,
                                Name = _goal.Milestone.Name
                            }));
                            break;
                        case (int)GoalsTypesEnums.Custom:
                            // Custom goals send the typed target amount and date, and Name is
                            // carried over from the stored milestone.
                            _goalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                            await GetGoalsDetailErrorHandler(async () => await _investApiHandler.UpdateMilestoneInfo(_goal.Milestone.ItemId, new CustomTimeGoal()
                            {
                                TargetAmount = _amount,
                                TargetDate = _date,
                                Name = _goal.Milestone.Name
                            }));
                            break;
                        case (int)GoalsTypesEnums.RainyDayFund:
                            _goalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                            // Rainy-day goals send only the month count, keyed by the navigation
                            // milestone id.
                            await GetGoalsDetailErrorHandler(async () => await _investApiHandler.SetMonthsResponeDefined(_milestoneItemId, _months));
                            break;
                    }

                    // If the goal kind matches no case, _goalProjectionData still holds the model
                    // from initialization or from the last input. Every kind, rainy-day included,
                    // is forecast here through GetMilestoneForecast with an EndDate, whereas
                    // InitRainyDayProperties and MonthsTextAction use GetRainyDayMilestoneForecast
                    // without one.
                    var ForecastRequest = new ForecastRequest();
                    ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
                    ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
                    // Exactly one of Alpha and Beta is filled, chosen by the projection model's
                    // Alpha flag.
                    if (_goalProjectionData.Alpha)
                    {
                        ForecastRequest.Alpha = (int)_goalProjectionData.Account.AccountFeatures.Alpha;
                    }
                    else
                    {
                        ForecastRequest.Beta = (int)_goalProjectionData.Account.AccountFeatures.Beta;
                    }
                        
                    ForecastRequest.EndDate = _goalProjectionData.Date2;
                    ForecastRequest.StartDate = DateTime.Now;
                    ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

                    var milestonesForecastData = new MilestoneForecastGraphInfo();
                    // The lambda assigns the outer variable. If the call throws and the wrapper
                    // returns normally, the empty MilestoneForecastGraphInfo created above is
                    // formatted instead.
                    await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetMilestoneForecast(ForecastRequest));

                    // Formatting reads _goalProjectionData.Date2, so it has to come after the
                    // rebuild in the switch.
                    LoadMilestoneForecastGraphInfo(milestonesForecastData);
                    await _navigationService.GoBackAsync();
                }
            });
            // Closes every open popup through the navigation service.
            GoToManagedPortfolioCommand = new Command(async() => await _navigationService.PopAllPopupAsync());
            GoalTooltipCommand = new Command(() =>
            {
                // The push is not awaited; the tooltip receives the milestone name.
                _popupNavigation.PushAsync(new TooltipFormulasAndEndTargetsView(_goal.Milestone.Name));
            });
        }

        /// <summary>The goal handed on (JSON with its model's type), set up by its kind.</summary>
        private void InitProperties()
        {
            // The parse helper returns a plain object. When that object is not an
            // MPAccountOverviewModel, the previous goal is kept.
            Jalvitor.Udb.Mobile.Core.Extensions.ManagedPortfolioExtensions.ParseToObjectAndRemovePropertiesNotDefinedInTheModel(_goalParameter, out object goal);
            Goal = goal as MPAccountOverviewModel ?? _goal;
            // Null-conditional access means a missing goal or milestone, or an unknown type id,
            // selects no case, and the visibility flags keep their defaults.
            switch (_goal?.Milestone?.MilestoneTypeId)
            {
                case (int)GoalsTypesEnums.Retirement:
                    InitRetirementProperties(_goal.Milestone);
                    break;
                case (int)GoalsTypesEnums.Custom:
                    InitCustomProperties(_goal.Milestone);
                    break;
                case (int)GoalsTypesEnums.RainyDayFund:
                    InitRainyDayProperties(_goal.Milestone);
                    break;
            }
        }

        /// <summary>
        /// Shows the date, retirement age and spend inputs, seeds them from the RetirementGoal and
        /// loads its forecast. The milestone must be a RetirementGoal, since each as-cast is
        /// dereferenced directly. There is no try/catch here, and as async void any exception does
        /// not reach InitProperties.
        /// </summary>
        private async void InitRetirementProperties(Milestone milestone)
        {
            // Initialize Retirement Goal props
            IsDateVisible = true;
            IsAmountVisible = false;
            IsMonthsVisible = false;
            IsRetirementAgeVisible = true;
            IsSpendPerYearVisible = true;
            IsDeleteButtonVisible = false;
            _showProjectionDate = false;

            SpendPerYear = (milestone as RetirementGoal).IncomeNeeded.ToString();
            RetirementAge = (int)(milestone as RetirementGoal).RetirementAge;
            var expectedBirthDate = (milestone as RetirementGoal).BirthDate;
            // Without a projected retirement date, the birth date is used as the shown date.
            Date = (milestone as RetirementGoal).ProjectedDateOfRetirement ?? expectedBirthDate;

            // _months is whatever was last set, 0 on a fresh instance, because retirement goals
            // have no months input.
            GoalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);            
            ShowChartLoading = true;

            var ForecastRequest = new ForecastRequest();
            ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
            ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
            // Here Alpha versus Beta follows Account.IsOldPATEnabled, with null counted as false,
            // rather than GoalProjectionModel.Alpha as in the other paths.
            if (_goalProjectionData.Account.IsOldPATEnabled is true)
            {
                ForecastRequest.Alpha = (int)_goalProjectionData.Account.AccountFeatures.Alpha;
            }
            else
            {
                ForecastRequest.Beta = (int)_goalProjectionData.Account.AccountFeatures.Beta;
            }
            ForecastRequest.EndDate = _goalProjectionData.Date2;
            ForecastRequest.StartDate = DateTime.Now;
            ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

            var milestonesForecastData = new MilestoneForecastGraphInfo();
            await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetMilestoneForecast(ForecastRequest));

            LoadMilestoneForecastGraphInfo(milestonesForecastData);
            ShowChartLoading = false;
        }

        /// <summary>
        /// Every exception is swallowed. A failure turns the loading indicator off.
        /// </summary>
        private async void InitCustomProperties(Milestone milestone)
        {

            // Initialize Custom Goal props
            try
            {

                IsDateVisible = true;
                IsRetirementAgeVisible = false;
                IsMonthsVisible = false;
                IsAmountVisible = true;
                IsSpendPerYearVisible = false;
                // _numberOfGoals is read once, here; a count that arrives later does not change
                // the button.
                IsDeleteButtonVisible = _numberOfGoals > 1;
                _showProjectionDate = false;
                // A missing target amount becomes 0, and a missing target date becomes now.
                Amount = (milestone as CustomGoal).TargetAmount ?? 0;
                Date = (milestone as CustomGoal).TargetDate ?? DateTime.Now;
                // $"{0:c}" formats the integer 0 as currency and uses the result as a custom
                // format. Under en-US that format is "$0.00", so 1234.5 becomes "$1234.50" and
                // then "1234.50" after the Replace; other cultures give other patterns.
                InputAmount = _amount.ToString($"{0:c}").Replace("$", "");
                GoalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                ShowChartLoading = true;

                var ForecastRequest = new ForecastRequest();
                ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
                ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
                if (_goalProjectionData.Alpha)
                {
                    ForecastRequest.Alpha = (int)_goalProjectionData.Account.AccountFeatures.Alpha;
                }
                else
                {
                    ForecastRequest.Beta = (int)_goalProjectionData.Account.AccountFeatures.Beta;
                }

                ForecastRequest.EndDate = _goalProjectionData.Date2;
                ForecastRequest.StartDate = DateTime.Now;
                ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

                var milestonesForecastData = new MilestoneForecastGraphInfo();
                await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetMilestoneForecast(ForecastRequest));

                LoadMilestoneForecastGraphInfo(milestonesForecastData);
                ShowChartLoading = false;
            }
            catch (Exception)
            {
                // Any exception, including one from the forecast call or from formatting, only
                // hides the loader; fields that were already set keep their values.
                ShowChartLoading = false;
            }
        }

        /// <summary>
        /// Shows only the months input, dates the goal from now and loads a rainy-day forecast. The
        /// direct cast throws InvalidCastException for any milestone that is not a RainyDayFund.
        /// </summary>
        private async void InitRainyDayProperties(Milestone milestone)
        {
            // Initialize Rainy Goal Deposits props
            Date = DateTime.Now;
            IsDateVisible = false;
            IsAmountVisible = false;
            IsRetirementAgeVisible = false;
            IsDeleteButtonVisible = _numberOfGoals > 1;
            IsSpendPerYearVisible = false;
            IsMonthsVisible = true;
            // Only the rainy-day initializer turns the projection date on.
            _showProjectionDate = true;
            // EmergencyFundMonths is cast to int; Months then drives both the projection and the
            // forecast.
            Months = (int)((RainyDayFund)milestone).EmergencyFundMonths;
            GoalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
            ShowChartLoading = true;

            var ForecastRequest = new ForecastRequest();
            ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
            ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
            // The rainy-day endpoint gets no Alpha, Beta or EndDate; only the account, client,
            // start date and scheduled deposits are sent.
            ForecastRequest.StartDate = DateTime.Now;
            ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

            var milestonesForecastData = new MilestoneForecastGraphInfo();
            await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetRainyDayMilestoneForecast(ForecastRequest));

            LoadMilestoneForecastGraphInfo(milestonesForecastData);
            ShowChartLoading = false;


        }

        /// <summary>
        /// Validates the target amount text. Save is turned off first and re-evaluated at the end.
        /// No forecast is requested here; the amount is only sent when saving.
        /// </summary>
        private async void AmountTextAction(string value)
        {
            IsSaveButtonEnabled = false;
            var values = InputValidationHelper.FormatAmount(value, false);

            // Only a well-formed positive amount replaces _amount; otherwise the last accepted
            // amount stays.
            if (values.GoodValue && values.Amount > 0)
            {
                Amount = values.Amount;
                _inputAmount = values.Amount.ToString($"{0:c}").Replace("$", "");
                _layoutManagerDetails.Clear();
            }

            // A non-positive amount counts as valid, so an empty or zero entry shows no error.
            // Save is then enabled only if an earlier positive amount is still held in _amount.
            IsAmountValid = values.GoodValue || values.Amount <= 0;
            IsSaveButtonEnabled = _isAmountValid && _amount > 0;
            if (_isAmountValid)
            {
                // Only valid input writes back to the bound text, and what it writes is the last
                // formatted positive amount.
                InputAmount = _inputAmount;
            }
        }

        /// <summary>
        /// Validates the months text for a rainy-day goal. When the text is a good integer, it
        /// refreshes the rainy-day forecast.
        /// </summary>
        private async void MonthsTextAction(string value)
        {
            IsSaveButtonEnabled = false;

            var val = InputValidationHelper.FormatIntegerValue(value, false, false);
            // Empty text (Lenght below 1) counts as valid, so the field shows no error while it is
            // cleared.
            IsMonthsValid = val.GoodValue || val.Lenght < 1;

            if (_isMonthsValid && val.GoodValue)
            {
                Months = val.Integer;
                _layoutManagerDetails.Clear();
                GoalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                ShowChartLoading = true;

                var ForecastRequest = new ForecastRequest();
                ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
                ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
                ForecastRequest.StartDate = DateTime.Now;
                ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

                var milestonesForecastData = new MilestoneForecastGraphInfo();
                await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetRainyDayMilestoneForecast(ForecastRequest));

                LoadMilestoneForecastGraphInfo(milestonesForecastData);
                ShowChartLoading = false;
            }
             // With empty text, _months keeps its last value, so save can stay enabled for the
             // previous count.
             IsSaveButtonEnabled = _isMonthsValid && _months > 0;
        }

        /// <summary>
        /// Validates the yearly spend for a retirement goal and, when the spend parses or is empty,
        /// refreshes the forecast.
        /// </summary>
        private async void SpendPerYearAction(string value)
        {
            IsSaveButtonEnabled = false;
            decimal amount;
            IsSpendPerYearValid = decimal.TryParse(value, out amount);

            // A positive parse stores the normalised decimal text, so "0500" becomes "500". Other
            // text is kept as typed, or becomes null when empty.
            if (_isSpendPerYearValid && amount > 0)
            {
                SpendPerYear = amount.ToString();
                _layoutManagerDetails.Clear();
            }
            else
            {
                SpendPerYear = string.IsNullOrEmpty(value) ? null : value;
            }

            // Save also needs a valid age and rejects text that starts with '0'. With "0500" the
            // spend parses and is stored as "500", but save stays disabled.
            IsSaveButtonEnabled = _isSpendPerYearValid && _isRetirementAgeValid && !value.FirstOrDefault().Equals('0');

            // The forecast is refreshed for a parsable spend and also after the spend is cleared,
            // so the chart follows an empty field too.
            if (_isSpendPerYearValid || String.IsNullOrEmpty(_spendPerYear))
            {
                GoalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                ShowChartLoading = true;

                var ForecastRequest = new ForecastRequest();
                ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
                ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
                if (_goalProjectionData.Alpha)
                {
                    ForecastRequest.Alpha = (int)_goalProjectionData.Account.AccountFeatures.Alpha;
                }
                else
                {
                    ForecastRequest.Beta = (int)_goalProjectionData.Account.AccountFeatures.Beta;
                }
                ForecastRequest.EndDate = _goalProjectionData.Date2;
                ForecastRequest.StartDate = DateTime.Now;
                ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

                var milestonesForecastData = new MilestoneForecastGraphInfo();
                await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetMilestoneForecast(ForecastRequest));

                LoadMilestoneForecastGraphInfo(milestonesForecastData);
                ShowChartLoading = false;
            }
        }

        /// <summary>
        /// Validates the retirement age, moves the retirement date to match and refreshes the
        /// forecast once save becomes possible.
        /// </summary>
        private async void RetirementAgeTextAction(string value)
        {
            IsSaveButtonEnabled = false;
            var isGood = int.TryParse(value, out var age);
            // Valid means an integer from 18 to 100 whose text does not start with '0': "65"
            // passes, while "065" and "17" fail.
            IsRetirementAgeValid = isGood && ((age >= 18 && age <= 100 && !value.FirstOrDefault().Equals('0')) || string.IsNullOrEmpty(value));

            if (_isRetirementAgeValid)
            {
                _layoutManagerDetails.Clear();
                // The date is derived from the owner's birth date and the typed age. It is set
                // before the projection is rebuilt below, so the rebuilt projection receives it.
                Date = WebScrapingHelper.AddYears(_goal.Milestone.Owner.BirthDate.ToDateTime(), value.ToInt());
                RetirementAge = value.ToInt();
            }

            IsSaveButtonEnabled = _isSpendPerYearValid && _isRetirementAgeValid && !value.FirstOrDefault().Equals('0');

            // The forecast is refreshed only when the spend is also valid, because that is what
            // enables save.
            if (_isSaveButtonEnabled)
            {
                GoalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                ShowChartLoading = true;

                var ForecastRequest = new ForecastRequest();
                ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
                ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
                if(_goalProjectionData.Alpha)
                {
                    ForecastRequest.Alpha = (int)_goalProjectionData.Account.AccountFeatures.Alpha;
                } else
                {
                    ForecastRequest.Beta = (int)_goalProjectionData.Account.AccountFeatures.Beta;
                }
                ForecastRequest.EndDate = _goalProjectionData.Date2;
                ForecastRequest.StartDate = DateTime.Now;
                ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

                var milestonesForecastData = new MilestoneForecastGraphInfo();
                await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetMilestoneForecast(ForecastRequest));

                LoadMilestoneForecastGraphInfo(milestonesForecastData);
                ShowChartLoading = false;
            }
        }

        /// <summary>
        /// Blanks the stored MFA entries, including two keyed by the current user key. Reading the
        /// user key blocks on .Result, and the writes are not awaited, so they may complete after
        /// Clear returns.
        /// </summary>
        public void Clear()
        {
            var userKey = SecureStorage.GetAsync(Constants.UserKey).Result.FromHashString();
            SecureStorage.SetAsync(StorageConstants.Key_MFAPendingMessage, string.Empty);
            SecureStorage.SetAsync(StorageConstants.Key_MFACodeFromWS, string.Empty);
            SecureStorage.SetAsync($"{userKey}_{StorageConstants.Key_MFACodeFromWS}_UpdateStockPreferences", string.Empty);
            SecureStorage.SetAsync($"{userKey}_{StorageConstants.Key_MFACodeFromWS}_TransferMoney", string.Empty);
        }

        /// <summary>
        /// Sums the scheduled transfer amounts on a thread-pool task and shows the total in the
        /// current culture's currency format. Under en-US, 100 and 250.50 give "$350.50", and an
        /// empty list gives the zero amount. Callers do not await it.
        /// </summary>
        private async void LoadRecurringDeposits(IEnumerable<ScheduledTransferResponse> scheduledTransfers)
        {
            await Task.Run(() =>
            {
                InputAmount = scheduledTransfers.Sum(transfer => transfer.Amount).ToString("c");
            });
        }

        #region payloads
        /// <summary>
        /// Turns a forecast into display text by goal kind. Rainy-day and retirement goals use the
        /// last data point and set ProjectionDate from Date2 as month name and year; custom goals
        /// use the value at the target date and leave ProjectionDate unchanged. Call it only after
        /// _goalProjectionData has been rebuilt for the same request.
        /// </summary>
        private void LoadMilestoneForecastGraphInfo(MilestoneForecastGraphInfo milestoneForecastGraph)
        {
            switch (_goal.Milestone.MilestoneTypeId)
            {
                case (int)GoalsTypesEnums.RainyDayFund:
                    ValueProjection = WebScrapingHelper.FormatPriceToMonthsValue(WebScrapingHelper.SetThousandSeparators(milestoneForecastGraph.DataPoints.LastOrDefault().Value, true));
                    ProjectionDate = _goalProjectionData.Date2.ToString("MMMM yyyy");
                    break;
                case (int)GoalsTypesEnums.Custom:
                    ValueProjection = WebScrapingHelper.SetThousandSeparators(milestoneForecastGraph.PortfolioValueAtTargetDate, true, true);
                    break;
                case (int)GoalsTypesEnums.Retirement:
                    ProjectionDate = _goalProjectionData.Date2.ToString("MMMM yyyy");
                    // The only difference from the rainy-day formatting is the extra true flag
                    // passed to FormatPriceToMonthsValue.
                    ValueProjection = WebScrapingHelper.FormatPriceToMonthsValue(WebScrapingHelper.SetThousandSeparators(milestoneForecastGraph.DataPoints.LastOrDefault().Value, true), true);
                    break;
            }

        }
        #endregion payloads

        /// <summary>
        /// Each focus handler clears the other three flags before setting its own, so at most one
        /// input is marked focused; _dateFocused is left alone.
        /// </summary>
        private void OnSpendPerYearFocused()
        {
            AmountFocused = false;
            MonthsFocused = false;
            RetirementAgeFocused = false;
            SpendPerYearFocused = true;
        }

        private void OnRetirementAgeFocused()
        {
            AmountFocused = false;
            SpendPerYearFocused = false;
            MonthsFocused = false;
            RetirementAgeFocused = true;
        }
        private void OnAmountFocused()
        {
            SpendPerYearFocused = false;
            MonthsFocused = false;
            RetirementAgeFocused = false;
            AmountFocused = true;
        }
        private void OnMonthsFocused()
        {
            AmountFocused = false;
            SpendPerYearFocused = false;
            RetirementAgeFocused = false;
            MonthsFocused = true;
        }
        #endregion methods

        #region Error Handling

        /// <summary>
        /// Takes an ApiHandlerError and forwards it to ErrorLogging. The calls that pass a lambda
        /// resolve to a different overload.
        /// </summary>
        public void GetGoalsDetailErrorHandler(ApiHandlerError customError)
        {
            ErrorLogging(customError);
        }

        #endregion

        /// <summary>
        /// Repeats the save flow without the IsSaveButtonEnabled check and without clearing the
        /// layout details. It sends the kind-specific update, fetches and formats a fresh forecast,
        /// then navigates back. As async void, its callers cannot await it or catch its failures.
        /// </summary>
        public async void UpdateMilestones()
        {
            switch (_goal.Milestone.MilestoneTypeId)
            {
                case (int)GoalsTypesEnums.Retirement:
                    // As in the save command, the transfer sum is not awaited.
                    LoadRecurringDeposits(scheduledTransferResponse);
                    _goalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                    await GetGoalsDetailErrorHandler(async () => await RestService.UpdateMilestoneInfoAsync(_goal.Milestone.ItemId, new RetirementGoal()
                    {
                        BirthDate = (_goal.Milestone as RetirementGoal).BirthDate,
                        ProjectedDateOfRetirement = _date,
                        RetirementAge = _retirementAge,
                        IncomeNeeded = _spendPerYear,
                        Name = _goal.Milestone.Name
                    }));
                    break;
                case (int)GoalsTypesEnums.Custom:
                    _goalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                    await GetGoalsDetailErrorHandler(async () => await _investApiHandler.UpdateMilestoneInfo(_goal.Milestone.ItemId, new CustomTimeGoal()
                    {
                        TargetAmount = _amount,
                        TargetDate = _date,
                        Name = _goal.Milestone.Name
                    }));
                    break;
                case (int)GoalsTypesEnums.RainyDayFund:
                    _goalProjectionData = new GoalProjectionModel(_goal, _months, _date, _retirementAge, _spendPerYear, _resourceManager);
                    // Keyed by the navigation milestone id, as in the save command.
                    await GetGoalsDetailErrorHandler(async () => await _investApiHandler.SetMonthsResponeDefined(_milestoneItemId, _months));
                    break;
            }

            // Uses the same Alpha/Beta choice and EndDate as the save command, for rainy-day goals
            // as well.
            var ForecastRequest = new ForecastRequest();
            ForecastRequest.AccountId = (int)_goalProjectionData.Account.PiId;
            ForecastRequest.ClientId = (int)_goalProjectionData.Account.ClientPiId;
            if (_goalProjectionData.Alpha)
            {
                ForecastRequest.Alpha = (int)_goalProjectionData.Account.AccountFeatures.Alpha;
            }
            else
            {
                ForecastRequest.Beta = (int)_goalProjectionData.Account.AccountFeatures.Beta;
            }
            ForecastRequest.EndDate = _goalProjectionData.Date2;
            ForecastRequest.StartDate = DateTime.Now;
            ForecastRequest.ScheduledDeposits = _goalProjectionData.ScheduledTransfers;

            var milestonesForecastData = new MilestoneForecastGraphInfo();
            await GetGoalsDetailErrorHandler(async () => milestonesForecastData = await _investApiHandler.GetMilestoneForecast(ForecastRequest));

            LoadMilestoneForecastGraphInfo(milestonesForecastData);
            await _navigationService.GoBackAsync();
        }
    }
}
