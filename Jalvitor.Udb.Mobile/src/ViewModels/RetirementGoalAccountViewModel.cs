/*
 * Builds the retirement-account step of enrollment: each retirement goal becomes a selector card
 * with one option per available milestone, with the current answer pre-selected.
 * GetRetirmentAccountTypes, started from Initialize, loads financial info, goal workflows and the
 * investment goal, trying local storage first and the enroll API as fallback. It then joins them
 * with the cached ApplicationPortfolio to fill RetirementAccountInvestList. A progress dialog
 * covers the load, and errors go to an alert with retry, to ManageErrors, or to the error service.
 * A separate tap command opens a help bottom sheet whose content depends on the tapped key.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using ResourceConstants = Jalvitor.Udb.Mobile.Core.Constants.ResourceConstants;
using StringConstants = Jalvitor.Udb.Mobile.Core.Utilities.Constants.StringConstants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class RetirementGoalAccountViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Services are injected once in the constructor and only read afterwards.
        /// </summary>
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IPreferencesService _preferencesService;
        private readonly ICacheService _cacheService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Backing store for the cards bound to the page; each card nests its own option cards in
        /// Options.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _retirementAccountInvestList;
        private ObservableCollection<JalvitorSelectorCardItem> _retirementAccountInvestSelected;

        public ICommand InvestGoalsQuestionTappedCommand { get; set; }
        /// <summary>
        /// Set to false on Initialize.
        /// </summary>
        private bool _isEnableNextButton;

        public ObservableCollection<JalvitorSelectorCardItem> RetirementAccountInvestList
        {
            get { return _retirementAccountInvestList; }
            set
            {
                SetProperty(ref _retirementAccountInvestList, value);
            }
        }
        public ObservableCollection<JalvitorSelectorCardItem> RetirementAccountInvestSelected
        {
            get { return _retirementAccountInvestSelected; }
            set
            {
                SetProperty(ref _retirementAccountInvestSelected, value);
            }
        }



        public bool IsEnableNextButton
        {
            get { return _isEnableNextButton; }
            set
            {
                SetProperty(ref _isEnableNextButton, value);
            }
        }
        private TradingFinancialInformation _tradingFinancialInformation;
        private IEnumerable<GoalWorkflow> _goalWorkflows;
        /// <summary>
        /// Portfolio read from the local cache during loading; its Answers and GoalWorkflowId drive
        /// which options are pre-selected and which account number is shown.
        /// </summary>
        public ApplicationPortfolio _applicationPortfolio;
        /// <summary>
        /// Records which operation was running when an error queue was handed to ManageErrors;
        /// loading sets it to Initialize.
        /// </summary>
        public ErrorMethod _errorMethod;

        /// <summary>
        /// Most services go to the base class as well; layoutManager, refreshTokenHelper and
        /// cacheService are kept only in this class.
        /// </summary>
        public RetirementGoalAccountViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, IRefreshTokenHelper refreshTokenHelper, ICacheService cacheService)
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
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _refreshTokenHelper = refreshTokenHelper;
            _preferencesService = preferencesService;
            _cacheService = cacheService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }
        public ICommand NextCommand { get; private set; }
        /// <summary>
        /// GetRetirmentAccountTypes is async void, so Initialize returns before the cards are
        /// loaded and the Next button stays disabled meanwhile.
        /// </summary>
        public sealed override void Initialize()
        {
            IsEnableNextButton = false;
            GetRetirmentAccountTypes();
        }
        public sealed override void InitializeCommands()
        {
            InvestGoalsQuestionTappedCommand = new Command(OnInvestGoalsQuestionTappedCommand);
        }
        /// <summary>
        /// The navigation query is discarded, so this page takes no parameters from its route.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _ = query;
        }

        /// <summary>
        /// Async void, so callers cannot await it; every failure ends in the catch block, which
        /// logs the exception and hides the progress dialog.
        /// </summary>
        public async void GetRetirmentAccountTypes()
        {
            try
            {
                _applicationProperties.IsDocumentTrue = false;
                _progressDialogService.Show();

                // Cached financial info is used only when its response reports success; otherwise
                // the saved trading data is fetched from the API, and a null API result leaves the
                // field unchanged.
                var financialInfoResponse = await _localStorageManager.GetFinancialInfoCourseAsync();

                if (financialInfoResponse is { Response.Success: true })
                {
                    _tradingFinancialInformation = financialInfoResponse.Response.Value;
                }
                else
                {
                    var tradingFinancialResponse = await _enrollApiHandler
                        .GetSavedTradingDataAsync(new GetSavedTradingDataRequest());

                    if (tradingFinancialResponse is not null)
                    {
                        _tradingFinancialInformation = tradingFinancialResponse;
                    }
                }
                // Goal workflows follow the same cache-then-API order as the financial info.
                var goalResponse = await _localStorageManager.GetGoalWorkflowAsync();

                if (goalResponse is { Response.Success: true })
                {
                    _goalWorkflows = goalResponse.Response.Value;
                }
                else
                {
                    var goalWorkflowResponse = await _enrollApiHandler.GetGoalWorkflowsAsync();

                    if (goalWorkflowResponse is not null)
                    {
                        _goalWorkflows = goalWorkflowResponse;
                    }
                }

                // Milestones come only from the first goal workflow, and the same list is reused
                // for every card's options.
                var availableMilestonesList = _goalWorkflows.First().AvailableMilestones.ToList();

                // With no milestones there is nothing to offer, so an error alert is shown whose
                // try-again callback reruns this whole method, and loading stops here.
                if (availableMilestonesList == null || !availableMilestonesList.Any())
                {
                    await _alertService.ShowAlertAsync(AlertOptionFactory.CreateErrorAlertOption(
                                        title: _resourceManager.GetResource<string>(ResourceConstants.ErrorTitle),
                                        message: _resourceManager.GetResource<string>(ResourceConstants.AvailableMilestonesEmptyErrorMessage),
                                        tryAgainCallback: GetRetirmentAccountTypes));
                    return;
                }

                var goalResult = await _localStorageManager.GetInvestmentGoalAsync();

                if (goalResult is { Response.Success: true })
                {
                    _investmentGoal = goalResult.Response.Value;
                    OnPropertyChanged(nameof(_investmentGoal));
                }
                else
                {
                    // A failed cached read with queued errors hands control to ManageErrors with
                    // this method as the retry; a failure without errors falls through and uses
                    // whatever _investmentGoal already holds.
                    var errorQueue = goalResult?.Response?.ErrorQueue;
                    if (errorQueue != null && errorQueue.Any())
                    {
                        _errorMethod = ErrorMethod.Initialize;
                        await ManageErrors(errorQueue, GetRetirmentAccountTypes);
                        return;
                    }
                }

                // Only goals whose key equals the retirement-account enrollment id are kept; each
                // can become one card.
                var lstGoals = _investmentGoal
                    .GoalsKeyValue
                    .Where(i => i.GoalKey == InvestmentConstants.RETIREMENT_ACCOUNT_ID_ENROLL)
                    .ToList();

                _applicationPortfolio = await _localStorageManager.GetCacheObjectAsync<ApplicationPortfolio>();

                // An existing collection is kept and new cards are appended to it; a new one is
                // created only when none exists.
                RetirementAccountInvestList ??= new ObservableCollection<JalvitorSelectorCardItem>();

                // Without a cached portfolio no cards are built and _availableMilestones is not
                // updated.
                if (_applicationPortfolio != null)
                {
                    if (_applicationPortfolio?.Answers != null)
                    {
                        foreach (var goalKeyValue in lstGoals)
                        {
                            // The account type is looked up only in the first milestone's first
                            // ownership, matching StatementCode to the goal's value by ordinal
                            // string comparison; goals with no match get no card.
                            var retirementAccountType = availableMilestonesList.First()
                                .AccountOwnerships.First()
                                .AccountTypes.FirstOrDefault(s => string.Equals(s.StatementCode, goalKeyValue.GoalValue));

                            if (retirementAccountType == null)
                                continue;
                            
                            var lstRetirementAccountType = new ObservableCollection<JalvitorSelectorCardItem>();
                            // The goal number is mapped through GetRetirementType and
                            // GetGoalFromApp to this goal's answer in the portfolio; its Value
                            // decides which option starts selected.
                            var applicationPortfolioAnswer = GetGoalFromApp(
                                       GetRetirementType(_applicationPortfolio, goalKeyValue.GoalNumber).ToString());
                            // The answer's Value is resolved to a GoalValue of the portfolio's own
                            // workflow, whose RelatedGoalNumber points at the answer holding the
                            // account number.
                            var goalWorkflow =
                                _goalWorkflows.FirstOrDefault(x => x.Id == _applicationPortfolio.GoalWorkflowId);

                            var portfolioValue = goalWorkflow?.GoalValues.FirstOrDefault(x => x.Id == applicationPortfolioAnswer.Value);

                            // If no goal value matches, there is no related answer and the card
                            // takes the branch without an account number.
                            var relatedGoalValue =
                                portfolioValue == null
                                    ? null
                                    : _applicationPortfolio?.Answers?.FirstOrDefault(x =>
                                        x.GoalNumber == portfolioValue.RelatedGoalNumber);


                            // For example, a related answer with GoalValue 7 gives "7"; a missing
                            // or null value falls back to StringConstants.ZeroDigits.
                            var retirementAccountNumber = relatedGoalValue?.GoalValue != null
                                ? relatedGoalValue.GoalValue.ToString()
                                : StringConstants.ZeroDigits;

                            // With a related answer, options show the formatted account number and
                            // the card uses the select-all-funds instruction; otherwise options
                            // carry no Message and the card uses the select-funds instruction.
                            if (relatedGoalValue is not null)
                            {
                                // Every option gets the same title, value and tag; only IsSelected
                                // differs, true where the answer's Value equals that milestone's
                                // GoalValue Id, and also true when both are null.
                                foreach (var milestone in availableMilestonesList)
                                {
                                    // The format is "D2", which pads to at least two digits: "7"
                                    // shows as "07", while "12" stays "12".
                                    lstRetirementAccountType.Add(
                                        new JalvitorSelectorCardItem()
                                        {
                                            LeadIcon = "retirementBlueIcon.png",
                                            ObjectReference = goalKeyValue,
                                            Title = retirementAccountType.Name,
                                            Message = Convert.ToInt32(retirementAccountNumber).ToString("D" + 2),
                                            Value = retirementAccountNumber,
                                            Tag_Value = goalKeyValue.GoalNumber,
                                            IsSelected = applicationPortfolioAnswer?.Value == milestone.GoalValue?.Id,
                                            BaseParentPageViewModel = new WeakReference<EnrollmentBaseViewModel>(this)
                                        }
                                    );
                                }

                                // The "sub_product_name" token in the resource text is replaced
                                // with the account type name.
                                RetirementAccountInvestList.Add(
                                        new JalvitorSelectorCardItem()
                                        {
                                            LeadIcon = "retirementBlueIcon.png",
                                            ObjectReference = goalKeyValue,
                                            Title = retirementAccountType.Name,
                                            Instructions = _resourceManager
                                                .GetResource<string>(ResourceConstants.SelectAllFundsThatApplyLabel)
                                                .Replace("sub_product_name", retirementAccountType.Name),
                                            Options = lstRetirementAccountType
                                        });
                            }
                            else
                            {
                                // Same options as above, but built without a Message because no
                                // account number is known.
                                foreach (var milestone in availableMilestonesList)
                                {
                                    lstRetirementAccountType.Add(
                                        new JalvitorSelectorCardItem()
                                        {
                                            LeadIcon = "retirementBlueIcon.png",
                                            ObjectReference = goalKeyValue,
                                            Title = retirementAccountType.Name,
                                            Value = retirementAccountNumber,
                                            Tag_Value = goalKeyValue.GoalNumber,
                                            IsSelected = applicationPortfolioAnswer?.Value == milestone.GoalValue?.Id,
                                            BaseParentPageViewModel = new WeakReference<EnrollmentBaseViewModel>(this)
                                        }
                                    );
                                }

                                RetirementAccountInvestList.Add(
                                    new JalvitorSelectorCardItem()
                                    {
                                        LeadIcon = "retirementBlueIcon.png",
                                        ObjectReference = goalKeyValue,
                                        Title = retirementAccountType.Name,
                                        Instructions = _resourceManager
                                            .GetResource<string>(ResourceConstants.SelectFundsThatApplyLabel)
                                            .Replace("sub_product_name", retirementAccountType.Name),
                                        Options = lstRetirementAccountType
                                    });
                            }


                        }

                        // Raised once after all cards are added, on top of the per-item
                        // notifications the collection sends.
                        OnPropertyChanged(nameof(RetirementAccountInvestList));
                    }

                    _availableMilestones = availableMilestonesList;
                }

                // Reached only on success; the milestone alert and ManageErrors paths return
                // before this line.
                _progressDialogService.Hide();
            }
            catch (Exception ex)
            {
                // The exception is logged with this view model, then the resulting error is sent.
                var dynError = _errorService.LogExceptionWeak(ex, this);
                await _errorService.Send(dynError);
                _progressDialogService.Hide();
            }
        }

        /// <summary>
        /// The tapped key picks the bottom sheet's actions and subtitle; Content is looked up from
        /// the same key by NeedHelpTextHelper.
        /// </summary>
        private async void OnInvestGoalsQuestionTappedCommand(object obj)
        {
            var titlesList = new List<string>();
            var subtitle = string.Empty;
            switch (obj)
            {
                // Keys "11" and "12" get identical settings: one action from ZestModalNoLabel and
                // the milestone subtitle.
                case "11":
                    titlesList = new List<string>() { _resourceManager.GetResource<string>(ResourceConstants.ZestModalNoLabel) };
                    subtitle = _resourceManager
                                                .GetResource<string>(ResourceConstants.ZestToolbkitMilestoneSubtitleLabel);
                    break;
                case "12":
                    titlesList = new List<string>() { _resourceManager.GetResource<string>(ResourceConstants.ZestModalNoLabel) };
                    subtitle = _resourceManager
                                                .GetResource<string>(ResourceConstants.ZestToolbkitMilestoneSubtitleLabel);
                    break;
                // Key "13", and any key not listed, keeps an empty action list and an empty
                // subtitle.
                case "13":
                    titlesList = new List<string>();
                    break;
            };
            // The goal title is inserted into the subtitle's format placeholder; an empty subtitle
            // stays empty.
            subtitle = string.Format(subtitle, _resourceManager.GetResource<string>(ResourceConstants.ZestGoalTitleLabel));
            await _dialogService.ShowBottomSheetAsync(new JalvitorSwitcherModalViewModel(_dialogService, _errorService)
            {
                ContentSwitcher = new JalvitorTextSwitcherModel
                {
                    Content = NeedHelpTextHelper.GetResource((string)obj),
                },
                Title = _resourceManager.GetResource<string>(ResourceConstants.ZestToolbkitMilestoneTitleLabel),
                Subtitle = subtitle,
                Actions = titlesList
            });
        }

        /// <summary>
        /// Lets error handling tell the initial load apart from the NextAsync step.
        /// </summary>
        public enum ErrorMethod
        {
            Initialize,
            NextAsync
        }
    }
}
