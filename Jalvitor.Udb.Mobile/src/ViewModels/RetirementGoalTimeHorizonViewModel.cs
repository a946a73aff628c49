/*
 * Backs the enrollment step where the user enters a retirement age and a spend-year value,
 * exposing both as bindable strings with validity flags and error placeholder texts. Initialize
 * loads the application portfolio from local storage, falling back to application properties,
 * saves it back, and then copies the goal's AgeRetirement and AnnualIncome into the fields on the
 * main thread. InitializeCommands wires the text, focus and unfocus handlers. The text and focus
 * handlers rerun a numbers-only check, and the text handlers then raise NextButtonEnabled, which
 * combines both validity flags. A question-tap command shows an info popup built from a stored
 * layout, with IsBusy blocking repeat taps.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Syncfusion.Licensing;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Relies on the base class for IsBusy, QuestionType, Cache and GetLayoutControlContent, and
    /// keeps its own references to most of the services it also forwards there.
    /// </summary>
    public sealed class RetirementGoalTimeHorizonViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IPreferencesService _preferencesService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        
        /// <summary>
        /// The setter is public and the getter private, so outside code can assign the command but
        /// only this class reads it; InitializeCommands assigns it.
        /// </summary>
        public ICommand InvestGoalsQuestionTappedCommand { private get; set; }
        
        /// <summary>
        /// Text for the retirement-age error label; the age handlers set it again to the same
        /// resource string on text, focus and unfocus.
        /// </summary>
        public string
            RetriementAgeErrorPlaceholder
        {
            get => _retriementAgeErrorPlaceholder;
            set { _retriementAgeErrorPlaceholder = value; OnPropertyChanged(nameof(RetriementAgeErrorPlaceholder)); }
        }

        /// <summary>
        /// Text for the spend-year error label; the spend-year handlers set it again to the same
        /// resource string on every call.
        /// </summary>
        public string
            SpendYeaRGoalErrorPlaceholder
        {
            get => _spendYeaRGoalErrorPlaceholder;
            set { _spendYeaRGoalErrorPlaceholder = value; OnPropertyChanged(nameof(SpendYeaRGoalErrorPlaceholder)); }
        }

        /// <summary>
        /// Starts false in Initialize and is changed only by the age text and focus handlers; it is
        /// one of the two inputs to NextButtonEnabled.
        /// </summary>
        public bool IsRetirementAgeValid
        {
            get => _isRetirementAgeValid;
            set { _isRetirementAgeValid = value; OnPropertyChanged(nameof(IsRetirementAgeValid)); }
        }

        public bool IsSpendYearValid
        {
            get => _isSpendYearValid;
            set { _isSpendYearValid = value; OnPropertyChanged(nameof(IsSpendYearValid)); }
        }

        /// <summary>
        /// Raw entry text bound to the view; it is filled from the stored goal once Initialize's
        /// background load finishes, and the handlers validate it.
        /// </summary>
        public string AgeRetirement
        {
            get => _ageRetirement;
            set { _ageRetirement = value; OnPropertyChanged(nameof(AgeRetirement)); }
        }

        public string SpendYear
        {
            get => _spendYear;
            set { _spendYear = value; OnPropertyChanged(nameof(SpendYear)); }
        }

        /// <summary>
        /// Example: with AgeRetirement "65" and SpendYear "30" both passing validation, this
        /// returns true. If SpendYear is then cleared, the check below is skipped and the last
        /// result, true, is still returned.
        /// </summary>
        public bool NextButtonEnabled
        {
            get
            {
                // When either field is null, empty or whitespace, the cached value is not
                // recomputed.
                if (AgeRetirement.IsNotNullAndNotEmptyNorWhitespaceString() && SpendYear.IsNotNullAndNotEmptyNorWhitespaceString())
                {
                    _isEnableNextButton = IsRetirementAgeValid && IsSpendYearValid;
                }

                return _isEnableNextButton;
            }
        }

        public ICommand NextCommand { private get; set; }

        public ICommand RetirementAgeTextCommand { get; set; }
        public ICommand SpendYearTextCommand { get; set; }
        public ICommand RetirementAgeFocusedCommand { get; set; }
        public ICommand CurrentSpendYearFocusedCommand { get; set; }
        public ICommand RetirementAgeUnFocusedCommand { get; set; }
        public ICommand CurrentSpendYearUnFocusedCommand { get; set; }

        /// <summary>
        /// Last computed NextButtonEnabled value; it starts false, so the button stays off until
        /// both fields have text and both pass validation.
        /// </summary>
        private bool _isEnableNextButton;
        private bool _isRetirementValues;

        public enum ErrorMethod
        {
            Initialize
        }

        public ErrorMethod _errorMethod;

        private string _retriementAgeErrorPlaceholder;
        private string _spendYeaRGoalErrorPlaceholder;
        private bool _isRetirementAgeValid;
        private bool _isSpendYearValid;
        private string _ageRetirement;
        private string _spendYear;
        private ApplicationPortfolio _applicationPortfolio;

        /// <summary>
        /// layoutManager and refreshTokenHelper are kept only here; udbManagerService and
        /// securityService go only to the base, and the rest go to both.
        /// </summary>
        public RetirementGoalTimeHorizonViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, IRefreshTokenHelper refreshTokenHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _progressDialogService = progressDialogService;
            _mainThreadService = mainThreadService;
            _refreshTokenHelper = refreshTokenHelper;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        public override void Initialize()
        {
            _isRetirementValues = false;
            // Writes the backing fields directly, so no change notification is raised for the
            // placeholders here; the first handler call that uses the setter raises it.
            _retriementAgeErrorPlaceholder = _resourceManager.GetString("Enrollment.ErrorPlaceholderRetirementAge");
            _spendYeaRGoalErrorPlaceholder = _resourceManager.GetString("Enrollment.RetirmentGoalTimeHorizon.ErrorPlaceholderSpendYearIncome");
            // Uses the setters, so bound views see both fields reset to invalid.
            IsRetirementAgeValid = false;
            IsSpendYearValid = false;
            // The load runs on a pool thread and is not awaited. Initialize returns and Cache is
            // assigned before the portfolio is read, and an exception raised inside does not reach
            // Initialize's caller.
            _ = Task.Factory.StartNew(async () =>
            {
                // Local storage takes precedence. The application properties copy is used only
                // when storage yields null, and a null properties object also yields null.
                _applicationPortfolio =
                    await _localStorageManager.GetItem<ApplicationPortfolio>(AppStrings.JalvitorApplicationPortfolioGoals) ?? _applicationProperties?.ApplicationPortfolioGoal;

                // Ends the background work when neither source has a portfolio, so the goal values
                // are never copied into the fields.
                if (_applicationPortfolio.IsNull())
                    throw new Exception("No Application Portfolio");

                // Writes the chosen portfolio back under the same key, so a value found only in
                // application properties is in local storage afterwards.
                _localStorageManager.SaveItem(AppStrings.JalvitorApplicationPortfolioGoals, _applicationPortfolio);
 
                // These setters raise property changes, so they are run on the main thread.
                var goal = _applicationPortfolio.Goal;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AgeRetirement = goal.AgeRetirement;
                    SpendYear = goal.AnnualIncome;
                });
            });
            Cache = CacheManager.GetCache(CachePage.EnrollmentGoalTimeHorizonPage);
        }

        /// <summary>
        /// Focus and unfocus commands are built with SetNumericCommand and text commands with
        /// SetCommand; every handler ignores its command parameter.
        /// </summary>
        public override void InitializeCommands()
        {
            InvestGoalsQuestionTappedCommand = _commandManager.SetCommand(OnInvestGoalsQuestionTappedCommand);
            RetirementAgeTextCommand = _commandManager.SetCommand(OnRetirementAgeTextCommand);
            SpendYearTextCommand = _commandManager.SetCommand(OnSpendYearTextCommand);
            RetirementAgeFocusedCommand = _commandManager.SetNumericCommand(OnRetirementAgeFocusedCommand);
            CurrentSpendYearFocusedCommand =
                _commandManager.SetNumericCommand(OnSpendYearFocusedCommand);
            RetirementAgeUnFocusedCommand =
                _commandManager.SetNumericCommand(OnRetirementAgeUnFocusedCommand);
            CurrentSpendYearUnFocusedCommand =
                _commandManager.SetNumericCommand(OnSpendYearUnFocusedCommand);

        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        /// <summary>
        /// Revalidates SpendYear and then raises NextButtonEnabled, so the getter recomputes with
        /// the new flag.
        /// </summary>
        private void OnSpendYearTextCommand(object value)
        {
            IsSpendYearValid = ValidationUtilities.ValidateValue(SpendYear, ValidationConstants.NumbersOnly, ValidationState.OnEndEditing);
            SpendYeaRGoalErrorPlaceholder = _resourceManager.GetString("Enrollment.RetirmentGoalTimeHorizon.ErrorPlaceholderSpendYearIncome");
            OnPropertyChanged(nameof(NextButtonEnabled));
        }

        /// <summary>
        /// Raises NextButtonEnabled before revalidating, so a binding that reads it at this point
        /// sees the result of the earlier check.
        /// </summary>
        private void OnSpendYearFocusedCommand(object value)
        {

            OnPropertyChanged(nameof(NextButtonEnabled));

            IsSpendYearValid = ValidationUtilities.ValidateValue(SpendYear, ValidationConstants.NumbersOnly, ValidationState.OnEndEditing);
            SpendYeaRGoalErrorPlaceholder = _resourceManager.GetString("Enrollment.RetirmentGoalTimeHorizon.ErrorPlaceholderSpendYearIncome");
        }

        /// <summary>
        /// Resets only the placeholder text; validity stays as the last text or focus check left
        /// it.
        /// </summary>
        private void OnSpendYearUnFocusedCommand(object value)
        {

            SpendYeaRGoalErrorPlaceholder = _resourceManager.GetString("Enrollment.RetirmentGoalTimeHorizon.ErrorPlaceholderSpendYearIncome");

        }

        /// <summary>
        /// Same flow as the spend-year text handler: validate, reset the placeholder, then notify
        /// the Next button.
        /// </summary>
        private void OnRetirementAgeTextCommand(object value)
        {
            IsRetirementAgeValid = ValidationUtilities.ValidateValue(AgeRetirement, ValidationConstants.NumbersOnly, ValidationState.OnEndEditing);
            RetriementAgeErrorPlaceholder =_resourceManager.GetString("Enrollment.ErrorPlaceholderRetirementAge");
            OnPropertyChanged(nameof(NextButtonEnabled));
        }

        /// <summary>
        /// Unlike the text handler, this does not raise NextButtonEnabled, so the button state
        /// changes only at the next text change.
        /// </summary>
        private void OnRetirementAgeFocusedCommand(object value)
        {
            // Validated against NumbersOnly, the same rule used when typing.
            IsRetirementAgeValid = ValidationUtilities.ValidateValue(AgeRetirement, ValidationConstants.NumbersOnly, ValidationState.OnEndEditing);
            RetriementAgeErrorPlaceholder = _resourceManager.GetString("Enrollment.ErrorPlaceholderRetirementAge");
        }
        
        /// <summary>
        /// Resets only the placeholder text and leaves IsRetirementAgeValid unchanged.
        /// </summary>
        private void OnRetirementAgeUnFocusedCommand(object value)
        {
            RetriementAgeErrorPlaceholder = _resourceManager.GetString("Enrollment.ErrorPlaceholderRetirementAge");
        }

        /// <summary>
        /// async void handler. IsBusy makes a second tap return at once while the popup is being
        /// prepared, and it is cleared only after the popup call returns.
        /// </summary>
        private async void OnInvestGoalsQuestionTappedCommand(object obj)
        {
            if (IsBusy)
                return;
            
                IsBusy = true;
                // Clears any open popups before the new one is shown.
                await _layoutManager.ResetPopUps(_loadingService);
                // QuestionType is set on the base before the layout content is built for the
                // popup.
                QuestionType = QuestionType.Goal_TimeHorizon;
                var layout = Tuple.Create(_preferencesService.GetGoalTimeHorizonLayout(), 1);
                if (layout.IsNotNull())
                    _loadingService.ShowInfoPopup(await GetLayoutControlContent(layout.Item1, layout.Item2), IconTint.LightTealBlue);
                IsBusy = false;
        }
    }
}
