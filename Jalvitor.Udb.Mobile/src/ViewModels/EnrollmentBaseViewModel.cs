/*
 * Serves as the shared base for the enrollment screens' view models. It holds the injected
 * services, the page header and error-view flags, and the logic that runs when an enrollment page
 * is initialized, appears and disappears. Initialize reads the navigation parameters and then
 * either resumes the application handed in through SelectedApplication, loading it into the
 * enrollment info helper and moving it to its workflow step, or prepares a fresh start with empty
 * selection cards. OnAppearingAsync routes by the first selected product type, OnDisappearing
 * undoes the popup subscription made in Initialize, and the IsDispose flag lets a page skip one
 * hide/show pair. Derived screens report failures to ShowErrorView or ShowMitekErrorView, which
 * choose popup buttons from retry counters and stored failure data, then retry, reload the
 * application or navigate away.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Profile;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models;
using Rg.Plugins.Popup.Extensions;
using Product = Jalvitor.Udb.Models.Enrollment.YourApplications.Products;
using ProductType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType;
using Jalvitor.Elrilia.Models.EnrollmentLegacy;
using Jalvitor.Udb.Mobile.Core.Models;
using Application = Xamarin.Forms.Application;
using WorkFlowStepsPage = Jalvitor.Udb.Mobile.Utilities.Enumerations.WorkflowStepEnum;
using workFlowType = Jalvitor.Udb.Mobile.Utilities.Enumerations.WorkflowStepEnum;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public partial class EnrollmentBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Filled from the constructor, but Initialize replaces it with the instance from the
        /// Xamarin.Forms DependencyService, so that instance is the one in use once a page has
        /// initialized.
        /// </summary>
        internal IDeviceInformationService _deviceInfoService;
        internal readonly IDialogService _dialogService;
        internal readonly IAlertService _alertService;

        internal readonly INavigationService _navigationService;
        internal readonly IEnrollApiHandler _enrollApiHandler;
        internal readonly IYourApplicationApiHandler _yourApplicationApiHandler;
        internal readonly ICommandManager _commandManager;
        internal readonly ILayoutManager _layoutManager;
        internal readonly ILoadingService _loadingService;
        internal readonly IApplicationProperties _applicationProperties;
        internal readonly ILocalStorageManager _localStorageManager;
        internal readonly IUdbManagerService _udbManagerService;
        /// <summary>
        /// Profile service and flow helper below are created on first read rather than in the
        /// constructor, so screens that never touch them pay nothing.
        /// </summary>
        internal readonly ISecurityService _securityService;
        // The screens that take no profile service of their own use the container's.
        internal IUdbProfileService _udbProfileService { get => _profileService ??= DependencyInjection.ViewModelLocator.Resolve<IUdbProfileService>(); set => _profileService = value; }
        private IUdbProfileService _profileService;
        // The managed portfolio wizard's answers, kept through the device's store.
        internal Jalvitor.Udb.Mobile.Core.Utilities.Helpers.EnrollmentFlowHelper _enrollmentFlowHelper => _flowHelper ??= new Jalvitor.Udb.Mobile.Core.Utilities.Helpers.EnrollmentFlowHelper(_localStorageManager);
        private Jalvitor.Udb.Mobile.Core.Utilities.Helpers.EnrollmentFlowHelper _flowHelper;
        // The key the application being filled in is kept under.
        internal const string EnrollmentObjectWrapper = Jalvitor.Udb.Mobile.Core.Utilities.Infra.EnrollmentObjectWrapper;
        internal readonly IPreferencesService _preferencesService;
        internal readonly IToastService _toastService;
        internal readonly IErrorService _errorService;
        internal readonly IMainThreadService _mainThreadService;
        internal readonly IProgressDialogService _progressDialogService;
        internal readonly IRefreshTokenHelper _refreshTokenHelper;
        /// <summary>
        /// Holds the same object as _enrollApiHandler, because the constructor assigns
        /// enrollApiHandler to both. The assignment compiles only if IEnrollApiHandler converts to
        /// this interface, so document calls such as SkipMitekTechIssueAsync go through the
        /// enrollment handler.
        /// </summary>
        private readonly IEnrollApplicantDocumentApiHandler _enrollApplicantDocumentApiHandler;
        internal readonly IResourceManager _resourceManager;
        /// <summary>
        /// Holds the application being enrolled, its workflow and its local data, and nearly every
        /// flow in this class reads or writes through it. The constructor treats it as optional, so
        /// any screen that reaches Initialize or the error handlers has to pass one in.
        /// </summary>
        protected readonly IEnrollmentInfoHelper
            _applicationInfoHelper;

        /// <summary>
        /// The application chosen for resuming. Initialize consumes it and sets it back to null.
        /// The error handlers reload local data from it or copy it onto the layout's binding
        /// context.
        /// </summary>
        private AllApplicationsResponse _selectedApplication;
        private SaveInvestingHistory _saveInvestingHistory;
        /// <summary>
        /// Optional constructor argument, so it can be null.
        /// </summary>
        private readonly IEnrollInvestServiceHandler _enrollInvestServiceHandler;

        internal IPermissionHelper _permissionHelper;
        /// <summary>
        /// Set back to 1 each time the two-second recovery timer in ShowMitekErrorView is armed.
        /// </summary>
        private int ErrorCounter = 1;
        private string LastErrorMethodName = string.Empty;
        protected bool IsWorkflowFailed = false;
        private readonly IUtmCodeService _utmCodeService;

        #region Declare Properties
        /// <summary>
        /// Step counters written through the ActualStep and TotalSteps setters. Those setters raise
        /// no change notification.
        /// </summary>
        private int _totalStep, _actualStep;
        private List<Country> _countries;
        private List<State> _states;
        private SDTOptions _selectedWorkflow;
        MPOptions _MP_selectedWorkflow;
        /// <summary>
        /// _isTimerToRun starts false and _isEditWorkFlow backs IsEditWorkFlow. Only _isTimerToRun
        /// is given an explicit initial value.
        /// </summary>
        private bool _isEditWorkFlow, _isTimerToRun = false;
        protected AddressModel _addressObj;
        protected AddressModel _recommendedAddressObj;
        /// <summary>
        /// Public fields rather than properties, so assigning them raises no change notification.
        /// GetSelectionInflightCards and GetSelectionAddressCards each put a new collection in
        /// _cardOptions instead of editing the existing one.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> _selectedOption;
        public ObservableCollection<JalvitorSelectorCardItem> _cardOptions;
        bool _isEditMode;
        /// <summary>
        /// Unlike most properties here, this setter writes _targetGoal without calling
        /// OnPropertyChanged, so a view bound to TargetGoal is not refreshed by this setter alone.
        /// </summary>
        public string TargetGoal
        {
            get => _targetGoal;
            set
            {
                _targetGoal = value;
            }
        }
        /// <summary>
        /// Write-only property: the setter stores the command and raises a change notification, and
        /// other code reaches the command through the backing field.
        /// </summary>
        public System.Windows.Input.ICommand SaveLaterDialogCommand
        {
            set
            {
                _saveLaterDialogCommand = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only like SaveLaterDialogCommand, but it stores into the separate
        /// _saveLaterDialogCommandMitek field.
        /// </summary>
        public System.Windows.Input.ICommand SaveLaterDialogMitekCommand
        {
            set
            {
                _saveLaterDialogCommandMitek = value;
                OnPropertyChanged();
            }
        }

        public SDTOptions SelectedWorkflow
        {
            get => _selectedWorkflow;
            set
            {
                _selectedWorkflow = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// StockAmount and BondsAmount share their backing fields with SetStockAndBondAmount. That
        /// method writes the fields directly and so bypasses these notifications.
        /// </summary>
        public decimal StockAmount
        {
            get => _stockAmount;
            set
            {
                _stockAmount = value;
                OnPropertyChanged();
            }
        }
        public string PortfolioAllocation
        {
            get => _portfolioAllocation;
            set
            {
                _portfolioAllocation = value;
                OnPropertyChanged();
            }
        }
        public decimal BondsAmount
        {
            get => _bondsAmount;
            set
            {
                _bondsAmount = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only: the value is kept in _MP_selectedWorkflow and a change is announced.
        /// </summary>
        public MPOptions MP_SelectedWorkflow
        {
            set
            {
                _MP_selectedWorkflow = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only and silent. ActualStep, TotalSteps and Countries store their value without
        /// OnPropertyChanged.
        /// </summary>
        public int ActualStep
        {
            set
            {
                _actualStep = value;
            }
        }
        public int TotalSteps
        {
            set
            {
                _totalStep = value;
            }
        }
        public List<Country> Countries
        {
            set
            {
                _countries = value;
            }
        }
        /// <summary>
        /// Unlike Countries, States has a getter, but its setter is just as silent.
        /// </summary>
        public List<State> States
        {
            get => _states;
            set
            {
                _states = value;
            }
        }
        public bool IsEditWorkFlow
        {
            get => _isEditWorkFlow;
            set
            {
                _isEditWorkFlow = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only: stores _isEditMode and notifies, while IsEditWorkFlow above is readable.
        /// </summary>
        public bool IsEditMode
        {
            set
            {
                _isEditMode = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Backed by the command built in InitializeCommands from OnTitleLeftIconCommand. The error
        /// handlers call Execute on the backing field after a retry to run the page's title-left
        /// action again.
        /// </summary>
        public ICommand TitleLeftIconCommand
        {
            get => _titleLeftIconCommand;
            set
            {
                _titleLeftIconCommand = value;
                OnPropertyChanged();
            }
        }
        public ICommand BackLeftIconCommand
        {
            set
            {
                _backLeftIconCommand = value;
                OnPropertyChanged();
            }
        }
        public ICommand BackLeftBeforeWFIconCommand
        {
            set
            {
                _backLeftBeforeWFIconCommand = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Backed by a command built from OnTryAgainCommandV2 in InitializeCommands. The getter
        /// returns null until InitializeCommands has run.
        /// </summary>
        public ICommand TryAgainCommand
        {
            get => _tryAgainCommand;
            set
            {
                _tryAgainCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Second references to the alert and dialog services. The constructor fills these and
        /// _alertService/_dialogService with the same two objects.
        /// </summary>
        private IAlertService alertService;
        private IDialogService dialogService;
        bool _IsErrorViewEnabled;
        bool _IsBundleErrorViewEnabled;
        bool _HasTitleLabel, _HasRightIcon, _HasLeftIcon;
        /// <summary>
        /// Starts as None until a screen picks a navigation bar type.
        /// </summary>
        private NavigationBarType _NavigationBarType = NavigationBarType.None;
        /// <summary>
        /// True by default. A screen that sets it to false makes the next OnDisappearing do nothing
        /// and the next OnAppearingAsync only set it back to true. One hide/show cycle therefore
        /// keeps the popup subscription and skips the refresh.
        /// </summary>
        protected bool IsDispose = true;
        private bool Navigate = false;
        bool _IsImageUploadErrorEnabled;
        /// <summary>
        /// Static, so the flag is shared by every instance of every derived view model. While
        /// FromMailtoVerify is true, each OnAppearingAsync redirects to the enrollment workflow,
        /// because that method does not clear it. FromHometoVerify redirects once and is cleared.
        /// </summary>
        public static bool FromMailtoVerify = false;
        public static bool FromHometoVerify = false;
        public bool IsErrorViewEnabled
        {
            set
            {
                _IsErrorViewEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled by PrepareApplicationAndPageProperties. Its product type and application name go
        /// into the resume analytics event in Initialize.
        /// </summary>
        private ApplicationProduct applicationProduct;
        public bool HasTitleLabel
        {
            get => _HasTitleLabel;
            set
            {
                _HasTitleLabel = value;
                OnPropertyChanged();
            }
        }
        public bool HasRightIcon
        {
            get => _HasRightIcon;
            set
            {
                _HasRightIcon = value;
                OnPropertyChanged();
            }
        }
        public bool HasLeftIcon
        {
            get => _HasLeftIcon;
            set
            {
                _HasLeftIcon = value;
                OnPropertyChanged();
            }
        }
        public NavigationBarType NavigationBarType
        {
            get => _NavigationBarType;
            set
            {
                _NavigationBarType = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only: the list is kept in _existingProductsList and a change is announced.
        /// </summary>
        public ObservableCollection<AllApplicationsResponse> ExistingProductsList
        {
            set
            {
                _existingProductsList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only entry point for resuming. Whatever is stored here is what Initialize loads
        /// and then clears.
        /// </summary>
        public AllApplicationsResponse SelectedApplication
        {
            set
            {
                _selectedApplication = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Write-only. The error handlers set it to false when they hide the error views, and
        /// OnDisappearing clears it as well.
        /// </summary>
        public bool IsImageUploadErrorEnabled
        {
            set
            {
                _IsImageUploadErrorEnabled = value;
                OnPropertyChanged();
            }
        }
        public bool ShouldFocusView
        {
            set
            {
                _shouldFocusView = value;
                OnPropertyChanged();
            }
        }
        decimal _stockAmount;
        decimal _bondsAmount;
        private bool IsJoint { get; }
        /// <summary>
        /// Static fields, so the risk scores are shared across all instances rather than kept per
        /// page.
        /// </summary>
        static string RiskScore;
        static string RecommendedRiskScore;
        public string _goalPosition;
        public string _targetGoal;

        /// <summary>
        /// Write-only. The Data of the stored result is what MitekTechIssueAsync sends whenever
        /// ShowMitekErrorView reports a tech issue instead of skipping it.
        /// </summary>
        public JalvitorResult<int> MitekTechIssue
        {
            set
            {
                _mitekTechIssue = value;
                OnPropertyChanged();
            }
        }

        #endregion

        private ICommand _saveLaterDialogCommand;
        private ICommand _saveLaterDialogCommandMitek;
        private string _portfolioAllocation;
        private ICommand _titleLeftIconCommand;
        private ICommand _backLeftIconCommand;
        private ICommand _backLeftBeforeWFIconCommand;
        private ICommand _tryAgainCommand;
        public List<string> ProductListWithNoCreditCard = new List<string>()
        {
            "ATM",
            "PIN Debit",
            "Dynamic Temp-Visa",
            "Access Passes",
            "Dynamic I/S/P VAD"
        };
        private ObservableCollection<AllApplicationsResponse> _existingProductsList;
        private JalvitorResult<int> _mitekTechIssue;


        #region EnrollmentBaseViewModel
        /// <summary>
        /// The first fifteen services are required and the last seven default to null. Code that
        /// uses _toastService, _refreshTokenHelper, _utmCodeService, _yourApplicationApiHandler,
        /// _applicationInfoHelper, _deviceInfoService or _enrollInvestServiceHandler therefore
        /// depends on the derived screen passing them.
        /// </summary>
        public EnrollmentBaseViewModel(INavigationService navigationService
            , IAlertService alertService
            , IDialogService dialogService
            , IEnrollApiHandler enrollApiHandler
            , ICommandManager commandManager
            , ILoadingService loadingService
            , IApplicationProperties applicationProperties
            , ILocalStorageManager localStorageManager
            , IUdbManagerService udbManagerService
            , ISecurityService securityService
            , IPreferencesService preferencesService
            , IResourceManager resourceManager
            , IErrorService errorService, IMainThreadService mainThreadService
            , IProgressDialogService progressDialogService
            , IToastService toastService = null
            , IRefreshTokenHelper refreshTokenHelper = null
            , IUtmCodeService utmCodeService = null
            , IYourApplicationApiHandler yourApplicationApiHandler = null
            , IEnrollmentInfoHelper applicationInfoHelper = null
            , IDeviceInformationService deviceInformationService = null
            , IEnrollInvestServiceHandler enrollInvestServiceHandler = null)
        {
            _enrollApiHandler = enrollApiHandler;
            _yourApplicationApiHandler = yourApplicationApiHandler;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _localStorageManager = localStorageManager;
            _navigationService = navigationService;
            _errorService = errorService;
            _mainThreadService = mainThreadService;
            this.alertService = alertService;
            this.dialogService = dialogService;
            _alertService = alertService;
            _dialogService = dialogService;
            _udbManagerService = udbManagerService;
            _securityService = securityService;
            _preferencesService = preferencesService;
            _toastService = toastService;
            _refreshTokenHelper = refreshTokenHelper;
            _applicationProperties = applicationProperties;
            // Resolved from the application container rather than injected. The null-conditional
            // leaves it null when AppContainer.Instance is null.
            _layoutManager = AppContainer.Instance?.Resolve<ILayoutManager>();
            // Same object as _enrollApiHandler, seen through the document-handler interface.
            _enrollApplicantDocumentApiHandler = enrollApiHandler;
            _resourceManager = resourceManager;
            _applicationInfoHelper = applicationInfoHelper;
            _deviceInfoService = deviceInformationService;
            _progressDialogService = progressDialogService;
            _utmCodeService = utmCodeService;
            _enrollInvestServiceHandler = enrollInvestServiceHandler;
        }
        /// <summary>
        /// Adds the application id, the portfolio type and the first product's type as analytics
        /// properties, and keeps the same two names in applicationProduct for the resume event. The
        /// ?. on obj short-circuits the whole chain, so a null obj yields null values. A non-null
        /// obj needs at least one product.
        /// </summary>
        private void PrepareApplicationAndPageProperties(AllApplicationsResponse obj)
        {
            Analytics.AppCenterAnalyticsService.AddProperty(Constant.ApplicationId, _applicationProperties.ApplicationId.ToString());
            Analytics.AppCenterAnalyticsService.AddProperty(Constant.PortfolioName, obj?.PortfolioType);
            Analytics.AppCenterAnalyticsService.AddProperty(Constant.ProductType, obj?.Products[0].ProductType);
            applicationProduct = new ApplicationProduct()
            {
                ApplicationName = obj?.PortfolioType,
                ProductType = obj?.Products[0].ProductType
            };
        }

        /// <summary>
        /// Builds the Yes/No cards for the question tagged IsEnrollmentResumed. Yes carries
        /// Tag_Value 1 and No carries 0, and both start unselected with Id false. The fresh-start
        /// path of Initialize calls it, replacing any earlier options.
        /// </summary>
        public void GetSelectionInflightCards()
        {
            _cardOptions = new ObservableCollection<JalvitorSelectorCardItem>
            {
                new JalvitorSelectorCardItem()
                {
                    Title = Constant.Yes,
                    IsSelected = false,
                    Tag = Constant.IsEnrollmentResumed,
                    Tag_Value = 1,
                    Id = false
                },
                new JalvitorSelectorCardItem()
                {
                    Title = Constant.No,
                    IsSelected = false,
                    Tag = Constant.IsEnrollmentResumed,
                    Tag_Value = 0,
                    Id = false,
                }
            };
        }

        /// <summary>
        /// Declared async void, so the page does not wait for it, and any exception ends in the
        /// catch, which only logs it. Local enrollment data is reset first, so everything after
        /// this rebuilds state from the navigation parameters and _selectedApplication.
        /// </summary>
        public override async void Initialize()
        {
            try
            {

                await _applicationInfoHelper.ResetLocalData();
                this.HasTitleLabel = false;
                this.HasLeftIcon = false;
                this.HasRightIcon = false;
                // Overrides whatever device service the constructor received.
                _deviceInfoService = DependencyService.Get<IDeviceInformationService>();
                IsDone = false;

                // With no parameters only the popup subscription further down is made. With
                // parameters, the two flags are read and one of the resume, fresh-start or isMitek
                // paths runs.
                if (_navigationService?.NavigationParameters?.Count > 0)
                {
                    var param = _navigationService?.NavigationParameters;
                    // Both flags are unboxed directly, so any non-empty parameter set has to carry
                    // these two keys with bool values.
                    IsExistingApplication = (bool)param[Constant.isYourApplication];
                    IsMyMessageApplication = (bool)param[Constant.isMyMessageApplication];
                    // No isMitek key means a normal resume or fresh start. With the key, the else
                    // branch only reloads an application that has progressed past step zero.
                    if (!param.ContainsKey(Constant.isMitek) == true)
                    {
                        if (_selectedApplication != null)
                        {
                            IsLoading = false;
                            IsEnabled = true;
                            IsRefresh = true;

                            IsTermsFound = false;
                            _sawData = null;
                            Navigate = false;
                            // Listens to this view model's own property changes through
                            // SelctedTermsOption. The fresh-start branch below subscribes the same
                            // handler.
                            PropertyChanged += SelctedTermsOption;
                            // Example: if the first product's progress is below the id of the
                            // second step in AccountApplicationTransferCD, WorkFlows is set, and
                            // WorkFlowResult names another workflow, the helper's workflow is cut
                            // to its first entry with progress reset to SelectYourProduct. The
                            // resume then starts at product selection.
                            if (_selectedApplication.Products[0].CurrentProgress < (int)WorkflowManager.AccountApplicationTransferCDWorkflow.WorkFlows[1].Id
                                && _applicationInfoHelper.WorkFlow.WorkFlows != null)
                            {
                                if (WorkFlowResult != AppCenterConstants.AccountApplicationTransferCD)
                                {
                                    AllApplicationsResponse workFlowResponse = _applicationInfoHelper.WorkFlow.WorkFlows[0];
                                    workFlowResponse.CurrentProgress = (int)WorkFlowStepsPage.SelectYourProduct;
                                    _applicationInfoHelper.WorkFlow = new WorkflowInformation() { WorkFlows = new System.Collections.Generic.List<AllApplicationsResponse>() { workFlowResponse } };
                                }
                            }
                            // Loads the chosen application into the helper after the workflow
                            // trim, so the application information fetched a few lines below comes
                            // from the helper once this data is in place.
                            await _applicationInfoHelper.SetLocalDataFromApplication(_selectedApplication);
                            _applicationInfoHelper.PreviousProductInformation = null;
                             
                            // Agreements are copied only when present. OriginalMyAgreements points
                            // at the same collection as MyAgreements. OriginalMyAgreementsList is
                            // a separate list built through ToArray, so it keeps today's items
                            // even if MyAgreements later changes.
                            if (_selectedApplication.Products[0].Agreements != null)
                            {
                                MyAgreements = _selectedApplication.Products[0].Agreements;
                                OriginalMyAgreements = MyAgreements;
                                OriginalMyAgreementsList = MyAgreements.ToArray().ToList();
                            }
                            // When the helper returns information, its ApplicationId becomes both
                            // the app-wide application id and the enrollment's UserID. The cast
                            // expects that id to be set.
                            var applicationInfo = await _applicationInfoHelper.GetApplicationInformation();
                            if (applicationInfo != null)
                            {
                                _applicationProperties.ApplicationId = (Guid)applicationInfo.ApplicationId;
                                _applicationInfoHelper.ApplicationEnrollment.UserID = (Guid)applicationInfo.ApplicationId;
                            }
                            PrepareApplicationAndPageProperties(_selectedApplication);
                            // Trading securities applications skip this product-named resume
                            // event. Every resume still sends the unnamed one after the background
                            // task.
                            if (_selectedApplication.Products[0].ProductType != Constant.tradingSecurities)
                            {
                                _appCenterAnalyticsService.TrackEvent(AppCenterConstants.ResumeApplicationWorkFlow, AppCenterConstants.ProductName, applicationProduct.ProductType, AppCenterConstants.ApplicationName, applicationProduct.ApplicationName);
                            }
                            // The continuation lambda is async, and its inner task is unwrapped so
                            // this await waits for the whole lambda. A faulted check is rethrown
                            // inside the continuation.
                            await CheckMoveToWorkflowAsync(_selectedApplication)
                                .ContinueWith(async task =>
                                {
                                    if (task.IsFaulted)
                                    {
                                        { await task; }
                                    }


                                    // Runs only after CheckMoveToWorkflowAsync has completed, so
                                    // the last known step stored for this application id is
                                    // WorkFlowResult as it stands after that check. Setting
                                    // IsContinueEnrollment marks the session as a continued
                                    // enrollment.
                                    await _localStorageManager.SaveLastKnownStepAsync(
                                        _applicationProperties.ApplicationId, WorkFlowResult);
                                    IsLoading = true;
                                    IsRefresh = true;
                                    _applicationProperties.IsContinueEnrollment = true;
                                }).Unwrap();

                            // Progress beyond the Deposit step makes ResumeEnrollment the initial
                            // page parameter.
                            if (_selectedApplication.Products[0].CurrentProgress > (int)workFlowType.Deposit)
                            {
                                _applicationProperties.InitialPageParam = AppCenterConstants.ResumeEnrollment;
                            }
                            // The field is cleared before the background task starts, so the task
                            // and anything after it work from this local copy.
                            var selectedApplication = _selectedApplication;
                            _selectedApplication = null;
                            // Fire-and-forget: Initialize does not wait for this work. Its flag
                            // updates can land after the analytics event below, and its exceptions
                            // never reach Initialize's catch.
                            _ = Task.Run(() =>
                            {
                                _applicationInfoHelper.SetSelectedCountryState();
                                // The per-application entry in Application.Current.Properties is
                                // keyed by the application id's string form. When it exists and is
                                // non-null, it is removed together with the LastStepMitek entry.
                                if (Application.Current.Properties.ContainsKey($"{_applicationProperties.ApplicationId}")
                                    && Application.Current.Properties[$"{_applicationProperties.ApplicationId}"] != null)
                                {
                                    Application.Current.Properties.Remove($"{_applicationProperties.ApplicationId}");
                                    Application.Current.Properties.Remove(Constant.LastStepMitek);
                                }
                                IsLoading = false;
                                IsEnabled = true;
                                IsRefresh = true;

                                IsTermsFound = false;
                                _sawData = null;
                                Navigate = false;


                                // Repeats the workflow trim from above, this time against the
                                // saved copy of the application.
                                if (selectedApplication.Products[0].CurrentProgress
                                    < (int)WorkflowManager.AccountApplicationTransferCDWorkflow.WorkFlows[1].Id)
                                {
                                    if (WorkFlowResult != AppCenterConstants.AccountApplicationTransferCD)
                                    {
                                        var workFlowResponse = _applicationInfoHelper.WorkFlow.WorkFlows[0];
                                        workFlowResponse.CurrentProgress = (int)WorkFlowStepsPage.SelectYourProduct;
                                        _applicationInfoHelper.WorkFlow = new WorkflowInformation()
                                        {
                                            WorkFlows =
                                                new List<AllApplicationsResponse> { workFlowResponse }
                                        };
                                    }
                                }



                            });
                            // Sent for every resume, including trading securities, with no product
                            // or application name attached.
                            _appCenterAnalyticsService.TrackEvent(AppCenterConstants.ResumeApplicationWorkFlow, null);
                        }
                        else
                        {
                            // Fresh start: clears the cached terms data, the error-displayed flag
                            // and retryCount, then prepares the resumed/not-resumed cards.
                            _sawData = null;
                            isErrorDisplayed = false;
                            retryCount = 0;
                            _appCenterAnalyticsService.TrackEvent(Constant.BackButtonStaysOnSamePage);
                            GetSelectionInflightCards();
                            PropertyChanged += SelctedTermsOption;
                            // Awaited, unlike the resume path. Residency addresses and the stored
                            // per-application properties are cleared before the loading and
                            // navigation flags below change.
                            await Task.Run(() =>
                            {
                                _applicationInfoHelper.SetSelectedCountryState();
                                _applicationInfoHelper.ClearLocalResidencyAddresses();
                                if (Application.Current.Properties.ContainsKey($"{_applicationProperties.ApplicationId}")
                                    && Application.Current.Properties[$"{_applicationProperties.ApplicationId}"] != null)
                                {
                                    Application.Current.Properties.Remove($"{_applicationProperties.ApplicationId}");
                                    Application.Current.Properties.Remove(Constant.LastStepMitek);
                                }
                            });

                            IsLoading = false;
                            IsEnabled = true;
                            IsRefresh = true;
                            IsTermsFound = false;
                            Navigate = false;
                            // The agreement snapshot waits until the layout manager reports it is
                            // initialized, and the returned task is discarded. MyAgreements has to
                            // be non-null by then for the ToArray copy.
                            _ = _layoutManager.WhenInitialized(async () =>
                              {
                                  OriginalMyAgreements = MyAgreements;
                                  OriginalMyAgreementsList = MyAgreements.ToArray().ToList();
                              });
                            if (_selectedApplication?.Products[0].CurrentProgress > (int)workFlowType.Deposit)
                            {
                                _applicationProperties.InitialPageParam = AppCenterConstants.ResumeEnrollment;
                            }

                            _selectedApplication = null;

                        }


                    }
                    else
                    {
                        // isMitek path: only an application that has progressed past step zero is
                        // loaded into local data. It is marked as an existing application rather
                        // than one opened from messages.
                        if (_selectedApplication != null && _selectedApplication.Products[0].CurrentProgress > 0)
                        {
                            IsMyMessageApplication = false;
                            IsExistingApplication = true;
                            await _applicationInfoHelper.SetLocalDataFromApplication(_selectedApplication);
                        }
                    }
                }

                #region Error View
                {
                    // Popup close events call LCardItemTappedAsync from here on. OnDisappearing
                    // removes this handler only when IsDispose is true.
                    PopupNavigation.Instance.Popped += LCardItemTappedAsync;

                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure above, including the parameter casts, is logged here, and the page
                // is left in whatever state it reached.
                await _errorService.LogException(ex);
            }
        }
        /// <summary>
        /// When IsDispose is false nothing runs, not even base.OnDisappearing, so the popup handler
        /// and warning flags survive a temporary hide. Otherwise it unhooks the popup handler,
        /// clears the four image-upload warning flags and dismisses an open progress dialog before
        /// calling the base. Failures are only tracked.
        /// </summary>
        public override void OnDisappearing()
        {
            try
            {
                if (IsDispose)
                {
                    PopupNavigation.Instance.Popped -= LCardItemTappedAsync;
                    IsWarnningImageUploadEnabled = false;
                    IsImageUploadErrorEnabled = false;
                    IsWarnningIdImageUploadEnabled = false;
                    IsWarnningImageUploadEnabled_IC_2 = false;
                    if (_progressDialogService.IsDisplayed)
                    {
                        _progressDialogService.Dismiss();
                    }
                    base.OnDisappearing();
                }
            }
            catch (Exception ex)
            {
                Track.TrackException(ex, "Enrollment Base View Model OnDisAppearing");
            }

        }

        /// <summary>
        /// async void wrapper so the framework override can await OnAppearingAsync, whose own catch
        /// handles errors.
        /// </summary>
        public override async void OnAppearing() => await OnAppearingAsync();

        /// <summary>
        /// Steps run in this order: the IsDispose skip, the two static verify redirects, clearing
        /// parameters, the base call, and routing by product once the layout is ready.
        /// </summary>
        protected async Task OnAppearingAsync()
        {
            try
            {

                // Pairs with OnDisappearing: a hide made with IsDispose false is answered here by
                // setting it back to true and returning without a refresh. A calendar picker is
                // exempt: the full appearing logic runs and IsDispose stays false.
                if (IsDispose == false && IsCalendarPicker == false)
                {
                    IsDispose = true;
                    return;
                }
                // This redirect repeats on every appearance until other code sets FromMailtoVerify
                // back to false.
                if (FromMailtoVerify)
                {
                    IsLoading = true;
                    await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
                    return;
                }
                if (FromHometoVerify)
                {
                    // Absolute-uri navigation whose task is not awaited. Clearing the flag
                    // afterwards limits this redirect to one appearance.
                    _navigationService.NavigateAsync(new Uri($"{AppCenterConstants.StableEnrollmentWorkflow}", UriKind.Absolute));
                    FromHometoVerify = false;
                    return;
                }
                // Parameters are cleared before base.OnAppearing and the product routing, so
                // neither sees values left by the previous navigation. Popup navigation is
                // switched off at the same time.
                _navigationService.NavigationParameters?.Clear();
                _navigationService.UsePopupNavigation(false);
                _navigationService.NavigationParameters?.Clear();
                base.OnAppearing();
                // Runs once the layout manager has initialized: the investing loader is shown,
                // then the first selected product type picks the follow-up step.
                await _layoutManager.WhenInitialized(async () =>
                 {
                     await DisplayInvestingLoader(true);
                     var applicationId = _applicationProperties.ApplicationId;
                     // Only the first product type of the enrollment's selected products is
                     // compared. A managed portfolio and a stock trading product lead to different
                     // step handlers.
                     var products =
                             from applicationProcts in _applicationInfoHelper?.ApplicationEnrollment?.SelectedProduct
                             select applicationProcts.ProductType;

                     

                     // IsNavigating is raised for the whole managed portfolio step check. If the
                     // check throws, the outer catch lowers it again.
                     if (products.FirstOrDefault() == Constant.managedPortfolio)
                     {
                         IsNavigating = true;
                         await CheckManagedPortfolioProgressStep();
                         IsNavigating = false;
                     }

                     if (products.FirstOrDefault() == Constant.stockandtradexxTrading)
                     {
                         await DoInvestingStepFunction();
                     }
                         
                 });

                Analytics.AppCenterAnalyticsService.AddProperty(Constant.CurrentPage, CurrentPage,
                    PageName);
                Analytics.AppCenterAnalyticsService.AddProperty(Constant.WorkflowStep, Constant.CurrentStep);

                // The enrollment data dump comes last, so it cannot delay the routing or analytics
                // before it.
                await _applicationInfoHelper.DumpApplicationEnrollmentToConsole().ConfigureAwait(false);

            }
            catch (Exception ex)
            {
                // Lowers the busy flags and re-enables the button so a failed appearance does not
                // leave the page locked.
                IsNavigating = false;
                IsLoading = false;
                IsButtonEnabled = true;

                await _errorService.LogException(ex);
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so the property setters' notifications are not
        /// raised. The getters return these commands only after this method has run.
        /// </summary>
        public override void InitializeCommands()
        {
            _titleLeftIconCommand = _commandManager.CreateCommand(OnTitleLeftIconCommand);
            _backLeftIconCommand = _commandManager.CreateCommand(OnBackLeftIconCommand);
            _backLeftBeforeWFIconCommand = _commandManager.CreateCommand(OnBackLeftBeforeWFIconCommand);
            _tryAgainCommand = _commandManager.CreateCommand(OnTryAgainCommandV2);
            // IsPermitAllowed stays false while the save-later alert is open and returns to true
            // once the alert task completes.
            _saveLaterCommand = _commandManager.CreateCommand(async () =>
            {
                IsPermitAllowed = false;
                var names = await GetApplicantsNames().ConfigureAwait(false);
                // The ?? false makes a missing parameter dictionary count as no SkipBack. With
                // SkipBack present, the No choice opens the bank apps list instead of going back
                // one page.
                var skipBack = _navigationService.NavigationParameters?.ContainsKey(Constant.SkipBack) ?? false ? true : false;
                // Yes saves the application for later, No leaves without saving, and Cancel does
                // nothing. The alert also receives the applicants' names.
                await _alertService.ShowYesNoWithCancelAlertAsync(AlertType.SaveLater, async () =>
                 {
                     await SaveForLaterAsync();
                 }, async () =>
                 {

                     if (skipBack)
                     {
                         _navigationService.NavigateAsync(Constant.MyBankAppsUri);
                     }
                     else
                     {
                         await _navigationService.NavigateBackAsync();
                     }
                 }, cancelCommand: async () =>
                  {
                      await Task.CompletedTask;
                  }, AlertType.SaveLater.GetDescription(), names?.ToList());
                IsPermitAllowed = true;
            });

            // Chooses the back target by substring match on the current page uri. From the
            // investing screen it goes to the enrollment workflow, from the scan summary to the
            // scan summary view at the root, and from any other page back one step.
            _didTapDisInvestCommand = _commandManager.CreateCommand(async () =>
                {
                    if (_navigationService.CurrentPageUri.ToString().Contains(AppCenterConstants.StableEnrollentInvesting))
                    {
                        await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
                    }
                    else if (_navigationService.CurrentPageUri.ToString().Contains(AppCenterConstants.MitekScanSummaryView))
                    {
                        await _navigationService.NavigateAsync($"/{AppCenterConstants.ScanSummaryView}");
                    }
                    else
                    {
                        await _navigationService.NavigateBackAsync();
                    }
                });
        }
        /// <summary>
        /// Takes the first allocation entry of asset type Stocks and of type Bonds and casts each
        /// amount to decimal. Both asset types are therefore expected in the allocation. The
        /// backing fields are written directly, so no change notification is raised.
        /// </summary>
        private void SetStockAndBondAmount(MpAssetsAllocation assetAllocation)
        {
            _stockAmount = (decimal)assetAllocation?.PortfolioAllocation.FirstOrDefault(x => x.AssetType == Constant.Stocks)?.Amount;
            _bondsAmount = (decimal)assetAllocation?.PortfolioAllocation.FirstOrDefault(x => x.AssetType == Constant.Bonds)?.Amount;
        }

        /// <summary>
        /// Example: with no primary residency address and a personal address that cannot be edited
        /// for the first product's type, only one card is offered, "same as personal address" with
        /// value 1, and the method returns. Otherwise Yes (1) and No (0) cards are offered, and
        /// only Yes carries Id true.
        /// </summary>
        public void GetSelectionAddressCards()
        {
            var localData = _applicationInfoHelper.ApplicationEnrollment;
            _cardOptions = new ObservableCollection<JalvitorSelectorCardItem>();
            // CanEdit is checked against the description of the first selected product's type, so
            // SelectedProduct has to hold at least one product here.
            if (SelectedPrimaryResidencyAddress is null && !SelectedPersonalAddress.CanEdit(localData.SelectedProduct.FirstOrDefault().ProductType.GetDescription()))
            {
                _cardOptions.Add(new JalvitorSelectorCardItem()
                {
                    Title = Constant.ApplicantAddressSameasPersonalAddress,
                    IsSelected = false,
                    Tag = Constant.IsSameAsPersonalAddress,
                    Tag_Value = 1,
                    Id = true,
                });
                return;
            }

            _cardOptions = new ObservableCollection<JalvitorSelectorCardItem>
            {
                new JalvitorSelectorCardItem()
                {
                    Title = Constant.LabelYes,
                    IsSelected = false,
                    Tag = Constant.IsSameAsPersonalAddress,
                    Tag_Value = 1,
                    Id = true,
                },
                new JalvitorSelectorCardItem()
                {
                    Title = Constant.LabelNo,
                    IsSelected = false,
                    Tag = Constant.IsSameAsPersonalAddress,
                    Tag_Value = 0,
                }
            };

        }
        /// <summary>
        /// async void, so callers carry on before the popup is answered. It catches its own
        /// exceptions, and the finally clears IsLoading on every exit, the saved-request early
        /// return included.
        /// </summary>
        protected async void ShowErrorView(Exception ex, string classMethodName, bool isAPIError, bool isTryAgainMethod = false)
        {
            try
            {
                string errorMessage = null;
                // A failure raised while replaying a saved request is only logged, and the flag is
                // reset, with no popup shown.
                if (_applicationProperties.IsCalledFromSavedRequest == true)
                {
                    _applicationProperties.IsCalledFromSavedRequest = false;
                    _applicationInfoHelper.AddExceptionLog(ex, classMethodName);
                    return;
                }
                _networkService.IsMetaDataLoaded = true;
                // Exact type comparison: only UdbApiException itself, not a subclass, takes this
                // branch. Its Content is read as an ExceptionResponse, and "code - description"
                // from it goes into the exception log while the user sees a fixed business-rule
                // message.
                if (ex != null && ex.GetType() == typeof(UdbApiException))
                {
                    var exceptionresponse = JsonConvert.DeserializeObject<ExceptionResponse>(((UdbApiException)ex).Content);
                    var title = _resourceManager.GetResourceByName("ErrorProcessingApplicationModalTitle");
                    var message = _resourceManager.GetResourceByName("BusinessRuleFailedError");
                    errorMessage = $"{exceptionresponse?.ExceptionCode} - {exceptionresponse?.ExceptionDescription}";
                    var primaryButton = _resourceManager.GetResourceByName("ModalButtonOkay");
                    // The resource text holds line breaks as a literal backslash-n, which is
                    // turned into the platform newline before display.
                    await _alertService.ShowPopup(title, message.Replace(@"\n", Environment.NewLine), primaryButton, secondaryButton: null);
                }
                else
                {
                    string tryAgain = Constant.TryAgain;
                    // Example: an error with isTryAgainMethod false sets _retryCounter to 0. Later
                    // retries raise it to 1, 2 and 3 and still offer Try Again. The fourth makes
                    // it 4, so the button becomes TryAgainAndBack, and for API errors the
                    // enrollment stops counting as continued.
                    if (isTryAgainMethod)
                    {
                        _retryCounter++;
                    }
                    else
                    {
                        retryCount = 0;
                        _retryCounter = 0;
                    }
                    if (_retryCounter > 3)
                    {
                        tryAgain = Constant.TryAgainAndBack;
                    }
                    else
                    {
                        tryAgain = Constant.TryAgain;
                    }
                    if (isAPIError)
                    {
                        if (_retryCounter > 3)
                        {
                            _applicationProperties.IsContinueEnrollment = false;
                        }
                    }
                    var popupResult = await _alertService.DisplayErrorResultAsync(AlertType.UnabletoProcessRequest, tryAgain.GetDescription());
                    // The returned label picks the recovery. Cancel leaves things as they are.
                    switch (popupResult)
                    {
                        case Constant.Cancel:
                            break;
                        case Constant.TryAgain:
                            // TryAgain hides the error view, reloads the resumed application if
                            // there is one, and restores the selected product into local data. It
                            // then runs the title-left command so the page repeats its action.
                            IsErrorViewEnabled = false;
                            IsLoading = true;
                            _applicationProperties.IsAppNavigation = true;
                            if (IsExistingApplication)
                            {
                                IsTryAgainButtonVisible = true;
                                await _applicationInfoHelper.SetLocalDataFromApplication(_selectedApplication);
                            }
                            await AddSelectedProductToLocal();
                            OnPropertyChanged();
                            _titleLeftIconCommand.Execute(null);
                            break;
                        case Constant.TryAgainAndBack:
                            // TryAgainAndBack drops the local application and its stored last step
                            // and returns to product selection. It then clears the enterprise
                            // flag, the existing-holder and reserved application values, and the
                            // IsExceptionDueToIWAFailure entry.
                            _applicationProperties.IsAppNavigation = true;
                            IsTryAgainButtonVisible = false;
                            IsErrorViewEnabled = false;
                            IsExistingApplication = false;
                            await _applicationInfoHelper.ResetLocalData();
                            await _localStorageManager.DeleteLastKnownStepAsync(_applicationProperties.ApplicationId).ConfigureAwait(false);
                            await _navigationService.NavigateAsync(AppCenterConstants.Product_Selection);
                            //always reset reservedApplicationid when retry and back to product screen
                            _applicationProperties.IsEnterpriseApplication = false;
                            _applicationInfoHelper.ApplicationEnrollment.IsExistingAccountHolder = null;
                            _applicationInfoHelper.ApplicationEnrollment.ReservedApplicationValue = null;
                            await _applicationInfoHelper.DeleteDataLocal(Constant.IsExceptionDueToIWAFailure);

                            break;
                    }
                }
                // Logged after the popup, so the entry carries errorMessage whenever the API body
                // supplied one.
                _applicationInfoHelper.AddExceptionLog(ex, classMethodName, errorMessage);
            }
            catch (Exception e)
            {
                Track.TrackException(e, "IsTryAgain failed");
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// The popup text, buttons and follow-up come from the FailureOption stored locally under
        /// Constant.MitekFailureOption. With none stored, a generic tech-issue alert and a delayed
        /// recovery are used instead. The method is async void and catches its own failures.
        /// </summary>
        protected async void ShowMitekErrorView(Exception ex, string classMethodName, bool isAPIError, bool IsUploadError = false)
        {
            try
            {
                if (_applicationProperties.IsCalledFromSavedRequest == true)
                {
                    _applicationProperties.IsCalledFromSavedRequest = false;
                    _applicationInfoHelper.AddExceptionLog(ex, classMethodName);
                    return;
                }
                string titleDescription = string.Empty;
                // Counted on every call and never reset in this method. From the fourth call on,
                // the try-again label becomes TryAgainAndBackWithOutCancel.
                retryCountMitek++;
                if (retryCountMitek > 3)
                {
                    tryAgainMitek = Constant.TryAgainAndBackWithOutCancel;
                }
                var popupResult = false;
                var result = await _applicationInfoHelper.GetDataLocal(Constant.MitekFailureOption);
                // The stored response is cast straight to FailureOption, so a null response gives
                // a null option and the generic branch at the end.
                FailureOption MitekFailureOption = (FailureOption)result.Response;


                if (MitekFailureOption != null)
                {
                    // With two or more HTML body entries, the generic two-button title and message
                    // are used. With zero or one, the entries are named after the first selected
                    // product type: product type X needs X_FailureTitle and X_FailureMessage.
                    if (MitekFailureOption.FailureHtmlFile.HTMLBody.Count > 0
                        && MitekFailureOption.FailureHtmlFile.HTMLBody.Count > 1)
                    {
                        foreach (var item in MitekFailureOption.FailureHtmlFile.HTMLBody)
                        {
                            if (item.MobileResourceName == Constant.ModalPopupWithTwoButtonsTitle)
                            {
                                titleDescription = item.DefaultResourceText;
                            }
                            if (item.MobileResourceName == Constant.ModalPopupWithTwoButtonsMessage)
                            {
                                messageDescriptionMitek = item.DefaultResourceText;
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in MitekFailureOption.FailureHtmlFile.HTMLBody)
                        {

                            if (item.MobileResourceName == $"{_applicationInfoHelper.ApplicationEnrollment.SelectedProduct.FirstOrDefault().ProductType}_FailureTitle")
                            {
                                titleDescription = item.DefaultResourceText;
                            }
                            if (item.MobileResourceName == $"{_applicationInfoHelper.ApplicationEnrollment.SelectedProduct.FirstOrDefault().ProductType}_FailureMessage")
                            {
                                messageDescriptionMitek = item.DefaultResourceText;
                            }
                        }
                    }
                    // Button labels come from the stored option. In a desktop target context, the
                    // try-again and primary labels are both replaced by the OkayAndBack resource.
                    primaryButtonMitek = MitekFailureOption.PrimaryButtonText;
                    secondaryButtonMitek = MitekFailureOption.SecondaryButtonText;

                    // The custom popup appears only when both a title and a message were found.
                    // Otherwise the plain error popup in the else branch is shown.
                    if (!string.IsNullOrWhiteSpace(titleDescription) && !string.IsNullOrWhiteSpace(messageDescriptionMitek))
                    {
                        if (_applicationInfoHelper.ApplicationEnrollment.TargetAppContext == TargetAppContext.Desktop)
                        {
                            tryAgainMitek = _resourceManager.GetResourceByName("OkayAndBack");
                            primaryButtonMitek = _resourceManager.GetResourceByName("OkayAndBack");
                            primaryButtonMitek = _resourceManager.GetResourceByName("OkayAndBack");
                        }

                        popupResult = await _alertService.DisplayErrorResultAsyncMitek(titleDescription, messageDescriptionMitek, tryAgainMitek, primaryButtonMitek, secondaryButtonMitek);

                        // Application id for the skip and tech-issue calls: the app-wide id by
                        // default, or the helper's application information id for a managed
                        // portfolio.
                        var applicationid = _applicationProperties.ApplicationId.ToString();
                        if (_applicationInfoHelper.ApplicationTypeMitek == ApplicationType.ManagedPortfolio)
                        {
                            applicationid = ((Guid)_applicationInfoHelper.ApplicationInformation.ApplicationId).ToString();
                        }

                        if (popupResult == null)
                        {
                            MitekFailureOption = null;
                        }
                        else if (popupResult == true)
                        {
                            // Primary choice: a declined application skips the issue and goes
                            // home. Expired or closed statuses skip it and switch the main page.
                            // Otherwise the option name decides between going back to accounts, an
                            // override that records the issue, or skipping and rerunning the
                            // title-left command.
                            if (MitekFailureOption.ApplicationStatus.Status == "ApplicationDeclined")
                            {
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.SkipMitekTechIssueAsync(applicationid).ConfigureAwait(false);
                                await MitekTakenHome();
                                MitekFailureOption = null;

                            }
                            else if (MitekFailureOption.ApplicationStatus.Status == "ApplicationExpired" || MitekFailureOption.ApplicationStatus.Status == "ApplicationClosedByMitek")
                            {
                                // Flags expiry on both the helper and this view model and drops
                                // the resumed application before the main page is switched.
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.SkipMitekTechIssueAsync(applicationid).ConfigureAwait(false);
                                _applicationInfoHelper.IsMitekExpired = true;
                                _selectedApplication = null;
                                IsMitekExpired = true;
                                MitekFailureOption = null;
                                SwitchMainPage();
                            }
                            else if (MitekFailureOption.Option == "BackToMyFinancialAccounts")
                            {
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.SkipMitekTechIssueAsync(applicationid).ConfigureAwait(false);
                                await MitekAccountSelectionGoBack();
                                MitekFailureOption = null;
                            }
                            else if (MitekFailureOption.Option == "MobileSDKFailureResolutionOverride")
                            {
                                // Override: all error views are hidden and enrollment is marked
                                // continued before the API call. The follow-up steps run only if
                                // the call reports success.
                                IsErrorViewEnabled = false;
                                IsMitekErrorViewEnabled = false;
                                IsImageUploadErrorEnabled = false;
                                _applicationProperties.IsContinueEnrollment = true;
                                JalvitorResult jalvitorResult = await
                                    _enrollApplicantDocumentApiHandler.MitekTechIssueAsync(applicationid, _mitekTechIssue.Data, ManualSplit)
                                        .ConfigureAwait(false);
                                if (jalvitorResult.Success)
                                {
                                    MitekFailureOption = null;
                                    if (
                                        _applicationInfoHelper.ApplicationTypeMitek ==
                                        ApplicationType.ManagedPortfolio)
                                    {
                                        // A managed portfolio returns here, skipping the progress
                                        // update and the exception log at the end of the method.
                                        TransitionWorkflow();
                                        return;
                                    }
                                    // Order matters: the product is restored to local data and the
                                    // status set to Completed before the completion check.
                                    // Progress is then set to the UploadIdentiyreview step, and
                                    // the IsExceptionDueToIWAFailure entry is dropped.
                                    await AddSelectedProductToLocal();
                                    applicationStatusMitek = ApplicationStatus.Completed;
                                    await CheckMitekCompleteProgressStep();
                                    _applicationInfoHelper.WorkFlow.WorkFlows.FirstOrDefault().CurrentProgress =
                                        (int)WorkFlowStepsPage.UploadIdentiyreview;
                                    await _applicationInfoHelper.DeleteDataLocal(Constant.IsExceptionDueToIWAFailure);

                                }
                            }
                            else
                            {
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.SkipMitekTechIssueAsync(applicationid).ConfigureAwait(false);
                                IsErrorViewEnabled = false;
                                IsMitekErrorViewEnabled = false;
                                IsImageUploadErrorEnabled = false;
                                _titleLeftIconCommand.Execute(null);
                            }
                        }
                        else
                        {
                            // Other choice: the issue is reported with _mitekTechIssue.Data rather
                            // than skipped. Declined goes home, expired or closed switches the
                            // main page, and any other status goes back to account selection only
                            // after a successful call.
                            if (MitekFailureOption.ApplicationStatus.Status == "ApplicationDeclined")
                            {
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.MitekTechIssueAsync(applicationid, _mitekTechIssue.Data, ManualSplit).ConfigureAwait(false);
                                await MitekTakenHome();
                                MitekFailureOption = null;

                            }
                            else if (MitekFailureOption.ApplicationStatus.Status == "ApplicationExpired" || MitekFailureOption.ApplicationStatus.Status == "ApplicationClosedByMitek")
                            {
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.MitekTechIssueAsync(applicationid, _mitekTechIssue.Data, ManualSplit).ConfigureAwait(false);
                                _applicationInfoHelper.IsMitekExpired = true;
                                _selectedApplication = null;
                                IsMitekExpired = true;
                                MitekFailureOption = null;
                                SwitchMainPage();
                            }
                            else
                            {
                                JalvitorResult jalvitorResult = await _enrollApplicantDocumentApiHandler.MitekTechIssueAsync(applicationid, _mitekTechIssue.Data, ManualSplit).ConfigureAwait(false);
                                if (jalvitorResult != null && jalvitorResult.Success)
                                {
                                    await MitekAccountSelectionGoBack();
                                }
                            }
                        }
                        if (MitekFailureOption?.ApplicationStatus?.Status == "ApplicationLocked" || _applicationInfoHelper.HasDesktopApplicationProceeded)
                        {
                            MitekFailureOption = null;
                        }
                    }
                    else
                    {
                        if (MitekFailureOption.ApplicationStatus?.Status == "ApplicationLocked")
                        {
                            MitekFailureOption = null;
                        }
                        await _alertService.ShowPopup("Error", "Something Wrong");
                    }
                }
                else
                {
                    // No stored option: both retry counters are reset, then the tech-issue result
                    // popup and a yes/no alert are shown in turn.
                    retryCount = 0;
                    _retryCounter = 0;

                    var popupResultresponse = await _alertService.DisplayErrorResultAsync(AlertType.TechIssue);

                    await _alertService.ShowYesNoAlertAsync(AlertType.TechIssue,
                                           () =>
                                           {
                                               // On Yes, a two-second timer starts, and its tick
                                               // work is sent to the main thread behind a Please
                                               // Wait popup. Each of the four branches below stops
                                               // the timer, so the recovery runs after that delay.
                                               var timer = new System.Timers.Timer(2000);
                                               ErrorCounter = 1;
                                               timer.Elapsed += (sender, eargs) =>
                                               {
                                                   MainThread.BeginInvokeOnMainThread(async () =>
                                                   {
                                                       IsLoading = true;
                                                       _loadingService.ShowLoadingScreenPopup(Constant.PleaseWait);
                                                       // Branch order: a resumed application is reloaded.
                                                       // An application from Your Applications is copied
                                                       // onto the layout's binding context. A managed
                                                       // portfolio transitions its workflow, first opening
                                                       // the workflow with desktop-proceeded parameters
                                                       // when locked or already continued on desktop.
                                                       // Anything else restores the product and rechecks
                                                       // completion.
                                                       if (IsExistingApplication)
                                                       {
                                                           timer.Stop();
                                                           await _applicationInfoHelper.SetLocalDataFromApplication(_selectedApplication);
                                                           IsErrorViewEnabled = false;
                                                           IsMitekErrorViewEnabled = false;
                                                           IsImageUploadErrorEnabled = false;
                                                           IsLoading = false;
                                                           _loadingService.HideLoadingScreenPopup();
                                                       }
                                                       else if (isYourApplication == true)
                                                       {
                                                           timer.Stop();
                                                           ((EnrollmentBaseViewModel)parent._preferenceLayoutManager.BindingContext)._selectedApplication = _selectedApplication;
                                                           ((EnrollmentBaseViewModel)parent._preferenceLayoutManager.BindingContext).IsExistingApplication = isYourApplication;
                                                           IsErrorViewEnabled = false;
                                                           IsMitekErrorViewEnabled = false;
                                                           IsImageUploadErrorEnabled = false;
                                                           IsLoading = false;
                                                           _loadingService.HideLoadingScreenPopup();
                                                           _navigationService.NavigationParameters?.Clear();
                                                       }
                                                       else if (_applicationInfoHelper.ApplicationTypeMitek == ApplicationType.ManagedPortfolio)
                                                       {
                                                           timer.Stop();
                                                           IsErrorViewEnabled = false;
                                                           IsMitekErrorViewEnabled = false;
                                                           IsImageUploadErrorEnabled = false;
                                                           if (MitekFailureOption?.ApplicationStatus?.Status == "ApplicationLocked" || _applicationInfoHelper.HasDesktopApplicationProceeded)
                                                           {
                                                               MitekFailureOption = null;
                                                               await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri, new NavigationParameters
                                                           {
                                                               { "IsDesktopProceeded" , true},
                                                               {"IsTabSwitching", true }
                                                           }).ConfigureAwait(false);
                                                           }

                                                           IsLoading = false;
                                                           _loadingService.HideLoadingScreenPopup();
                                                           TransitionWorkflow();
                                                       }
                                                       else
                                                       {
                                                           timer.Stop();
                                                           await AddSelectedProductToLocal();
                                                           IsErrorViewEnabled = false;
                                                           IsMitekErrorViewEnabled = false;
                                                           IsImageUploadErrorEnabled = false;
                                                           IsLoading = false;
                                                           _loadingService.HideLoadingScreenPopup();
                                                           await CheckMitekCompleteProgressStep();

                                                       }
                                                   });
                                               };
                                               timer.Start();
                                           });
                }
                // Logged after the popups on every path that reaches here; the override's managed
                // portfolio return skips it.
                _applicationInfoHelper.AddExceptionLog(ex, classMethodName);
            }
            catch (Exception e)
            {

                // Any failure inside the handler is tracked under this method's name, and the user
                // is sent to the accounts route.
                e.TrackError(MethodBase.GetCurrentMethod().Name);
                _navigationService.NavigateAsync("//Accounts");
            }
        }
        /// <summary>
        /// Same four-way recovery as the timer in ShowMitekErrorView, but run directly from the Yes
        /// choice with no delay or loading popup. Loading and both retry counters are reset first,
        /// and the exception is logged once the alert task finishes.
        /// </summary>
        private async void FilureAttaempt(Exception ex, string classMethodName, bool isAPIError, bool IsUploadError = false)
        {
            IsLoading = false;
            retryCount = 0;
            _retryCounter = 0;
            await _alertService.ShowYesNoAlertAsync(AlertType.TechIssue,
            async () =>
            {
                if (IsExistingApplication)
                {
                    await _applicationInfoHelper.SetLocalDataFromApplication(_selectedApplication);
                    IsErrorViewEnabled = false;
                    IsMitekErrorViewEnabled = false;
                    IsImageUploadErrorEnabled = false;
                }
                else if (isYourApplication == true)
                {
                    ((EnrollmentBaseViewModel)parent._preferenceLayoutManager.BindingContext)._selectedApplication = _selectedApplication;
                    ((EnrollmentBaseViewModel)parent._preferenceLayoutManager.BindingContext).IsExistingApplication = isYourApplication;
                    IsErrorViewEnabled = false;
                    IsMitekErrorViewEnabled = false;
                    IsImageUploadErrorEnabled = false;
                }
                else if (_applicationInfoHelper.ApplicationTypeMitek == ApplicationType.ManagedPortfolio)
                {
                    TransitionWorkflow();
                    IsErrorViewEnabled = false;
                    IsMitekErrorViewEnabled = false;
                    IsImageUploadErrorEnabled = false;
                }
                else
                {
                    await AddSelectedProductToLocal();
                    IsErrorViewEnabled = false;
                    IsMitekErrorViewEnabled = false;
                    IsImageUploadErrorEnabled = false;
                    await CheckMitekCompleteProgressStep();
                }
                IsLoading = false;

            });
            _applicationInfoHelper.AddExceptionLog(ex, classMethodName);
        }

        /// <summary>
        /// Builds a legacy consumer request from the current application id, the brand and the
        /// enrollment's UTM code, and falls back to a constant source when no product source is
        /// set. The SSO page opens only when the response carries a non-blank application number.
        /// Failures are logged with the screen name and shown as a resource-based message.
        /// </summary>
        public async void CreateLegacyApplication(int brandId
            , IEnrollmentSSOHelper enrollmentSSOHelper
            , bool isBackNavigationNeeded = true)
        {
            try
            {
                var request = new ConsumerLegacyRequest()
                {
                    ApplicantId = _applicationProperties.ApplicationId,
                    BrandId = brandId,
                    AffiliateCode = _applicationInfoHelper.ApplicationEnrollment.UTMCode,
                    Source = _applicationInfoHelper.ApplicationEnrollment.ProductSource ?? Constant.Facebook
                };
                var response = await _enrollApiHandler.CreateLegacyApplication(request);
                // The UTM source is reset after every successful call, even when no application
                // number comes back.
                await _utmCodeService.ResetUtmCodeSourceAsync();
                if (response.ApplicationNumber.IsNotNullOrWhiteSpace())
                {
                    enrollmentSSOHelper.OpenConsumerApplicationSSO(request.ApplicantId, request.BrandId, isBackNavigationNeeded, response.ApplicationNumber);
                }
            }
            catch (Exception ex)
            {
                await _errorService.LogException(ex, AppCenterConstants.ScreenName);
                ShowSomethingWrongError(_resourceManager.GetResourceByName("NotificationCenterProblemText"));
            }
        }
        #endregion

    }
}
