/*
 * View model for editing a managed portfolio's cash allocation, where stocks and bonds are
 * rescaled around the chosen cash percentage. ApplyQueryAttributes reads the entry status and
 * calls Initialize, which sets the page text and starts GetGoalTarget to load the milestone target
 * for the current Goal. The slider and the cash text entry both feed GetActualPortfolioValues.
 * That method splits the remaining percentage between stocks and bonds in the ratio held by
 * _selectedPortfolio, then checks that the three parts add up to 100. A flag, _isFirstLoad, keeps
 * the slider update made while loading from switching the button and subtitle text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Input;

using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Responses;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.Enums;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Constants;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class PortfolioEditTargetAllocationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields
        private string _titleText;
        private string _riskLevelType;
        private string _targetGoal;
        private string _cashAllocation;
        private string _initialCashAllocation;
        private string _initialBondsValue;
        private string _initialStocksValue;
        private string _subtitle;
        private string _subtitleDescription;
        private string _subtitleAutomationId;
        private string _subtitleDescriptionAutomationId;
        private string _reviewTargetButtonText;
        private string _reviewTargetButtonAutomationId;
        private string _reviewTargetButtonDescription;
        /// <summary>
        /// Last cash percentage as plain text, without the percent sign. An empty cash entry falls
        /// back to this value, and it is refreshed on every slider or text change.
        /// </summary>
        private string _initCashAllocation;
        private string _targetAllocationErrorMessage;
        private string _targetAllocationErrorAutomationId;
        private decimal _stocksAmount;
        private decimal _bondsAmount;
        private decimal _cashAmount;
        private double _sliderValue;

        private bool _isEnableReviewButton;
        private bool _isEditCurrentTarget;
        private bool _isDeleteCurrentTargetVisible;
        /// <summary>
        /// True from Initialize until GetGoalTarget finishes, so slider changes made while loading
        /// skip ValidateInitialValues.
        /// </summary>
        private bool _isFirstLoad;
        private bool _isVisibleCashAllocationMessage;
        private bool _isCashAllocationValid;
        private bool _isEditEndTarget;
        private bool _isFromSetUpEndTargetButton;
        private bool _isFromBackNavigation;

        private HelperTextFlag[] _cashAllocationHelperTextFlags;
        private MPAccountOverviewModel _goal;
        private MilestoneSchedule _milestoneSchedule;
        /// <summary>
        /// Reference allocation whose stock-to-bond ratio is kept when the cash share changes; it
        /// is filled from the loaded milestone only if still null.
        /// </summary>
        private AssetAllocation _selectedPortfolio;
        private AssetAllocationCollection _assetAllocationCollection;

        /// <summary>
        /// Created anew on each GetGoalTarget call; its token is used for the milestone load and
        /// for the delete confirmation callback.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Entry mode taken from the navigation query, defaulting to value 0 when the status text
        /// does not parse.
        /// </summary>
        private EditPorfolioStatus _status;
        private GlidePathAllocation _allocationToBeUpdated;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private ICommand _cashAllocationTextCommand;
        private ICommand _deleteCurrentTargetCommand;
        private ICommand onGoToConfirmPageCommand;
        private ICommand _goBackCommand;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The setter also resets the error automation id and message each time it is assigned, not
        /// only when the value changes.
        /// </summary>
        public bool IsCashAllocationValid
        {
            set
            {
                SetValue(ref _isCashAllocationValid, value);
                TargetAllocationErrorAutomationId = Constants.Invest.TargetAllocationExistError;
                TargetAllocationErrorMessage = Constants.Invest.TargetAllocationExistErrorMessage;
            }
        }

        public string TargetAllocationErrorMessage
        {
            get => _targetAllocationErrorMessage;
            set
            {
                SetValue(ref _targetAllocationErrorMessage, value);
            }
        }

        public string TargetAllocationErrorAutomationId { set => SetValue(ref _targetAllocationErrorAutomationId, value); }

        public GlidePathAllocation AllocationToBeUpdated { set => SetValue(ref _allocationToBeUpdated, value); }

        public bool IsEditEndTarget { set => SetValue(ref _isEditEndTarget, value); }

        public string ReviewTargetButtonDescription { get => _reviewTargetButtonDescription; set => SetValue(ref _reviewTargetButtonDescription, value); }

        public string ReviewTargetButtonAutomationId { set => SetValue(ref _reviewTargetButtonAutomationId, value); }

        public string ReviewTargetButtonText
        {
            get => _reviewTargetButtonText;
            set
            {
                SetValue(ref _reviewTargetButtonText, value);
            }
        }

        /// <summary>
        /// Setting a value equal to the current one is ignored, so SliderValueChanged runs only on
        /// a real change.
        /// </summary>
        public double SliderValue
        {
            get => _sliderValue;
            set
            {
                if (SameValue(_sliderValue, value)) return;
                SetValue(ref _sliderValue, value);
                SliderValueChanged(value);
            }
        }

        public decimal CashAmount { get => _cashAmount; set => SetValue(ref _cashAmount, value); }
        public decimal BondsAmount { get => _bondsAmount; set => SetValue(ref _bondsAmount, value); }
        public decimal StocksAmount { get => _stocksAmount; set => SetValue(ref _stocksAmount, value); }

        public bool IsDeleteCurrentTargetVisible { set => SetValue(ref _isDeleteCurrentTargetVisible, value); }

        public string Subtitle { get => _subtitle; set => SetValue(ref _subtitle, value); }

        public string SubtitleDescription { get => _subtitleDescription; set => SetValue(ref _subtitleDescription, value); }

        public string SubtitleAutomationId { set => SetValue(ref _subtitleAutomationId, value); }

        public string SubtitleDescriptionAutomationId { set => SetValue(ref _subtitleDescriptionAutomationId, value); }

        public bool IsEditCurrentTarget { set => SetValue(ref _isEditCurrentTarget, value); }

        public string TitleText { get => _titleText; set => SetValue(ref _titleText, value); }

        public string RiskLevelType { get => _riskLevelType; set => SetValue(ref _riskLevelType, value); }

        public string TargetGoal { get => _targetGoal; set => SetValue(ref _targetGoal, value); }

        public string CashAllocation { get => _cashAllocation; set => SetValue(ref _cashAllocation, value); }

        public bool IsEnableReviewButton { set => SetValue(ref _isEnableReviewButton, value); }

        public MPAccountOverviewModel Goal { get => _goal; set => SetValue(ref _goal, value); }

        public MilestoneSchedule MilestoneSchedule { get => _milestoneSchedule; set => SetValue(ref _milestoneSchedule, value); }

        public AssetAllocation SelectedPortfolio { set => SetValue(ref _selectedPortfolio, value); }

        public bool IsVisibleCashAllocationMessage { set => SetValue(ref _isVisibleCashAllocationMessage, value); }

        public bool IsFromSetUpEndTargetButton { set => SetValue(ref _isFromSetUpEndTargetButton, value); }

        public ICommand CashAllocationTextCommand { set => SetValue(ref _cashAllocationTextCommand, value); }
        public ICommand DeleteCurrentTargetCommand { get => _deleteCurrentTargetCommand; set => SetValue(ref _deleteCurrentTargetCommand, value); }
        public ICommand OnGoToConfirmPageCommand { get => onGoToConfirmPageCommand; set => SetValue(ref onGoToConfirmPageCommand, value); }
        public ICommand GoBackCommand { get => _goBackCommand; set => SetValue(ref _goBackCommand, value); }

        public HelperTextFlag[] CashAllocationHelperTextFlags
        {
            set
            {
                SetValue(ref _cashAllocationHelperTextFlags, value);
            }
        }
        #endregion Properties

        /// <summary>
        /// nightlyMaintenanceService is only handed to the base class as its fakeTimeoutService;
        /// the other services are kept for this view model's own calls.
        /// </summary>
        public PortfolioEditTargetAllocationViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IInvestApiHandler investApiHandler,
            IErrorService errorService,
            IDialogService dialogService,
            INavigationService navigationService,
            ILoadingService loadingService,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager)
            : base(dialogService, loadingService, fakeTimeoutService: nightlyMaintenanceService)
        {
            _loadingService = loadingService;
            _investApiHandler = investApiHandler;
            _errorService = errorService;
            _dialogService = dialogService;
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _resourceManager = resourceManager;
        }

        #region Commands

        /// <summary>
        /// A missing status key makes the dictionary indexer throw, which lands in the catch, and
        /// Initialize is then skipped.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                int status = Int32.TryParse(query[JsonConstants.Status], out status) ? status : 0;
                _status = (EditPorfolioStatus)status;
                Initialize();
            }
            catch (Exception ex)
            {
                _errorService.HandleError(ex);
            }
        }

        public sealed override void InitializeCommands()
        {
            CashAllocationTextCommand = new Command<string>((val) => CashAllocationTextExecute(val));
            OnGoToConfirmPageCommand = new Command(async () => await GoToConfirmPageAsync());
            // The confirmation title has its line breaks turned into spaces and its date
            // placeholder replaced by the loaded target date as MM/dd/yyyy. When no schedule is
            // loaded, that date renders empty.
            DeleteCurrentTargetCommand = new Command(() => _dialogService.ShowAlertAsync(AppResources.ReviewTargets_DeleteCurrentTargetTitlePopup.Replace("\n", " ").Replace("{US.Investments.PortfolioManagement.CurrentTarget1.Date}", $"{_milestoneSchedule?.GlidePath?.TargetDate:MM/dd/yyyy}"), SetUpConstants.Cancel, AppResources.ReviewTargets_DeleteCurrentTargetButton, async () => await ExecuteDeleteCurrentTargetAsync(_cancellationTokenSource.Token)));
            GoBackCommand = new Command(() => _navigationService.PopAsync());
        }

        /// <summary>
        /// Texts are set before GetGoalTarget runs. GetGoalTarget is async void, so this method
        /// returns before the milestone data arrives.
        /// </summary>
        public sealed override void Initialize()
        {
            IsFromSetUpEndTargetButton = _status == EditPorfolioStatus.FromSetUpEndTargetButton;
            _isFirstLoad = true;
            TitleText = AppResources.PortfolioEditTarget_Title_Text;
            Subtitle = AppResources.PortfolioEditTarget_Subtitle_Text;
            ReviewTargetButtonText = AppResources.EditCurrentTargetNotification_ButtonText;
            SubtitleDescription = AppResources.PortfolioEditTarget_SubtitleDescription_Text;
            ReviewTargetButtonAutomationId = SetUpConstants.PortfolioEditTarget_Subtitle_Text;
            SubtitleAutomationId = SetUpConstants.PortfolioEditTarget_Subtitle_Text;
            SubtitleDescriptionAutomationId = SetUpConstants.PortfolioEditTarget_SubtitleDescription_Text;
            TargetAllocationErrorMessage = Constants.Invest.TargetAllocationExistErrorMessage;
            ReviewTargetButtonDescription = SetUpConstants.Buttons_ReviewTargetAllocation_ContentDescription;
            GetGoalTarget();
        }

        /// <summary>
        /// Handles text typed into the cash entry and recomputes the three amounts. Unlike
        /// SliderValueChanged, it does not move the slider and does not run ValidateInitialValues.
        /// </summary>
        public void CashAllocationTextExecute(string value)
        {
            decimal cashValue = 0;
            // Clearing the entry shows zero, but the amounts are computed from the previous cash
            // value kept in _initCashAllocation.
            if (string.IsNullOrWhiteSpace(value))
            {
                value = Constants.Invest.ZeroPercentageConstant;
                cashValue = _initCashAllocation != SetUpConstants.ZeroPercentageConstant ? Convert.ToDecimal(_initCashAllocation) : 0;
            }
            else
            {
                // The last two characters are dropped before parsing. For example, "35 %" parses
                // as 35. If parsing fails, cashValue stays 0 and the text is reset to the zero
                // constant.
                var hasValidValue = decimal.TryParse(value.Remove(value.Length - 2), out cashValue);
                value = hasValidValue ? value.Remove(value.Length - 2) : Constants.Invest.ZeroPercentageConstant;
            }
            OnCashValueChanged(value);
            GetActualPortfolioValues(cashValue);
        }
        #endregion

        #region Utils

        private async void GetGoalTarget()
        {
            _cancellationTokenSource = new CancellationTokenSource();
            SetIsBusy(true);
            try
            {
                // _goal must already be set, because its portfolio, goal and milestone ids select
                // the target to load.
                var result = await _investApiHandler.GetMilestoneTargetAsync(_goal.ManagedPortfolioId, _goal.GoalId, _goal.MilestoneId, _cancellationTokenSource.Token);
                if (result != null)
                {
                    _milestoneSchedule = result;
                    // An allocation already held in _selectedPortfolio wins over the loaded one;
                    // only a null field is replaced.
                    _selectedPortfolio = _selectedPortfolio ?? new AssetAllocation { Stocks = result.GlidePath.TargetAllocation.Stocks, Bonds = result.GlidePath.TargetAllocation.Bonds, Cash = result.GlidePath.TargetAllocation.Cash };
                    // The text shows Cash divided by 100, while the slider below receives Cash
                    // times 100. For example, a Cash of 0.25 gives "0.0025%" here and a slider
                    // value of 25.
                    CashAllocation = Convert.ToString((result?.GlidePath?.TargetAllocation?.Cash ?? 0) / 100, CultureInfo.InvariantCulture) + "%";
                    _initCashAllocation = _cashAllocation.TrimEnd('%');
                    double currentCashAllocation = result?.GlidePath?.TargetAllocation?.Cash * 100 ?? 0;
                    // Assigning the slider triggers SliderValueChanged, which overwrites
                    // CashAllocation and _initCashAllocation with the rounded slider value.
                    // Because _isFirstLoad is still true, no validation runs.
                    SliderValue = currentCashAllocation;
                    TargetGoal = result?.Risk?.Percentage;
                    RiskLevelType = result?.Risk?.Type;
                    // Recomputes the amounts with the unrounded cash value, replacing the rounded
                    // result from the slider change.
                    GetActualPortfolioValues((decimal)currentCashAllocation);
                }
                // Cleared even when the result is null, so later slider moves always validate.
                _isFirstLoad = false;
            }
            catch (Exception ex)
            {
                _errorService.HandleError(ex);
            }
            // Placed after the try/catch, so the busy state is cleared on success, on a null
            // result, and after a handled error.
            SetIsBusy(false);
        }

        private void OnCashValueChanged(string cash)
        {
            CashAllocation = cash + Constants.Invest.PercentageText;
            _initCashAllocation = cash;
        }

        /// <summary>
        /// Rounds to a whole percent, so 24.6 becomes 25 for both the text and the amounts.
        /// </summary>
        private void SliderValueChanged(double sliderValue)
        {
            sliderValue = Math.Round(sliderValue, 0);
            _initCashAllocation = sliderValue.ToString();
            CashAllocation = $"{Math.Round(sliderValue, 0)}{Constants.Invest.PercentageText}";
            var cashDecimal = Convert.ToDecimal(sliderValue);
            GetActualPortfolioValues(cashDecimal);
            if (_isFirstLoad) return;
            ValidateInitialValues();
        }

        /// <summary>
        /// Stocks and bonds share the (100 - cash)% left over, in proportion to their weights in
        /// _selectedPortfolio. The divisor also counts the reference allocation's own Cash.
        /// Example: stocks 60, bonds 40, cash 0 with a cash input of 20 gives a remaining share of
        /// 0.8, stocks 60*0.8/100*100 = 48, bonds 32, and a total of 100.
        /// </summary>
        private void GetActualPortfolioValues(decimal cashValue)
        {
            double currentBondsAllocation = _selectedPortfolio.Bonds;
            double currentStocksAllocation = _selectedPortfolio.Stocks;
            var totalStock = _selectedPortfolio.Stocks + _selectedPortfolio.Bonds + _selectedPortfolio.Cash;
            double cash = (double)cashValue;
            var remaining = (100 - cash) / 100;
            // A zero total in the reference allocation yields zero stocks and bonds instead of
            // dividing by zero.
            double stockCalculated = totalStock == 0 ? 0 : (currentStocksAllocation * remaining) / totalStock;
            double bondCalculated = totalStock == 0 ? 0 : (currentBondsAllocation * remaining) / totalStock;
            var bondAmount = (decimal)(bondCalculated * 100);
            var stockAmount = (decimal)(stockCalculated * 100);
            var totalPercentage = bondAmount + stockAmount + cashValue;
            // Validation runs before CashAmount is assigned, so ValidateTotalPercentage still sees
            // the previous cash amount.
            ValidateTotalPercentage(totalPercentage);
            BondsAmount = bondAmount;
            StocksAmount = stockAmount;
            CashAmount = cashValue;
        }

        /// <summary>
        /// The amounts are compared as formatted strings against the stored initial values. A match
        /// means the current target is unchanged and selects the edit-current-target texts.
        /// Otherwise the subtitle and button text depend on whether the page was entered from the
        /// set-up end target button.
        /// </summary>
        private void ValidateInitialValues()
        {
            if ($"{_bondsAmount}-{_stocksAmount}-{_cashAmount}" == $"{_initialBondsValue}-{_initialStocksValue}-{_initialCashAllocation}")
            {
                // The flag is only assigned when it changes, which avoids a redundant property
                // notification.
                if (!_isEditCurrentTarget)
                    IsEditCurrentTarget = true;
                ReviewTargetButtonDescription = AppResources.EditCurrentTarget_ReviewTargetButton_Text;
                ReviewTargetButtonText = AppResources.EditCurrentTarget_ReviewTargetButton_Text;
                ReviewTargetButtonAutomationId = SetUpConstants.EditCurrentTarget_ReviewTargetButton_Text;
                return;
            }
            if (_isEditCurrentTarget)
                IsEditCurrentTarget = false;
            if (_isFromSetUpEndTargetButton)
            {
                Subtitle = AppResources.SetUpEndTarget_Subtitle_Text;
                ReviewTargetButtonText = AppResources.ReviewTargetButton_Text;
                ReviewTargetButtonDescription = SetUpConstants.Buttons_ReviewTargetAllocation_ContentDescription;
            }
            else
            {
                Subtitle = AppResources.PortfolioEditTarget_Subtitle_Text;
                ReviewTargetButtonText = AppResources.PortfolioEditTarget_ReviewButton_Text;
                ReviewTargetButtonDescription = SetUpConstants.Buttons_ReviewTargetAllocation_ContentDescription;
            }
        }

        private void ValidateTotalPercentage(decimal totalPercenage)
        {
            // Convert.ToInt32 rounds to the nearest integer, so a total such as 99.6 counts as 100
            // and enables the review button.
            if (Convert.ToInt32(totalPercenage) == 100)
            {
                if (_isCashAllocationValid)
                    IsCashAllocationValid = false;
                IsEnableReviewButton = true;
                IsVisibleCashAllocationMessage = false;
                CashAllocationHelperTextFlags = new[] { HelperTextFlag.Clean };
                return;
            }
            // Uses the previous cash amount. When that amount is zero, an off total leaves the
            // button, message and helper flags as they were.
            if (Convert.ToDecimal(_cashAmount) != 0)
            {
                IsEnableReviewButton = false;
                IsVisibleCashAllocationMessage = true;
                CashAllocationHelperTextFlags = new[] { HelperTextFlag.Error };
            }
        }

        /// <summary>
        /// Builds the allocation to submit by copying the loaded glide path settings, using
        /// _selectedPortfolio as it stands at call time. It then navigates to the submit page with
        /// the portfolio, goal and milestone ids.
        /// </summary>
        private void UpdateMilestone(MilestoneSchedule milestoneSchedule)
        {
            GlidePathAllocation glidePathAllocation = new GlidePathAllocation
            {
                TargetDate = milestoneSchedule.GlidePath.TargetDate,
                GlideBegins = milestoneSchedule.GlidePath.GlideBegins,
                RamdomizationFactor = milestoneSchedule.GlidePath.RamdomizationFactor,
                TargetAllocation = _selectedPortfolio,
                GlidePath = milestoneSchedule.GlidePath.GlidePath,
            };

            AllocationToBeUpdated = glidePathAllocation;
            _navigationService.NavigateTo(ViewModelLocator.PortfolioSubmitNewTarget, new Dictionary<string, object>
            {
                { JsonConstants.PortfolioModel, _goal.ManagedPortfolioId },
                { JsonConstants.GoalLocal, _goal.GoalId },
                { "MilestoneId", _goal.MilestoneId },
                {"AllocationToBeUpdated",glidePathAllocation },
                {"IsFromOneBack","true" }
            });
        }

        private void CancelTokenIfNeedIt()
        {
            // A null source compares as null, not false, so nothing happens before the first load
            // or after a cancel has already been requested.
            if (_cancellationTokenSource?.IsCancellationRequested == false)
            {
                _cancellationTokenSource.Cancel();
            }
        }

        #endregion
    }
}
