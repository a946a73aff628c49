/*
 * Backs the cross-sell page that offers an investor checking account. The primary button either
 * completes the enrollment document and opens the product-created page, or opens the funding
 * account options page. The close button goes back one page. Both run their work through
 * Device.BeginInvokeOnMainThread, so each command returns before its navigation finishes.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Web;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.InvestorChecking
{
    public sealed class CrossSellViewModel : BaseViewModel, ILayoutManagerSupport
    {
        private readonly ITextLocalizationService _textLocalization;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILoadingService _loadingService;
        private readonly IPreferencesService _preferencesService;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICacheService _cacheService;
        private readonly IErrorService _errorService;
        private readonly ILayoutManager _layoutManager;

        private ICommand _primaryButtonCommand, _crossButtonCommand;
        private bool _isWebviewLoading;
        private string _url;

        public bool IsWebviewLoading { set => Set<bool>(ref _isWebviewLoading, value); }
        /// <summary>
        /// The primary action writes _url directly, so it does not pass through Set.
        /// </summary>
        public string Url { get => _url; set => Set<string>(ref _url, value); }

        public ILayoutManager LayoutManager { get; }
        public ICommand PrimaryButtonCommand { get => _primaryButtonCommand; set => Set<ICommand>(ref _primaryButtonCommand, value); }
        public ICommand CrossButtonCommand { get => _crossButtonCommand; set => Set<ICommand>(ref _crossButtonCommand, value); }

        public CrossSellViewModel(INavigationService navigationService, IResourceManager resourceManager,
            IDialogService dialogService, IEnrollmentInfoHelper enrollmentInfoHelper,
            ILocalStorageManager localStorageManager, IApplicationProperties applicationProperties, ILoadingService loadingService,
            IPreferencesService preferencesService, IProfileServiceApiHandler profileServiceApiHandler,
            IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler,
            ICacheService cacheService, IErrorService errorService, ILayoutManager layoutManager)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            // The localizer is fixed at construction from the language selected at that moment.
            _textLocalization = TextLocalizationService.Of(_localStorageKeyHandler.GetSelectedLanguageAppKey());
            _cacheService = cacheService;
            _applicationProperties = applicationProperties;
            _loadingService = loadingService;
            _preferencesService = preferencesService;
            _profileServiceApiHandler = profileServiceApiHandler;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _errorService = errorService;
            _layoutManager = layoutManager;
            // Built once, with this instance passed to the cross-sell layout.
            LayoutManager = _layoutManager.CreateCrossSell(this);
        }

        public override void InitializeCommands()
        {
            PrimaryButtonCommand = new Command(OnCrossSellCreateInvestorCheckingAccount);
            CrossButtonCommand = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _navigationService.GoBackAsync();
                });
            });
        }

        /// <summary>
        /// Only records the page view for analytics.
        /// </summary>
        public override async void Initialize()
        {
            AnalyticsHandler.TrackPageView(AnalyticsPageNameConstants.CrossSellPageName, GetType().Name);
        }

        private void OnCrossSellCreateInvestorCheckingAccount()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // UIBusy is cleared both on the early return for a bad application id and at the
                // end of the action.
                UIBusy = true;
                var pagePath = URLRegistry.CrossSellCreateInvestorCheckingAccount;
                var actionID = _enrollmentInfoHelper.GetInvestorCheckingExperienceId(pagePath);

                // When the in-action preference is false, the flow skips completion and goes
                // straight to the funding account options page.
                if (await _preferencesService.GetPreferenceValueAsync<bool>(UdbVariables.InActionPreference.ToStringWithValue()))
                {
                    var stringURL = HttpUtility.UrlDecode((await _localStorageManager.TryGetCachedValueAsync<string>(LocalStorageKeysProvider.ToStringWithValue(
                            KeyPrefixEnum.Common, CommonLocalStorageKeys.applicationRoutingUrl)))?.Value);
                    // Built as routing URL, lower-cased enrollment experience type, action id and
                    // "complete", joined by slashes; the routing URL is URL-decoded from the cache
                    // first.
                    _url = $"{stringURL}/{ExperienceType.Enrollment.ToStringWithValue().ToLower()}/{actionID}/complete";

                    // A missing or malformed cached id ends the action and clears the busy state.
                    if (!Guid.TryParse((await _localStorageManager.TryGetCachedValueAsync<string>(LocalStorageKeysProvider.ToStringWithValue(KeyPrefixEnum.Common,
                        CommonLocalStorageKeys.createInvestorCheckingApplicationID)))?.Value, out var parsedApplicationId))
                    {
                        UIBusy = false;
                        return;
                    }
                    UdbGuid applicationId = parsedApplicationId;

                    // Navigation happens only when the helper reports success; on failure the page
                    // stays and the busy state is cleared below.
                    if (await _enrollmentInfoHelper.TrySetApEnrollmentDocCompleted(pagePath, _url, applicationId))
                    {
                        await _navigationService.NavigateToAsync(
                            URLRegistry.InvestorCheckingProductCreated,
                            (NavigationType.Push, false),
                            (NavigationParam.PageTitle, _textLocalization.GetString(LocalizationKeys.Enrollment.InvestorChecking.pageTitle)),
                            (NavigationParam.AccountTitle, _textLocalization.GetString(LocalizationKeys.Enrollment.InvestorChecking.pageTitle)),
                            (NavigationParam.InvestorCheckingFundingOptions, FundingOptionsType.ExistingAccount)
                        );
                    }
                }
                else
                {
                    // The funding options page gets only the localized page title, unlike the
                    // product-created page, which also gets an account title and the
                    // existing-account funding option.
                    await _navigationService.NavigateToAsync(
                       URLRegistry.InvestorCheckingFundingAccountOptions,
                       (NavigationType.Push, false),
                       (NavigationParam.PageTitle, _textLocalization.GetString(LocalizationKeys.Enrollment.InvestorChecking.pageTitle))
                    );
                }
                UIBusy = false;
            });
        }
    }
}
