/*
 * Drives an enrollment step built around a large-purchase choice with Yes and No answers, turning
 * investment-goal options from the API into selectable cards and deciding which follow-up page to
 * open. GetLargePurchaseData is the main path: it loads the cards through the cache, sets whether
 * Next is enabled, then loads the user's saved investment goal and stored large-purchase choice.
 * When the saved goal is completed and its paths validate against that choice, it stops without
 * navigating. Otherwise it pushes the Yes or No page that matches the selected card.
 * ApplyQueryAttributes records the invest-goals page as opened, and a tap handler shows an info
 * popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Xamarin.Essentials;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Pages.Enrollment.MP;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class GoalLargePurchaseViewModel : EnrollmentBaseViewModel, IQueryAttributable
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
        private readonly ICacheService _cacheService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IPreferencesService _preferencesService;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Cards built from the API dropdown options and kept after each load in
        /// GetLargePurchaseData.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _goalLargeList;
        /// <summary>
        /// Fallback cards searched by title for the stored large-purchase choice when no card in
        /// GoalLargeList is selected.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _goalLargeSelected;
        /// <summary>
        /// Set to true only when at least one loaded card has IsSelected set.
        /// </summary>
        private bool _isEnableNextButton;
        private ICommand _investGoalsQuestionTappedCommand;
        private ICommand _nextCommand;
        public enum ErrorMethod
        {
            Initialize,
        }
        public ICommand InvestGoalsQuestionTappedCommand { private get => _investGoalsQuestionTappedCommand; set => _investGoalsQuestionTappedCommand = value; }

        /// <summary>
        /// UI List
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> GoalLargeList { private get => _goalLargeList; set => _goalLargeList = value; }

        /// <summary>
        /// Default or Selection List
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> GoalLargeSelected { private get => _goalLargeSelected; set => _goalLargeSelected = value; }

        /// <summary>
        /// is Enable  Button
        /// </summary>
        public bool IsEnableNextButton { private get => _isEnableNextButton; set => _isEnableNextButton = value; }


        /// <summary>
        /// Next Command
        /// </summary>
        public ICommand NextCommand { get => _nextCommand; private set => _nextCommand = value; }


        public TradingFinancialInformation _tradingFinancialInformation;
        public IEnumerable<GoalWorkflow> _goalWorkflows;
        public ApplicationPortfolio _applicationPortfolio;
        public ErrorMethod _errorMethod;

        /// <summary>
        /// Passes the shared services to the base view model; layoutManager, cacheService and
        /// refreshTokenHelper are kept only by this class.
        /// </summary>
        public GoalLargePurchaseViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, ICacheService cacheService, IRefreshTokenHelper refreshTokenHelper)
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
            _cacheService = cacheService;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _refreshTokenHelper = refreshTokenHelper;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
        }

        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
        }


        /// <inheritdoc />
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The query values are not read; the call only stores the invest-goals page under the
            // opened-pages key for the current user id.
            _localStorageManager.SetLocalStorage(BundleConstants.OpenedPages, PageConstants.InvestGoalsPage, _applicationProperties.UdbUserId);
        }


        public async void GetLargePurchaseData()
        {
            // The card list is cached under a single constant key, not combined with the user id,
            // and the factory below supplies it with the HoursCacheExpires lifetime.
            var largePurchaseList = await _cacheService.Get(CacheConstants.GoalsLargePurchaseList,
                async () =>
                {
                    var largePurchaseCache = await _enrollApiHandler.GetInvestmentGoals(GetApiRequestModel());

                    // Each dropdown option becomes one card in the same order, with its custom
                    // name as title, its description as subtitle and its selected flag copied
                    // over.
                    var dataList = largePurchaseCache._LargePurchase._AvailableCustomOptions._DropdownOptions.Select(t =>
                         new JalvitorSelectorCardItem
                         {
                             Title = t._CustomName,
                             Subtitle = t._CustomDescription,
                             IsSelected = t._IsSelected
                         });

                    return new ObservableCollection<JalvitorSelectorCardItem>(dataList);
                }, null, HoursCacheExpires);

            GoalLargeList = largePurchaseList;

            // Example: cards "Yes" (selected) and "No" (not selected) give true; an empty list
            // gives false.
            IsEnableNextButton = GoalLargeList.Any(t => t.IsSelected);

            InvestmentGoalResponseDataModel pd = null;
            string goalLargePurchaseType = null;
            ObservableCollection<JalvitorSelectorCardItem> data = null;
            // Test-user mode uses the test variant of the goal lookup and takes the stored choice
            // from the cache rather than from local storage.
            if (_testUserMode >= 1)
            {
                pd = await GoalApiCacheHelper.GetAnInvestmentGoal(_enrollApiHandler,true, _testUserMode);
                // The cached choice is keyed by user id plus the large-purchase key, and its
                // factory falls back to the title of the first selected card, or null if none is
                // selected.
                goalLargePurchaseType = await _cacheService.Get(_applicationProperties.UdbUserId + CacheConstants.GoalLargePurchaseType,
                    async () =>
                    {
                        return largePurchaseList.FirstOrDefault(t => t.IsSelected)?.Title;
                    }, null, HoursCacheExpires);
                data = GoalLargeSelected;
            }
            else
            {
                pd = await GoalApiCacheHelper.GetAnInvestmentGoal(_enrollApiHandler);
                // Outside test mode the stored choice is read as plain text from local storage
                // under the same user-specific key.
                goalLargePurchaseType = await _localStorageManager.GetPlainLocalStorageAsync(_applicationProperties.UdbUserId + CacheConstants.GoalLargePurchaseType);
                data = await _cacheService.Get(_applicationProperties.UdbUserId + CacheConstants.GoalLargePurchaseType, () => GoalLargeSelected, null, HoursCacheExpires);
            }
            
            // Enters only when the completed flag is true (null counts as false) and the first
            // investment goal has at least one path from the large-purchase answer.
            if (pd?._IsCompleted.GetValueOrDefault() == true && pd?._InvestmentGoals?.FirstOrDefault()?._PathsFromLargePurchase != null && pd?._InvestmentGoals?.FirstOrDefault()?._PathsFromLargePurchase.Count > 0)
            {
                var jalvitor = new JalvitorSelectorCardItem();

                // A card selected in the freshly loaded list takes priority over the stored choice
                // title.
                var lpc = largePurchaseList.FirstOrDefault(t => t.IsSelected);

                if (lpc != null)
                {
                    jalvitor = lpc;
                }
                else
                {
                    // A blank or missing stored choice leaves no card to validate, so control
                    // falls through to the navigation below.
                    if (string.IsNullOrWhiteSpace(goalLargePurchaseType))
                    {
                        jalvitor = null;
                    }
                    else
                    {
                        jalvitor = data?.FirstOrDefault(t => t.Title == goalLargePurchaseType);
                    }
                }

                // A valid match ends the method with no page pushed; a failed validation or no
                // matching card falls through to navigation.
                if (jalvitor != null && GoalPathHelper.ValidatePathsByLargePurchase(pd._InvestmentGoals.FirstOrDefault()._PathsFromLargePurchase, jalvitor.Title))
                {
                    return;
                }
            }

            // Example: with "Yes" selected and the goal not completed, the check above is skipped
            // and this card drives the push of the Yes page.
            var lp = largePurchaseList.FirstOrDefault(t => t.IsSelected);

            if (lp != null)
            {
                // Titles are compared to the description strings of the LargePurchaseType values;
                // a title that matches neither pushes no page.
                if (lp.Title == LargePurchaseType.Yes.GetDescription())
                {
                    // Casts the application's main page to NavigationPage and pushes onto the
                    // navigation stack of its current page.
                    await ((NavigationPage)Application.Current.MainPage).CurrentPage.Navigation.PushAsync(new GoalLargePurchaseYesPage());
                }

                if (lp.Title == LargePurchaseType.No.GetDescription())
                {
                    await ((NavigationPage)Application.Current.MainPage).CurrentPage.Navigation.PushAsync(new GoalLargePurchaseNoPage());
                }
            }
        }

        private async void OnInvestGoalsQuestionTappedCommand(object obj)
        {
            // Shows the invest-goals information popup through the layout manager and waits for
            // the call to finish.
            await _layoutManager.ShowPopup(new InvestGoalsInfoPopup());
        }
    }
}
