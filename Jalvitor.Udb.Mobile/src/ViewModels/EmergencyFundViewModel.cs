/*
 * Collects an emergency fund's goal amount and number of months, explains the fund in a popup, and
 * moves the enrollment to its next step. ApplyQueryAttributes takes validity flags and the
 * previous step's portfolio from navigation, and InitializeCommands binds the view's commands. The
 * Next handler writes the entered values into the cached goal, builds an answer on the cached or
 * fetched portfolio, posts it and caches the reply. It then routes by that reply to a rejection
 * alert, the goal amount page or the risk tolerance page. The goal and portfolio cache entries are
 * the state this page shares with the other enrollment pages.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Utilities.Settings;
using Shiny;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EmergencyFundViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Fields
        private readonly INavigationService _navigationService;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ICacheService _cacheService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        /// <summary>
        /// These flags arrive from the previous page's query. OnButtonNextCommand forwards them,
        /// and on the path that skips risk tolerance it stops when both are false.
        /// </summary>
        private bool _isGoalAmountValid;
        private bool _isMonthsToGoalValid;

        /// <summary>
        /// This holds the raw entry text that OnButtonNextCommand parses, so non-numeric or null
        /// text throws there and ends in its catch.
        /// </summary>
        private string _goalAmount;
        private string _monthsToGoal;
        private string _goalAmountErrorPlaceholder;
        private string _monthsToGoalErrorPlaceholder;

        /// <summary>
        /// This is deserialized from the PortfolioObj key, and OnButtonNextCommand reads its
        /// current question id and questions, so that key must have been supplied.
        /// </summary>
        private ApplicationPortfolio _applicationPortfolio;
        private bool _isEnableNextButton = false;

        private ICommand _aboutInfoTappedCommand;
        private ICommand _monthToGoalTextCommand;
        private ICommand _goalAmountTextCommand;
        private ICommand _buttonNextCommand;
        private ICommand _goalAmountUnFocusedCommand;
        private ICommand _goalAmountFocusedCommand;
        private ICommand _monthtoGoalUnFocusedCommand;
        private ICommand _monthtoGoalFocusedCommand;

        #endregion

        #region Public Properties
        public ICommand AboutInfoTappedCommand
        {
            set => SetProperty(ref _aboutInfoTappedCommand, value);
            get => _aboutInfoTappedCommand;
        }

        public ICommand MonthToGoalTextCommand
        {
            set => SetProperty(ref _monthToGoalTextCommand, value);
            get => _monthToGoalTextCommand;
        }

        public ICommand GoalAmountTextCommand
        {
            set => SetProperty(ref _goalAmountTextCommand, value);
            get => _goalAmountTextCommand;
        }

        public ICommand ButtonNextCommand
        {
            set => SetProperty(ref _buttonNextCommand, value);
            get => _buttonNextCommand;
        }

        public ICommand GoalAmountUnFocusedCommand
        {
            set => SetProperty(ref _goalAmountUnFocusedCommand, value);
            get => _goalAmountUnFocusedCommand;
        }

        public ICommand GoalAmountFocusedCommand
        {
            set => SetProperty(ref _goalAmountFocusedCommand, value);
            get => _goalAmountFocusedCommand;
        }
      
        public ICommand MonthtoGoalUnFocusedCommand
        {
            set => SetProperty(ref _monthtoGoalUnFocusedCommand, value);
            get => _monthtoGoalUnFocusedCommand;
        }

        public ICommand MonthtoGoalFocusedCommand
        {
            set => SetProperty(ref _monthtoGoalFocusedCommand, value);
            get => _monthtoGoalFocusedCommand;
        }

        public bool IsGoalAmountValid
        {
            set => SetProperty(ref _isGoalAmountValid, value);
            get => _isGoalAmountValid;
        }

        public bool IsMonthsToGoalValid
        {
            set => SetProperty(ref _isMonthsToGoalValid, value);
            get => _isMonthsToGoalValid;
        }

        public string GoalAmount
        {
            set => SetProperty(ref _goalAmount, value);
            get => _goalAmount;
        }

        public string MonthsToGoal
        {
            set => SetProperty(ref _monthsToGoal, value);
            get => _monthsToGoal;
        }

        public string GoalAmountErrorPlaceholder
        {
            set => SetProperty(ref _goalAmountErrorPlaceholder, value);
            get => _goalAmountErrorPlaceholder;
        }

        public string MonthsToGoalErrorPlaceholder
        {
            set => SetProperty(ref _monthsToGoalErrorPlaceholder, value);
            get => _monthsToGoalErrorPlaceholder;
        }

        public bool NextButtonEnabled
        {
            set => SetProperty(ref _isEnableNextButton, value);
            get => _isEnableNextButton;
        }

        #endregion

        /// <summary>
        /// This records which step last set _errorMethod: focusing the months field sets Initialize
        /// and a failed Next sets OnButtonNextCommand.
        /// </summary>
        public enum ErrorMethod
        {
            Initialize,
            OnButtonNextCommand
        }

        public ErrorMethod _errorMethod;

        public EmergencyFundViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IRefreshTokenHelper refreshTokenHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _cacheService = cacheService;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }


        #region Public Methods

        /// <summary>
        /// The commands are built in InitializeCommands, so this override stays empty.
        /// </summary>
        public sealed override void Initialize()
        {
           
        }

        public sealed override void InitializeCommands()
        {
            AboutInfoTappedCommand = new Command(OnAboutInfoTappedCommand);
            MonthToGoalTextCommand = new Command(OnMonthToGoalTextCommand);
            GoalAmountTextCommand = new Command(OnGoalAmountTextCommand);
            ButtonNextCommand = new Command(OnButtonNextCommand);
            GoalAmountUnFocusedCommand = new Command(OnGoalAmountUnFocusedCommand);
            GoalAmountFocusedCommand = new Command(OnGoalAmountFocusedCommand);
            MonthtoGoalUnFocusedCommand = new Command(OnMonthToGoalUnFocusedCommand);
            MonthtoGoalFocusedCommand = new Command(OnMonthToGoalFocusedCommand);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // Unknown keys are ignored. A non-boolean flag value makes bool.Parse throw, and
                // the catch then leaves the remaining keys unread.
                foreach (var qry in query)
                {

                    switch (qry.Key)
                    {
                        case AppConstants.IsGoalAmountValid:
                            // Setting the properties raises change notifications, while the Next
                            // handler later reads the backing fields.
                            IsGoalAmountValid = bool.Parse(qry.Value);
                            break;
                        case AppConstants.IsMonthsToGoalValid:
                            IsMonthsToGoalValid = bool.Parse(qry.Value);
                            break;
                        case AppConstants.PortfolioObj:
                            _applicationPortfolio = (Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio)Shiny.BindingExtensions.Deserialize(qry.Value);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"{nameof(ApplyQueryAttributes)}{ex.Message}");
                ex.Track();
            }
            
        }

        

        public async void OnAboutInfoTappedCommand(object obj)
        {
            // Lookup names can repeat, so only the first of each is kept, in the order found.
            var result = _resourceManager.GetLookupValues("Emergency_Industries");
            var titlesList = new List<string>();
            var subtitle = string.Empty;

            foreach (var item in result)
            {
                if (!titlesList.Contains(item.Name))
                {
                    titlesList.Add(item.Name);
                }
            }

            var cashAccounts = _resourceManager.GetLookupValues("Emergency_CashAccount");
            var hysaDescription = string.Empty;
            var moneyMarketAccountDescription = string.Empty;


            // Only the two known codes are read. A later entry with the same code replaces an
            // earlier one, and a missing code leaves its description empty.
            foreach (var item in cashAccounts)
            {
                switch (item.Code)
                {
                    case CashAccounts.HighYieldSavings:
                        hysaDescription = item.Description;
                        break;
                    case CashAccounts.MoneyMarketAccount:
                        moneyMarketAccountDescription = item.Description;
                        break;
                }
            }

            // Each name is prefixed with a newline and a dash, so names A, B, A give two lines,
            // "-A" and "-B", each starting on a new line.
            foreach (var item in titlesList)
            {
                subtitle += $"\n-{item}";
            }

            var introDialog = new ManagedPortfolioIntroPopup(
                     IntroTitles.TheRightPlan, string.Format(AppResources.EmergencyFundPopup, subtitle),
                     AppResources.EmergencyFundPopupWhy,
                     AppResources.EmergencyFundPopupAccount,
                     AppResources.EmergencyFundPopupAccountSubtitle,
                     AppResources.EmergencyFundPopupExample,
                     string.Format(AppResources.EmergencyFundHYSA, hysaDescription),
                     string.Format(AppResources.EmergencyFundMMA, moneyMarketAccountDescription));
            // The popup's next button calls PopAllPopupAsync.
            introDialog.NextButtonCommand = new Command(async () =>
            {
                await _navigationService.PopAllPopupAsync();
            });
            await _navigationService.ShowPopupAsync(introDialog);
        }

        public void OnGoalAmountUnFocusedCommand(object value)
        {
		}

        public void OnMonthToGoalTextCommand(object obj) => TriggerNumerKeyBoardFocusCommand();

        public void OnMonthToGoalFocusedCommand(object obj)
        {
	        _errorMethod = ErrorMethod.Initialize;
        }

        public void OnMonthToGoalUnFocusedCommand(object obj)
        {
        }
        #endregion


		public void OnGoalAmountTextCommand(object value)
		{
        }

		public void OnGoalAmountFocusedCommand(object value)
		{
		}
        
        private async void OnButtonNextCommand(object obj)
        {
	        try
	        {
		        // The cached goal must exist, or the property writes below throw. GoalAmount and
		        // MonthsToGoal are parsed with the current culture, and any parse failure ends in
		        // the catch.
		        var goalOverview = _cacheService.GetValue<InvestmentGoalResponseDataModel>(GeneralSettings.StorageGoalsKey, true);
				goalOverview.GoalAmount = decimal.Parse(GoalAmount);
				goalOverview.TimeHorizon = int.Parse(MonthsToGoal);
				goalOverview.ConvertMonthsToYears();
				// The edited goal is cached again for a week before the portfolio call, so later
				// reads of the goal key see the new amount and horizon.
				_cacheService.Add(GeneralSettings.StorageGoalsKey, goalOverview, GeneralSettings.OneWeekCacheExpiration, true);

				var portfolio = _cacheService.GetValue<ApplicationPortfolio>(GeneralSettings.StoragePortfolio);

				// With no cached portfolio, one is requested from the next-step endpoint. An empty
				// reply throws and ends in the catch with the generic error handling.
				if (!portfolio.HasData())
				{
					portfolio = await _enrollApiHandler.EnrollGetNextStepAsync(portfolio);
					if (!portfolio.HasData())
						throw new Exception("Hubo un problema en la consulta de productos/cuentas");
				}
				portfolio.InvestmentGoal = GoalAmount.RawDecimal();
				portfolio.Goal = goalOverview.ProductTypeCode;
				var goalType = GetGoalType(goalOverview.ProductTypeCode);
				// The goal type derived from the product code is used both to build the question
				// list and as the answer's goal code.
				portfolio.Questions = ValidateQuestions(goalType, goalOverview, portfolio.Questions);
				// This id comes from the PortfolioObj query value; without that value
				// _applicationPortfolio is null and this line throws.
				portfolio.CurrentQuestionId = _applicationPortfolio.CurrentQuestionId;

                // This loop only writes each answer's ids to the debug output and changes nothing.
                foreach (var item in _applicationPortfolio.Questions)
                {
                    var answers = item.Answers;
                    foreach (var items in answers)
                    {
                        System.Diagnostics.Debug.Write("Selected Value ::" + items.Id +
							"Question Id ::" + items.QuestionId);
                    }
                }

				// The answer uses -1 for its ids and the product-type constant as its value, tied
				// to the current question and the goal type.
				portfolio.Answer = new ApplicationPortfolioAnswer()
				{
					Id = -1,
					QuestionId = portfolio.CurrentQuestionId,
					Value = AppConstants.ProductType,
					AnswerId = -1,
					DataCategoryId = -1,
					GoalCode = goalType
				};

				// The portfolio is cached before the call and replaced by the reply after it, and
				// the call runs inside the loading service's wrapper.
				_cacheService.Add(GeneralSettings.StoragePortfolio, portfolio, GeneralSettings.OneWeekCacheExpiration, true);
				var portfolioResult = await _loadingService.WrapAsyncOperation(() => _enrollApiHandler.EnrollGetNextStepAsync(portfolio), true);
				_cacheService.Update(GeneralSettings.StoragePortfolio, portfolioResult, true);

				// This counts the reply's answers, so a reply without an answer list throws here.
				GeneralUtilities.MonthsInvested = portfolioResult.Answers.Count;



				// The lifted comparison is false when ClientProfilingResult is null, so that case
				// skips the alert. Example: MIPI 40 with ClientRejected true takes this branch,
				// while MIPI 41 or ClientRejected false does not.
				if (portfolioResult.ClientProfilingResult?.MIPI <= 40 && portfolioResult.ClientRejected != null &&
				    (bool) portfolioResult.ClientRejected)
				{
					// ClearStorageDataAsync runs and the alert is shown only when the user
					// confirms, and the method returns here either way.
					var isAborting = await _applicationProperties.CheckAbortingAlert();
					if (isAborting)
					{
						await _localStorageManager.ClearStorageDataAsync();
						_mainThreadService.BeginInvokeOnMainThread(async () =>
						{
							// Continue closes the popups and navigates to the manage goals route.
							// The alternate button runs the shared chat command and dismisses the
							// popup.
							await _navigationService.ShowPopupAsync(new PopupWithButtonsAlerts()
							{
								Description = portfolioResult.Message,
								TitleText = ManageGoalsStrings.MIPIAlertTitle,
								IsCloseable = true,
								ActionButtonText = GeneralStrings.ContinueText,
								ActionButtonCommand = new Command(async () =>
								{
									await _navigationService.PopAllPopupAsync(true);
									
									await _navigationService.NavigateTo(AppRoute.ManageGoals, true, true);
								}),
								AlternateButtonText = PopUpStringRes.ChatWithUs,
								AlternateButtonCommand = _commandManager.ChatWithUsCommand,
								ShouldDismissOnAlternateActionButtonClicked = true
							});
						});
					}

					return;
				}

				// Only an explicit false skips risk tolerance; null or true takes the else branch.
				if (portfolioResult.ShowRiskTolerance != null && !(bool) portfolioResult.ShowRiskTolerance)
				{
					// When the token check fails, the app returns to the root page and shows the
					// portfolio error.
					if (!await _refreshTokenHelper.HasCorrectToken())
					{
						await _navigationService.PopToRootAsync();
						await _errorService.HandleErrorAsync(
							AppResources.PortfolioErrorTitle,
							AppResources.PortfolioErrorDescription
							);

						return;
					}

					// The flow stops only when both flags are false, so one valid flag is enough
					// to go on.
					if (!_isGoalAmountValid && !_isMonthsToGoalValid)
					{
						await _errorService.HandleErrorAsync(
							string.Empty,
							AppResources.EmergencyFundNoOptions
						);
						return;
					}

					// The goal is reread from the cache so the serialized goal carries the values
					// written above, and the next page gets skip enabled.
					var goalOverViewModel = _cacheService.GetValue<InvestmentGoalResponseDataModel>(GeneralSettings.StorageGoalsKey, true);
					await _navigationService
						.NavigateTo(AppRoute.GoalAmount, new Dictionary<string, string>()
                        {
							{ AppConstants.GoalOverview, goalOverViewModel.Serialize() },
							{ AppConstants.IsEnableSkip, "true"}
                        });
				}
				else
				{
					// When local data exists, the risk tolerance page opens only after the user
					// confirms the aborting alert, and the stored data is cleared first. Declining
					// keeps the user on this page.
					var openRiskTolerance = _localStorageManager.HasLocalData();

					if (openRiskTolerance)
					{
						var isAborting = await _applicationProperties.CheckAbortingAlert();
						if (isAborting)
						{
							await _localStorageManager.ClearStorageDataAsync();

							_mainThreadService.BeginInvokeOnMainThread(() =>
							{
								_navigationService
									.NavigateTo(AppRoute.RiskTolerance,
										true, true);
							});
						}
					}
					else
                    {
						// Without local data, the risk tolerance page gets the validity flags, a
						// hidden previous button and the serialized reply.
						await _navigationService
							.NavigateTo(AppRoute.RiskTolerance,
								new Dictionary<string, string>
								{
									{
										AppConstants.IsGoalAmountValid,
										_isGoalAmountValid.ToString()
									},
									{
										AppConstants.IsMonthsToGoalValid,
										_isMonthsToGoalValid.ToString()
									},
									{
										AppConstants.IsPreviusButtonVisible,
										"false"
									},
									{
										AppConstants.PortfolioObj,
										portfolioResult.Serialize()
									}
								}
							);
					}
				}
	        }
			catch (Exception ex)
			{
				ex.Track();
				// Any loading indicator is dismissed before the error is shown.
				_loadingService.DismissLoadingAsync();
				_errorMethod = ErrorMethod.OnButtonNextCommand;

				// On this page's own route a generic message is shown; on any other route the
				// exception itself goes to the error service.
				if (Routing.GetRoute(this) == $"{nameof(EmergencyFundView)}")
					await _errorService.HandleErrorAsync(AppResources.GenericErrorMessageTitle, AppResources.GenericErrorMessage);
				else
					await _errorService.HandleErrorAsync(ex);
			}
        }
	}
}
