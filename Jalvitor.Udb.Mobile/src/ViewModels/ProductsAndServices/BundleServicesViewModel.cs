/*
 * Drives a bundling page of products and services. Initialize fills the page text, shows a
 * prebuilt list, and fetches bundling applications only when some exist; the fetch then replaces
 * the list with rows grouped by heading. OnAppearing resets the tap counter, takes a snapshot of
 * application statuses, fetches again once after a fresh application, and loads alert banners. A
 * row tap branches on the row's status into ACH, eligibility, loan or enrollment-URL paths. Each
 * path ends on a dialog, a disclosure, the widget page or a security screen, and several of these
 * steps store enrollment URLs and tokens in the session model that later steps read back.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
        public sealed partial class BundleServicesViewModel : ProductsAndServiceBaseViewModel
        {
                #region Private Members

                /// <summary>
                /// Services injected through the constructor. Several of the same instances are
                /// also handed to the base constructor.
                /// </summary>
                private readonly IErrorService _errorService;
                private readonly ILoadingService _loadingService;
                private readonly INavigationService _navigationService;
                private readonly Core.Interfaces.General.ICacheService _cacheService;
                private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
                private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
                private readonly ILayoutManager _layoutManager;
                private readonly IListAlertBannerHelper _listAlertBannerHelper;
                private readonly IMainThreadService _mainThreadService;
                private readonly IResourceManager _resourceManager;
                private readonly IDisclaimerHelper _disclaimerHelper;
                private readonly IDialogService _dialogService;
                private readonly IPreferencesService _preferencesService;
                private readonly IHomeUbertTileAlerts _homeUbertTileAlerts;
                private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
                private readonly IEnrollApiHandler _enrollApiHandler;
                private readonly IApplicationProperties _applicationProperties;
                /// <summary>
                /// Counts taps on declined rows. The counter is shared by all declined rows, reset
                /// to zero by OnAppearing, and acted on only when it equals exactly five.
                /// </summary>
                private int _listCounterTapping;
                private bool _isCopyrightLabelVisible;
                private string _pageTitle;
                private string _pageSubTitle;
                private string _pageFooter;
                /// <summary>
                /// Backing list for ProductServices. FetchBundlingApplications writes it directly,
                /// then assigns the property from it.
                /// </summary>
                private ObservableCollection<ProductServicesVerticalGroupDisplayModel> _productServices;
                /// <summary>
                /// Holds a string built by UpdateDate as a two-digit month, a two-digit day and a
                /// four-digit year joined by hyphens. It stays null until UpdateDate runs.
                /// </summary>
                private string _currentDate;                

                #endregion

        /// <summary>
        /// Only stores dependencies, ten of which also go to the base constructor. Commands are
        /// created separately in InitializeCommands.
        /// </summary>
        public BundleServicesViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper, ILoadingService loadingService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IDisclaimerHelper disclaimerHelper, IDialogService dialogService, IHomeUbertTileAlerts homeUbertTileAlerts, IEnrollmentInfoHelper enrollmentInfoHelper, IEnrollApiHandler enrollApiHandler, IApplicationProperties applicationProperties)
            : base(errorService, cacheService, layoutManager, interactionStudioApiHandler, localStorageKeyHandler, nightlyMaintenanceService, verticalsHelpers, profileServiceApiHandler, preferencesService, jalvitorInteractionHelper)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _cacheService = cacheService;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _layoutManager = layoutManager;
            _listAlertBannerHelper = listAlertBannerHelper;
            _mainThreadService = mainThreadService;
            _resourceManager = resourceManager;
            _disclaimerHelper = disclaimerHelper;
            _dialogService = dialogService;
            _preferencesService = preferencesService;
            _homeUbertTileAlerts = homeUbertTileAlerts;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _enrollApiHandler = enrollApiHandler;
            _applicationProperties = applicationProperties;
        }

                #region Public Properties

                /// <summary>
                /// Read-only and assigned only through UpdateDate. Changing it raises no
                /// property-change notification.
                /// </summary>
                public string CurrentDate => _currentDate;
                /// <summary>
                /// The new modifier hides the base PageTitle, so bindings resolved against this
                /// type use this backing field, while code holding a base-typed reference sees the
                /// base member.
                /// </summary>
                public new string PageTitle
                {
                        get => _pageTitle;
                        set => SetProperty(ref _pageTitle, value, nameof(PageTitle));
                }

                /// <summary>
                /// Hides the base PageSubTitle in the same way as PageTitle, and is filled by
                /// UpdateUI.
                /// </summary>
                public new string PageSubTitle
                {
                        get => _pageSubTitle;
                        set => SetProperty(ref _pageSubTitle, value, nameof(PageSubTitle));
                }

                /// <summary>
                /// Hides the base PageFooter. UpdateUI fills it from the product disclosure text.
                /// </summary>
                public new string PageFooter
                {
                        get => _pageFooter;
                        set => SetProperty(ref _pageFooter, value, nameof(PageFooter));
                }

                /// <summary>
                /// The page list is swapped by assigning a whole new collection here rather than by
                /// editing items in place, both in Initialize and in FetchBundlingApplications.
                /// </summary>
                public ObservableCollection<ProductServicesVerticalGroupDisplayModel> ProductServices
                {
                        get => _productServices;
                        set => SetProperty(ref _productServices, value, nameof(ProductServices));
                }

                /// <summary>
                /// Setter only. Reads in RowTappedAction go through _listCounterTapping, so
                /// increments are written as the field plus one.
                /// </summary>
                public int ListCounterTapping
                {
                        set => SetProperty(ref _listCounterTapping, value, nameof(ListCounterTapping));
                }

                public bool IsCopyrightLabelVisible
                {
                        set => SetProperty(ref _isCopyrightLabelVisible, value, nameof(IsCopyrightLabelVisible));
                }

                public ICommand TapFdicCertificateCommand { set; get; }
                public ICommand TapNmlsCommand { set; get; }
                public ICommand TapFdicNoticeCommand { set; get; }
                public ICommand TapBankDisclousuresCommand { set; get; }
                public ICommand TapFinraCommand { set; get; }
                public ICommand TapSipcCommand { set; get; }
                public ICommand TapInvestDisclousuresCommand { set; get; }

                public ICommand BackButtonCommand { set; get; }
                public ICommand CrossButtonCommand { set; get; }

                /// <summary>
                /// Typed to the row display model so the tapped row's Status and
                /// ProductProcessingType reach RowTappedAction.
                /// </summary>
                public Command<ProductServicesVerticalDisplayModel> RowTappedCommand { set; get; }

                #endregion

                #region LifeCycle Methods

                /// <summary>
                /// This method is async void, so its caller cannot await it. Any exception after
                /// base.Initialize is caught here and shown as a general error.
                /// </summary>
                public override async void Initialize()
                {
                        base.Initialize();
                        try
                        {
                                // Must run before UpdateUI, which reads name, description and
                                // disclosure from _bundleServices.
                                FillEmptyBundlingModels();
                                UpdateUI(_bundleServices);
                                // The loading overlay stays up while the optional fetch below
                                // runs, and is hidden after the try or in the catch.
                                _loadingService.ShowLoading();
                                // Posts the prebuilt list to the main thread so the page has rows
                                // before any fetch finishes. A fetch that completes can then
                                // replace it.
                                _mainThreadService.BeginInvokeOnMainThread(() => this.ProductServices = _preAssembledList);
                                // With no bundling applications, the prebuilt list remains the
                                // page content and no request is made.
                                if (_bundleServices.BundlingApplications.Any())
                                {
                                        await FetchBundlingApplications();
                                }
                        }
                        catch (Exception e)
                        {
                                // The overlay is hidden here and again after the catch, because
                                // control falls through to the final HideLoading.
                                _loadingService.HideLoading();
                                _errorService.ShowGeneralError(e.StackTrace ?? e.InnerException.Message);
                        }

                        // Reached on both the success path and the error path.
                        _loadingService.HideLoading();
                }

                public override void InitializeCommands()
                {
                        // RowTappedAction is async void, so Execute returns at its first await and
                        // any later failure is handled inside that method.
                        RowTappedCommand = new Command<ProductServicesVerticalDisplayModel>((model) => RowTappedAction(model));
                }

                public override async void OnAppearing()
                {
                        base.OnAppearing();

                        // Resets the counter on each appearance, so the five declined-row taps
                        // must all happen during one visit to the page.
                        ListCounterTapping = 0;
                        // Snapshots the status of every bundling application each time the page
                        // appears.
                        this._bundlingApplicationStatus = _bundleServices.BundlingApplications.Select(x => x.Status).ToList();
                        // The flag is read only if the key exists, with false as the default. It
                        // is removed only after the fetch succeeds, so if the fetch throws the key
                        // stays and the next appearance retries.
                        if (_preferencesService.DoesKeyExist(PreferenceKeys.IsFreshApplication))
                        {
                                var isFreshApplication = _preferencesService.Get(PreferenceKeys.IsFreshApplication, false);

                                if (isFreshApplication)
                                {
                                        await FetchBundlingApplications();
                                        _preferencesService.Remove(PreferenceKeys.IsFreshApplication);
                                }
                        }

                        // Banners are requested on every appearance, even when the
                        // fresh-application branch ran.
                        await ExtractAlertsInformation();
                }

                /// <summary>
                /// Each value falls back to an empty string when the WhenNotNullOrEmpty chain
                /// yields null. The name is also upper-cased with invariant culture, and a null
                /// Name short-circuits to empty.
                /// </summary>
                public void UpdateUI(ProductDetail productDetail)
                {
                        PageTitle = productDetail.Name?.ToUpperInvariant().WhenNotNullOrEmpty() ?? string.Empty;
                        PageSubTitle = productDetail.Description.WhenNotNullOrEmpty() ?? string.Empty;
                        PageFooter = productDetail.Disclosure.WhenNotNullOrEmpty() ?? string.Empty;
                }

                #endregion

                #region Private Methods

                /// <summary>
                /// Branches on the tapped row's status. Rows whose status is none of Declined,
                /// Pending or None fall through with no effect. Every exception is caught and shown
                /// as a general error, but the loading overlay is not hidden here.
                /// </summary>
                private async void RowTappedAction(ProductServicesVerticalDisplayModel model)
                {
                        try
                        {
                                if (model.Status == ProductServicesListItemStatus.Declined)
                                {
                                        // Taps 1 to 4 only count. Tap 5 runs the block below, and
                                        // taps 6 and later do nothing until OnAppearing resets the
                                        // counter.
                                        ListCounterTapping = _listCounterTapping + 1;
                                        if (_listCounterTapping == 5)
                                        {
                                                // The or-pattern applies only to BlockAchReason. All
                                                // three parts must hold: ACH disabled,
                                                // initiate-money enabled, and a block reason of not
                                                // due, due or issue found.
                                                if (_application.AchInfo.IsAchEnabled is false && _application.InitiateMoneyInfo.IsInitiateMoneyEnabled && _application.AchInfo.BlockAchReason is UDBErrorCode.AchEnrollAppStatusNotDue or UDBErrorCode.AchEnrollAppStatusDue or UDBErrorCode.AchEnrollAppIssueFound)
                                                {
                                                        // A member-specific block always leads to an ACH
                                                        // enrollment link. Otherwise only the issue-found
                                                        // reason does, and the not-due and due reasons go to
                                                        // the tab navigation instead.
                                                        if (await Service.ApplicationService.Ach.IsBlockAchReasonIssueForSpecificMember())
                                                        {
                                                                await GenerateEnrollmentLink(ProductProcessingType.ACH);
                                                        }
                                                        else
                                                        {
                                                                if (_application.AchInfo.BlockAchReason == UDBErrorCode.AchEnrollAppIssueFound)
                                                                {
                                                                        await GenerateEnrollmentLink(ProductProcessingType.ACH);
                                                                }
                                                                else
                                                                {
                                                                        await _navigationService.PopToRootAndGoToFirstAndThirdTab();
                                                                }
                                                        }
                                                }
                                                else
                                                {
                                                        await _navigationService.PopToRootAndGoToFirstAndThirdTab();
                                                }
                                        }
                                }
                                else if (model.Status == ProductServicesListItemStatus.Pending)
                                {
                                        // A pending row reopens enrollment for its own product
                                        // type, through the same prompts and checks as the ACH
                                        // case.
                                        await GenerateEnrollmentLink(model.ProductProcessingType);
                                }

                                else if (model.Status == ProductServicesListItemStatus.None)
                                {
                                        // Eligibility is requested for the row's product type,
                                        // mapped with the apply flow type currently stored in the
                                        // session model.
                                        var eligibleStatus = await _enrollApiHandler.GetEligibility(model.ProductProcessingType.ToEnrollmentEligibility(_localStorageKeyHandler.GetSessionModel().SelectedEnrollmentApplyFlowType));
                                        // Status is tested as flags. RpcPending is checked first,
                                        // so it wins even when Ineligible is also set.
                                        if (eligibleStatus.EligibilityResponse.Status.HasFlag(EligibilityStatus.RpcPending))
                                        {
                                                // The session model saved below is a new object, so
                                                // its other properties keep their defaults instead
                                                // of the values stored earlier, unlike
                                                // GenerateEnrollmentUrl, which edits the stored
                                                // model.
                                                var response = await _enrollApiHandler.GenerateRpcUrl(new GenerateRpcUrlRequest(model.ProductProcessingType, EnrollmentApplyFlowType.ExistingMemberApplyFlow, true));
                                                _localStorageKeyHandler.SaveSessionModel(new SessionModel
                                                {
                                                        EnrollmenteToken = response.Token,
                                                        EnrollmentWidgetUrl = response.Url,
                                                        SelectedEnrollmentApplyFlowType = EnrollmentApplyFlowType.ExistingMemberApplyFlow,
                                                });
                                                await _navigationService.PushAsync(AppConstants.WidgetPageName);
                                        }
                                        else if (model.ProductProcessingType == ProductProcessingType.Savings
                                                 && eligibleStatus.EligibilityResponse.Status.HasFlag(EligibilityStatus.Ineligible)
                                                 && eligibleStatus.ErrorMessage?.ErrorDetail.Code == UDBErrorCode.EnrollApplicationBlockAchIssueFound
                                                 && _application.AchInfo.IsAchEnabled
                                                 && _application.WatchedTransactionStatusAbe.IsAbeEnabled
                                                 && _application.WatchedTransactionStatusAbe.TransactionStatus == AbeTransactionStatus.Available)
                                        {
                                                // The enroll URL call's result is not used here. The
                                                // widget page is pushed right after it completes.
                                                await Service.AbeApiHandler.GenerateEnrollUrl(_application.WatchedTransactionStatusAbe.TransactionName);
                                                await _navigationService.PushAsync(AppConstants.WidgetPageName);
                                        }
                                        else if (model.ProductProcessingType == ProductProcessingType.Loan && _application.ConsumerCreditApplyFlag.Value != null)
                                        {
                                                await _applicationProperties.GenerateAuthenticationUrl(_application.ConsumerCreditApplyFlag.Value);
                                        }
                                }
                        }
                        catch (Exception e)
                        {
                                _errorService.ShowGeneralError(e.StackTrace ?? e.InnerException.Message);
                        }
                }

                /// <summary>
                /// An empty result returns early and leaves any banners already shown in place.
                /// Otherwise each alert is mapped with CloseAction as its close callback.
                /// </summary>
                private async Task ExtractAlertsInformation()
                {
                        var list = await _listAlertBannerHelper.GetHomeListAlert();
                        if (list.Count == 0)
                        {
                                return;
                        }
                        ObservableCollection<AlertBannerListItem> observableAlertsList = new ObservableCollection<AlertBannerListItem>(list.MapToListObservables(CloseAction));
                        // The new collection is built off the main thread, and only the two bound
                        // properties are assigned on it.
                        _mainThreadService.BeginInvokeOnMainThread(() =>
                        {
                                AlertBannerList = observableAlertsList;
                                DisplayBanners = true;
                        });
                }
                
                /// <summary>
                /// isAchApplied is true only for ACH, and only when the user confirms the prompt.
                /// Every other product type keeps it false for the check below. Failures show a
                /// generic message rather than exception details.
                /// </summary>
                private async Task GenerateEnrollmentLink(ProductProcessingType productProcessingType)
                {
                        bool isAchApplied = false;
                        try
                        {
                                var productHasModals = _application.IsEnrollmentSubmissionCapabilityApplied(productProcessingType);
                                if (productProcessingType == ProductProcessingType.ACH)
                                {
                                        // The prompt's result decides whether the e-sign
                                        // disclosure can be skipped below.
                                        isAchApplied = await _dialogService.ShowSlimAlert(_resourceManager.GetResoureValue("Yes_Enroll_In_Ach"), _resourceManager.GetResoureValue("Ok_LowerCase"), _resourceManager.GetResoureValue("Cancel"), null);
                                }

                                // All three must hold: no ACH confirmation, digital acceptance
                                // required, and no enrollment submission capability for this
                                // product. The flow then stops at the e-sign disclosure. For
                                // example, a pending Checking row under those conditions opens the
                                // disclosure and requests no URL.
                                if (!isAchApplied && _application.DocuSignCapability.IDigitalAcceptanceRequired && productHasModals == false)
                                {
                                        _loadingService.HideLoading();
                                        await _disclaimerHelper.OpenDisclosure(_resourceManager.GetResoureValue("ESignConsent_PageTitle"));
                                        return;
                                }

                                // If the ACH prompt was cancelled but the e-sign check does not
                                // apply, control still reaches GenerateEnrollmentUrl with the ACH
                                // type.
                                if (productProcessingType == ProductProcessingType.Loan)
                                {
                                        await HandleLoanFlow();
                                }

                                else
                                {
                                        await GenerateEnrollmentUrl(productProcessingType);
                                }
                        }
                        catch (Exception e)
                        {
                                // Also catches failures from HandleLoanFlow and
                                // GenerateEnrollmentUrl, so the overlay that GenerateEnrollmentUrl
                                // shows before its request is hidden here when that request
                                // throws.
                                _loadingService.HideLoading();
                                _errorService.ShowGeneralError(CommonResources.Get(CommonResources.GenericErrorMessageKey)!);
                        }
                }

                /// <summary>
                /// Asks whether the user already has a loan. Yes leads to fetching external
                /// accounts for loan payment, and no leads to a loan enrollment URL.
                /// </summary>
                private async Task HandleLoanFlow()
                {
                        var isLender = await _dialogService.ShowSlimAlert(_resourceManager.GetResoureValue("You_Are_An_Existing_Loan_Customer"),
                                                                                        _resourceManager.GetResoureValue("EnrollInOtherService_BundlingPage_YesLowerCaseButtonName"),
                                                                                        _resourceManager.GetResoureValue("EnrollInOtherService_BundlingPage_NoLowerCaseButtonName"), null);
                        if (isLender)
                        {
                                // Uses the stored access token, the enrollment constant and the
                                // user filter from GetLoanAccountsModel.
                                var loanPaymentResponse = await Service.CibApiHandler.GetExternalMemberAccountList(_localStorageKeyHandler.GetAuthenticationModel().AccessToken, AppConstants.Enrollment, GetLoanAccountsModel.AdditionalFilter().User);

                                // Success needs a non-null response with no Error. Any other
                                // result shows the fetch-accounts error and stops.
                                if (loanPaymentResponse is not null && loanPaymentResponse?.Error == null)
                                {
                                        _localStorageKeyHandler.LoanPaymentTo = loanPaymentResponse ?? new GetExternalMemberAccountListResponse();
                                        // ExternalAccounts is read from
                                        // Service.CacheService.PayLoanTo, not from the response
                                        // stored on the line above.
                                        _applicationProperties.ExternalAccounts = Service.CacheService.PayLoanTo.AccountList;
                                        await _navigationService.PushAsync(AppConstants.LoanTransfersPageName);
                                }
                                else
                                {
                                        await _dialogService.ShowSlimAlert(message: _resourceManager.GetResoureValue("AllAccountPage_FetchAccountErrorMessage"), actionButtonText: _resourceManager.GetResoureValue("Div_Ok_Btn"));
                                        _loadingService.HideLoading();
                                        return;
                                }
                        }
                        else
                        {
                                await GenerateEnrollmentUrl(ProductProcessingType.Loan);
                        }
                }

                /// <summary>
                /// IsExternal is sent only for Savings and Checking, and every other type sends
                /// false. The overlay covers only the request itself. A null response shows a
                /// generic alert and navigates nowhere.
                /// </summary>
                private async Task GenerateEnrollmentUrl(ProductProcessingType productProcessingType)
                {
                        _loadingService.ShowLoading();
                        var response = await _enrollApiHandler.GenerateEnrollmentUrl(new GenerateEnrollmentUrlRequest(productProcessingType, EnrollmentApplyFlowType.ExistingMemberApplyFlow, (productProcessingType == ProductProcessingType.Savings || productProcessingType == ProductProcessingType.Checking)? IsExternal: false));
                        _loadingService.HideLoading();
                        if (response != null)
                        {
                                // Edits the stored session model rather than replacing it, clears
                                // PreferredAccountType and records the new URL, token, flow and
                                // product type. The biometric branch reads the token back from it.
                                SessionModel sessionModel = _localStorageKeyHandler.GetSessionModel();
                                    sessionModel.PreferredAccountType = null;
                                        sessionModel.SelectedEnrollmentApplyFlowType = EnrollmentApplyFlowType.ExistingMemberApplyFlow;
                                        sessionModel.EnrollmentWidgetUrl = response.Url!;
                                        sessionModel.EnrollmenteToken = response.Token;
                                        sessionModel.UdbProductProcessingTypes = productProcessingType;
                                        _localStorageKeyHandler.SaveSessionModel(sessionModel);
                                        BiMetricResponse? biMetricResponse = null;
                                        // Biometric status is requested only for Savings,
                                        // Secured_Loan and Loan. Every other type leaves it null
                                        // and goes straight to the widget page.
                                        if (productProcessingType is ProductProcessingType.Savings or ProductProcessingType.Secured_Loan or ProductProcessingType.Loan)
                                        { 
                                                biMetricResponse = await _enrollApiHandler.GetBiometricStatus();
                                        }                                                                        

                                        // The security screen is used only when the call
                                        // succeeded, the biometric flow is enabled and the user is
                                        // enrolled. Any other combination pushes the widget page.
                                        if (biMetricResponse is { IsSuccess: true } && biMetricResponse.Data is { IsBiometricFlowEnabled: true } && biMetricResponse.Data is { IsEnrolled: true })
                                        {
                                                var token = _localStorageKeyHandler.GetSessionModel()?.EnrollmenteToken;
                                                await _loadingService.HideLoadingFromUpstream();

                                                // Savings uses the TransactBC flow, while Loan and
                                                // Secured_Loan use ThinklogicTransactBC. Both pass
                                                // this view model, the saved token and IsExternal.
                                                if (productProcessingType is ProductProcessingType.Savings) await Service.NavigationService.PushToImproveSecurityScreen(productProcessingType, tokenParameter: new ImproveSecurity(this, PreferSiposOption.Necessary, BiometricProcessType.Fingerprint, FlowType.TransactBC, IsExternal: IsExternal, Token: token));
                                                
                                                else if (productProcessingType is ProductProcessingType.Loan or ProductProcessingType.Secured_Loan)
                                                {
                                                        await Service.NavigationService.PushToImproveSecurityScreen(productProcessingType, tokenParameter: new ImproveSecurity(this, PreferSiposOption.Necessary, BiometricProcessType.Fingerprint, FlowType.ThinklogicTransactBC, IsExternal: IsExternal, Token: token));
                                                }
                                        }

                                        else
                                        {
                                                await _navigationService.PushAsync(AppConstants.WidgetPageName);
                                        }

                        }
                        else
                        {
                                await _dialogService.ShowSlimAlert(message: _resourceManager.GetResoureValue("ProductsAndServices_GenericErrorContent_Label"), actionButtonText: _resourceManager.GetResoureValue("Div_Ok_Btn"));
                                _loadingService.HideLoading();
                        }
                }                

                /// <summary>
                /// Reads bundling applications and, from the same list, picks the current
                /// application and the bundle status. Reservation and reference numbers fall back
                /// to Guid.Empty when missing.
                /// </summary>
                private async Task FetchBundlingApplications()
                {
                        var response = await _enrollmentInfoHelper.GetBundlingApplicationsInfo();

                        AllApplicationsResponse? currentApplication = null;
                        BundleStatus? bundleStatus = null;

                        CurrentBundlingApplication? currentBundlingApplication = null;
                        BundleApplication? bundleApplication = null;
                   
                        if (response != null)
                        {
                                currentApplication = _enrollmentInfoHelper.GetCurrentApplication(response.ToList());
                                bundleStatus = _enrollmentInfoHelper.GetBundleStatus(response.ToList());

                                if (currentApplication != null)
                                {
                                        currentBundlingApplication = _enrollmentInfoHelper.GetCurrentBundlingApplication(currentApplication.ReservationId ?? Guid.Empty);
                                        bundleApplication = _enrollmentInfoHelper.GetBundleApplication(currentApplication.ReferenceNumber ?? Guid.Empty);
                                }
                        }

                        // Shows the prebuilt list when there is no current application or the
                        // bundle is New. This assignment happens on the calling thread, not
                        // through the main-thread service.
                        if (currentApplication is null || bundleStatus == BundleStatus.New)
                        {
                                ProductServices = _preAssembledList;
                                return;
                        }

                        // The status is recorded for every non-New bundle, including Closed. So a
                        // closed bundle still updates _bundlingStatus while the list already shown
                        // stays as it is.
                        _bundlingStatus = new BundlingStatus
                        {
                                ReferenceNumber = currentApplication.ReferenceNumber ?? Guid.Empty,
                                CreatedDate = currentApplication.CreatedDate,
                                BundleStatus = bundleStatus,
                                BundlingReferenceNumber = currentApplication.BundlingReferenceNumber,
                                CurrentBundlingApplication = currentBundlingApplication,
                                BundleApplication = bundleApplication
                        };

                        if (bundleStatus == BundleStatus.Closed)
                        {
                                return;
                        }

                        // Maps the current application to bundle rows and reads their statuses.
                        // The helper's AssignBundleStatusToBundleList takes no arguments and is
                        // called after these two steps.
                        var bundlingList = _enrollmentInfoHelper.MapToBundleServices(currentApplication!);
                        var bundlingProducts = _enrollmentInfoHelper.GetBundlingProductsStatuses(bundlingList);
                        _enrollmentInfoHelper.AssignBundleStatusToBundleList();

                        // Groups keep the order in which each heading first appears. For example,
                        // rows with headings A, B, A give two groups: A with two rows, then B with
                        // one.
                        var groupedList = from x in bundlingProducts
                                          group x by x.GroupHeading;

                        _productServices = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>(groupedList.Select((item) => new ProductServicesVerticalGroupDisplayModel
                        {
                                GroupHeading = item.Key,
                                GroupItems = new ObservableCollection<ProductServicesVerticalDisplayModel>(item.ToList())
                        }).ToList());
                        // The property is assigned twice. The second assignment replaces the
                        // grouped list with whatever UpdateBundleUIWithValidIds returns for it.
                        ProductServices = _productServices;
                        ProductServices = _enrollmentInfoHelper.UpdateBundleUIWithValidIds(_productServices);
                }

                /// <summary>
                /// Async void callback attached to each banner. The banner is removed on the main
                /// thread only when OnClosePress returns true, and any other result leaves it
                /// shown.
                /// </summary>
                private async void CloseAction(AlertBannerListItem item)
                {
                        var result = await _homeUbertTileAlerts.OnClosePress(item.Alert);
                        if (result is true)
                        {
                                _mainThreadService.BeginInvokeOnMainThread(() => AlertBannerList.Remove(item));
                        }
                }

                private void UpdateDate()
                {
                        // Uses local device time. Because the field is set directly, bindings to
                        // CurrentDate are not notified of the change.
                        _currentDate = DateTime.Now.ToString("MM-dd-yyyy");
                }

                #endregion
        }
}
