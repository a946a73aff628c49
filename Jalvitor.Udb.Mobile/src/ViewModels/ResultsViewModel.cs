/*
 * Backs the enrollment results screen. It turns an application decision into the status texts,
 * product rows, error layouts and footers the view binds to, and then routes the user onward.
 * ApplyQueryAttributes reads the application JSON from the navigation query and requires the saved
 * bundling state. It relabels product rows by the winning decision condition, then, depending on
 * Security.AuthenticationNeededAsync, reloads data from the enrollment API or reads clearing and
 * bank-account data. GetApplication reloads an application by id, builds applicantInfo and runs
 * the boarding loop, while ContinueBundling and the command handlers move the saved bundle step
 * and navigate. The methods share ApplicationInformationResponse, applicantInfo, Params, the
 * DecisionStatus and DecisionReason fields, and local-storage keys such as
 * CurrentBundlingApplicationKey.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Identity.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Services;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.Account;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Views;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Enums;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared;
using DecisionResultEnum = Jalvitor.Udb.Mobile.Utilities.Enumerations.DecisionResultEnum;
using MarkdownEngine = Jalvitor.Udb.Mobile.Utilities.MarkdownEngine;
using Account = Jalvitor.Udb.Models.Enrollment.Account.Account;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.ViewModels
{    
    public sealed partial class ResultsViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Services

        /// <summary>
        /// The service fields are readonly, so they can only be set in the constructor, which
        /// copies the injected parameters into them. Fifteen of the same parameters are also handed
        /// to the EnrollmentBaseViewModel constructor, so this class and its base hold references
        /// to the same injected objects rather than separate instances.
        /// </summary>
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IErrorService _errorService;
        private readonly IJwtSecurityTokenHelper _jwtSecurityTokenHelper;        
        private readonly IPreferencesService _preferencesService;
        private readonly IUdbManagerService _udbManagerService;
        private readonly ISecurityService                _securityService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IUdbJalvitorClearingService _jalvitorClearingService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IPhoneDialerService _phoneDialerService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IEnrollmentInfoHelper _applicationInfoHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly ICacheService _cacheService;
        private readonly IRefreshVerticalAccountsService _refreshVerticalAccounts;
        #endregion                        
        #region Variables
        /// <summary>
        /// Bound list of product rows. ApplyQueryAttributes and GetApplication replace the whole
        /// collection from _productArrayHelper.GetCaseListFromAplication, and the decision loops
        /// then write into rows by numeric index, such as ProductsModelList[order] or the fixed
        /// rows 2 and 3, so the row order has to line up with the application's product order.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.ProductsModel> ProductsModelList
        {
            get => _productsModelList;
            set => SetValue(ref _productsModelList, value);
        }
        
private int ErrorCounter = 0;
private string? LastErrorMethodName;
#endregion

        #region Boolean Variables
        /// <summary>
        /// Set in the catch blocks of GetApplication and OnDirectCommand from a comparison with
        /// ErrorMethod.LoadData, and read by ApplyQueryAttributes, where a true value keeps
        /// Boarding false so that a retried pass does not start boarding again.
        /// </summary>
        private bool isTryAgainOnProcess;
        /// <summary>
        /// Names the operation a retry belongs to. OnAccountCommand is the first member, so it is
        /// the value of default(ErrorMethod) and of new ErrorMethod(), which is how the handlers
        /// below create their local errorMethod.
        /// </summary>
        public enum ErrorMethod
{
    OnAccountCommand,
    LoadData
}
        #endregion

        #region Boolean Variables
        private bool _isLoading;
        /// <summary>
        /// Decision status as an enum. ApplyQueryAttributes sets it from the response decision,
        /// GetApplication sets it on each boarding pass, and ReviewPendingStatus,
        /// DeclineApplication and ContinueBundling branch on it, for example PENDING selecting the
        /// pending texts in ReviewPendingStatus.
        /// </summary>
        private DecisionStatusEnum DecisionStatus;
        /// <summary>
        /// Decline or pending reason as an enum. It is filled from decision reason codes, from the
        /// applicant person or from _resultsHelper, and is overwritten with PICKS for a clearing
        /// security freeze. DeclineApplication tests it for POBOX_FAIL, and ContinueBundling and
        /// GetApplication test it for list, Qualifile and ChexSystems reasons.
        /// </summary>
        private DecisionReasonEnum DecisionReason;


/// <summary>
/// Product orders of the loaded application, built by GetApplication through OnSuccessWith over the
/// response products. ApplyQueryAttributes reads Products[0] and Products[1] for the icon row
/// height, so those indexers need two entries once they are reached, and ResendConfirmationEmail
/// scans the list for a MoneyPlus entry.
/// </summary>
List<ProductOrder> Products;
public ErrorMethod errorMethod;

/// <summary>
/// Boarding state read by the self-clearing loop in GetApplication. It is computed from Params,
/// IsSkipworkflow and the account status before the loop starts, and it is only changed inside the
/// loop, either to COMPLETED or to the status recomputed from the response.
/// </summary>
BoardingEnum BoardingStatusEnum;
/// <summary>
/// Rebuilt on every boarding pass from the response decision's reason message, status, condition
/// and reason code, with null as the last argument. Its Success, Pending and Fail flags, together
/// with the boarding state, decide which DecisionStatusEnum the pass assigns.
/// </summary>
DecisionStatusModel DecisionStatusModel;
        #endregion

        #region String Variables
        private string _applicationStatusTitle;
        private string _applicationStatus;
        private string _applicationStatusForInvestBundle;
        private string _chexSystemsAddress;
        private string _chexSystemsNote;
        private bool _isMailDescVisible;

        private string _resultsIconName;
        private string _resultTitle;
        private string _email;
        private bool _confirmationNumberVisible;
        private string _resultDetail;        
        private string _buttonLabel;
        private bool _separatorVisible;
        private string _confirmationNumber;
        private string _confirmationNumber2;
        private ApplicationStatusEnum _applicationStatusEnum;
        private string _selfDirectedLabelText;

        private const int INDIVIDUAL_ACCOUNT = 1;
        private const int JOINT_ACCOUNT = 2;
        #endregion

        #region Other
        private bool _documentVisibility;
        private bool submitButtonView;
        /// <summary>
        /// Starts as an empty collection so GetRequestedDocumentList can append with AddRange on
        /// the first load without creating it first. OnDocumentUploadCommandAsync reads this same
        /// instance as its list of pending documents.
        /// </summary>
        private ObservableCollection<ApplicantDocument> documentItemList = new ObservableCollection<ApplicantDocument>();
        private ObservableCollection<ApplicantDocument> reviewDocumentList;
        private SDTOptions _selectedWorkFlow;
        private MPOptions _MP_selectedWorkFlow;
        private TimeRangeFilters _timeRangeFilters;
        #endregion

        private string _routingNumber;
        private bool _isRoutingNumber;
        private bool _IsErrorViewEnabled;
        
        private bool _HasTitleLabel;
        private bool _HasRightIcon;
        private bool _HasLeftIcon;        
        private NavigationBarType _NavigationBarType;
        private bool _showDepositFooterView;
        private bool _showInvestFooterView;
        private bool _showBundleFooterView;
        private bool _isDeclinedQualifileCondition;
        private bool _isSecurityFreezeChexsystemsCondition;
        private bool _isSecurityFreezeThirdPartyCondition;
        private string _secondaryButtonText;
        private string _secondaryLabelText;
        private bool _isMutipleAccounts;
        private bool _isAccountNumberAvaiable;
        private int _frameHeight;
        private string _chexSystemsSecurityFreezeBody1;
        private string _chexSystemsSecurityFreezeBody2;
        private string _chexSystemsSecurityFreezeBody3;
        private string _chexSystemsSecurityFreezeBody4;
        private string _chexSystemsSecurityFreezeBody5;
        private string _thirdPartySecurityFreezeBody1;
        private string _thirdPartySecurityFreezeBody2;
        private string _thirdPartySecurityFreezeBody3;
        /// <summary>
        /// Height of the icon row in the product card. ApplyQueryAttributes sets 64 or 79 depending
        /// on condition and products, and GetApplication sets 0 when it fills the status from an
        /// AllApplicationsResponse summary instead of the product rows.
        /// </summary>
        private int _iconRowHeight;

        private string _productNameForInvestBundle;
        private bool _isBundleApplication;
        private bool _isBundleApplication2DetailsAvailable;

        #region New API and Prefil
        private ObservableCollection<ProductsModel> _productsModelList;
        /// <summary>
        /// There is no initializer here, so ApplicationResultList has to be assigned before
        /// SetApplicationStatus adds a result row to this field; the property setter and that
        /// method share the same backing field.
        /// </summary>
        private ObservableCollection<ApplicationResult> applicationResultList;
        /// <summary>
        /// Details of the second bundle application. ContinueBundling saves this object under
        /// BundleApplication2DetailsKey when IsBundleApplication2DetailsAvailable is true, right
        /// before it opens the navigator with the current application status.
        /// </summary>
        private BundleApplication BundleApplication2Details;
        #endregion

        private string _primaryButtonText;
        #region Bundle or Crosssell Error Layout
        private string _errorPageTitle;
        private string _errorPageButtonText;
        private string _errorPageContent;
        private bool _isBundleErrorLayoutVisible;
        #endregion
        private string _crossSellPath;
        private bool _isCrossSellApplication;
        private bool _isSuccessWithoutAcNo;
        private bool _isCloseButtonVisible;

        /// <summary>
        /// Only stores dependencies: the body assigns fields and loads no data. The command
        /// properties stay null until InitializeCommands runs, and the screen's content arrives
        /// later through ApplyQueryAttributes and the DataLoad call queued by OnAppearing.
        /// </summary>
        public ResultsViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILocalStorageKeyHandler localStorageKeyHandler, IInvestApiHandler investApiHandler, IUdbJalvitorClearingService jalvitorClearingService, IRefreshTokenHelper refreshTokenHelper, IDeviceInformationService deviceInformationService, IXamarinEssentialsService xamarinEssentialsService, IPhoneDialerService phoneDialerService, IAccountApiHandler accountApiHandler, IEnrollmentInfoHelper applicationInfoHelper, ILayoutManager layoutManager, ICacheService cacheService, IRefreshVerticalAccountsService refreshVerticalAccounts)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _dialogService = dialogService;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _udbManagerService = udbManagerService;
            _securityService = securityService;
            _investApiHandler = investApiHandler;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _jalvitorClearingService = jalvitorClearingService;
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _deviceInformationService = deviceInformationService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _phoneDialerService = phoneDialerService;
            _accountApiHandler = accountApiHandler;
            _applicationInfoHelper = applicationInfoHelper;
            _layoutManager = layoutManager;
            _cacheService = cacheService;
            _refreshVerticalAccounts = refreshVerticalAccounts;
        }

        #region Getter/Setter
        /// <summary>
        /// The command properties are null until InitializeCommands assigns them. The last three
        /// are initialized to null explicitly, which is the same default value the first six
        /// already get.
        /// </summary>
        public ICommand CloseCommand { set; get; }
        public ICommand AccountCommand { set; get; }
        public ICommand DocumentUploadCommand { set; get; }
        public ICommand TryAgainCommand { set; get; }
        public ICommand ChexSystemsTapCommand { set; get; }
        public ICommand ChexSystemsPhoneNumberTapCommand { set; get; }
        public ICommand ContinueBundleSetUpCommand { set; get; } = null;
        public ICommand ExitToAppCommand { set; get; } = null;
        public ICommand DirectCommand { set; get; } = null;

        /// <summary>
        /// Set back to false by the finally block of ApplyQueryAttributes and by the upload, exit,
        /// continue and resend paths. ResendConfirmationEmail is the method here that sets it to
        /// true before it starts its request.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetValue(ref _isLoading, value);
        }

        /// <summary>
        /// Write-only, like several other bound properties in this class: code here only assigns
        /// it, and the value is stored in its backing field through SetValue together with the
        /// readable properties.
        /// </summary>
        public bool IsSuccessWithoutAcNo { set => SetValue(ref _isSuccessWithoutAcNo, value); }
        public string ResultDetail
        {
            get => _resultDetail;
            set => SetValue(ref _resultDetail, value);
        }

        public string ApplicationStatusTitle
        {
            get => _applicationStatusTitle;
            set => SetValue(ref _applicationStatusTitle, value);
        }

        public string ButtonLabel
        {
            get => _buttonLabel;
            set => SetValue(ref _buttonLabel, value);
        }

        public string ApplicationStatus
        {
            get => _applicationStatus;
            set => SetValue(ref _applicationStatus, value);
        }

        public string ApplicationStatusForInvestBundle
        {
            get => _applicationStatusForInvestBundle;
            set => SetValue(ref _applicationStatusForInvestBundle, value);
        }

        public string ConfirmationNumber
        {
            get => _confirmationNumber;
            set => SetValue(ref _confirmationNumber, value);
        }

        public string ConfirmationNumber2
        {
            get => _confirmationNumber2;
            set => SetValue(ref _confirmationNumber2, value);
        }
        public string ChexSystemsAddress
        {
            get => _chexSystemsAddress;
            set => SetValue(ref _chexSystemsAddress, value);
        }

        public string ChexSystemsNote
        {
            get => _chexSystemsNote;
            set => SetValue(ref _chexSystemsNote, value);
        }

        public string Email
        {
            get => _email;
            set => SetValue(ref _email, value);
        }

        /// <summary>
        /// ApplyQueryAttributes copies this color into StatusBackGroundColorForInvestBundle when
        /// that one still has the default color, so that on a return from InvestView the Invest
        /// bundle card starts with the same color as the main status card.
        /// </summary>
        public Color StatusBackGroundColor
        {
            get => _statusBackGroundColor;
            set => SetValue(ref _statusBackGroundColor, value);
        }

        public Color StatusBackGroundColorForInvestBundle
        {
            get => _statusBackGroundColorForInvestBundle;
            set => SetValue(ref _statusBackGroundColorForInvestBundle, value);
        }

        public bool IsMailDescVisible
        {
            set => SetValue(ref _isMailDescVisible, value);
        }

        public bool ConfirmationNumberVisible
        {
            get => _confirmationNumberVisible;
            set => SetValue(ref _confirmationNumberVisible, value);
        }
        public string ResultTitle
        {
            get => _resultTitle;
            set => SetValue(ref _resultTitle, value);
        }

        public string ResultsIconName
        {
            set => SetValue(ref _resultsIconName, value);
        }

        public bool SeparatorVisible
        {
            set => SetValue(ref _separatorVisible, value);
        }


        public string SelfDirectedLabelText
        {
            get => _selfDirectedLabelText;
            set => SetValue(ref _selfDirectedLabelText, value);
        }


        /// <summary>
        /// GetRequestedDocumentList sets this to true as soon as any requested document exists,
        /// even when its single-product filter ends up adding no document to DocumentItemList.
        /// </summary>
        public bool DocumentListVisibility
        {
            get => _documentVisibility;
            set => SetValue(ref _documentVisibility, value);
        }

        public ObservableCollection<ApplicantDocument> DocumentItemList
        {
            get => documentItemList;
            set => SetValue(ref documentItemList, value);
        }

        public ObservableCollection<ApplicantDocument> ReviewDocumentList
        {
            get => reviewDocumentList;
            set => SetValue(ref reviewDocumentList, value);
        }

        public bool SubmitButtonView
        {
            set => SetValue(ref submitButtonView, value);
        }
        public TimeRangeFilters TimeRangeFilters
        {
            get => _timeRangeFilters;
            set => SetValue(ref _timeRangeFilters, value);
        }

        /// <summary>
        /// The three footer flags are chosen by SetFooterView from the CD document condition, the
        /// primary result, the previous route, the freeze flags and the number of distinct products
        /// in the application.
        /// </summary>
        public bool ShowDepositFooterView { get => _showDepositFooterView; set => SetValue(ref _showDepositFooterView, value); }

        public bool ShowInvestFooterView { set => SetValue(ref _showInvestFooterView, value); }
        public bool ShowBundleFooterView { get => _showBundleFooterView; set => SetValue(ref _showBundleFooterView, value); }

        /// <summary>
        /// Set by DeclineApplication from the decision condition and cleared by ResetScreen, so a
        /// new result does not inherit the previous decline layout.
        /// </summary>
        public bool IsDeclinedQualifileCondition { get => _isDeclinedQualifileCondition; set => SetValue(ref _isDeclinedQualifileCondition, value); }

        /// <summary>
        /// The freeze helpers set this flag and IsSecurityFreezeThirdPartyCondition as opposites
        /// from their isThirdParty argument, and ResetScreen clears both. SetFooterView and the
        /// MoneyPlus step skip in GetApplication read them.
        /// </summary>
        public bool IsSecurityFreezeChexsystemsCondition
        {
            get => _isSecurityFreezeChexsystemsCondition;
            set => SetValue(ref _isSecurityFreezeChexsystemsCondition, value);
        }

        public bool IsSecurityFreezeThirdPartyCondition
        {
            get => _isSecurityFreezeThirdPartyCondition;
            set => SetValue(ref _isSecurityFreezeThirdPartyCondition, value);
        }

        public string SecondaryButtonText
        {
            get => _secondaryButtonText;
            set => SetValue(ref _secondaryButtonText, value);
        }

        public string SecondaryLabelText
        {
            get => _secondaryLabelText;
            set => SetValue(ref _secondaryLabelText, value);
        }

        /// <summary>
        /// Set by PerticularSecurityFreeze: false when exactly one account matches and a
        /// confirmation code is shown, true when several accounts match and a selector is filled
        /// instead.
        /// </summary>
        public bool IsMutipleAccounts
        {
            set => SetValue(ref _isMutipleAccounts, value);
        }

        public bool IsAccountNumberAvaiable
        {
            set => SetValue(ref _isAccountNumberAvaiable, value);
        }

        public bool IsCloseButtonVisible { set => SetValue(ref _isCloseButtonVisible, value); }

        public int FrameHeight
        {
            set => SetValue(ref _frameHeight, value);
        }

        public string ChexSystemsSecurityFreezeBody1
        {
            get => _chexSystemsSecurityFreezeBody1;
            set => SetValue(ref _chexSystemsSecurityFreezeBody1, value);
        }

        public string ChexSystemsSecurityFreezeBody2
        {
            get => _chexSystemsSecurityFreezeBody2;
            set => SetValue(ref _chexSystemsSecurityFreezeBody2, value);
        }

        public string ChexSystemsSecurityFreezeBody3
        {
            get => _chexSystemsSecurityFreezeBody3;
            set => SetValue(ref _chexSystemsSecurityFreezeBody3, value);
        }

        public string ChexSystemsSecurityFreezeBody4
        {
            get => _chexSystemsSecurityFreezeBody4;
            set => SetValue(ref _chexSystemsSecurityFreezeBody4, value);
        }

        public string ChexSystemsSecurityFreezeBody5
        {
            get => _chexSystemsSecurityFreezeBody5;
            set => SetValue(ref _chexSystemsSecurityFreezeBody5, value);
        }

        public string ThirdPartySecurityFreezeBody1
        {
            get => _thirdPartySecurityFreezeBody1;
            set => SetValue(ref _thirdPartySecurityFreezeBody1, value);
        }

        public string ThirdPartySecurityFreezeBody2
        {
            get => _thirdPartySecurityFreezeBody2;
            set => SetValue(ref _thirdPartySecurityFreezeBody2, value);
        }

        public string ThirdPartySecurityFreezeBody3
        {
            get => _thirdPartySecurityFreezeBody3;
            set => SetValue(ref _thirdPartySecurityFreezeBody3, value);
        }

        /// <summary>
        /// Evaluated on every read from ApplicationInformationResponse.Accounts, so it follows the
        /// latest response: two or more accounts give true, one account gives false.
        /// </summary>
        public bool IsMultipleAccounts => ApplicationInformationResponse.Accounts.Count > 1;

        public string ProductsNameAndVestingType
        {
            get;
        }


        public ObservableCollection<ApplicationResult> ApplicationResultList
        {
            get => applicationResultList;
            set => SetValue(ref applicationResultList, value);
        }
        public int IconRowHeight
        {
            set => SetValue(ref _iconRowHeight, value);
        }

        public string ProductNameForInvestBundle
        {
            get => _productNameForInvestBundle;
            set => SetValue(ref _productNameForInvestBundle, value);
        }        

        public bool IsBundleApplication
        {
            get => _isBundleApplication;
            set => SetValue(ref _isBundleApplication, value);
        }        

        public string ErrorPageTitle
        {
            get => _errorPageTitle;
            set => SetValue(ref _errorPageTitle, value);
        }

        public string ErrorPageButtonText
        {
            get => _errorPageButtonText;
            set => SetValue(ref _errorPageButtonText, value);
        }

        public string ErrorPageContent
        {
            get => _errorPageContent;
            set => SetValue(ref _errorPageContent, value);
        }

        public bool IsBundleErrorLayoutVisible
        {
            get => _isBundleErrorLayoutVisible;
            set => SetValue(ref _isBundleErrorLayoutVisible, value);
        }

        public bool IsBundleApplication2DetailsAvailable { 
            get => _isBundleApplication2DetailsAvailable;
            set => SetValue(ref _isBundleApplication2DetailsAvailable, value); 
        }

        public bool IsCrossSellApplication
        {
            get => _isCrossSellApplication;
            set => SetValue(ref _isCrossSellApplication, value);
        }
        #endregion
        
        /// <summary>
        /// Each command is taken from _commandManager under a key, passing along a new Command that
        /// wraps the handler. The first six keys come from EnrollCommandType values and the last
        /// three from StringConstants. AccountCommand and DirectCommand both wrap OnDirectCommand,
        /// so both lead to the dashboard.
        /// </summary>
        public override void InitializeCommands()
        {
            CloseCommand = _commandManager.GetCommand(EnrollCommandType.Close.Value, new Command(OnCloseCommand));

            AccountCommand = _commandManager.GetCommand(EnrollCommandType.AccountCommand.Value, new Command(OnDirectCommand));

            DocumentUploadCommand = _commandManager.GetCommand(EnrollCommandType.DocumentUpload.Value, new Command(OnDocumentUploadCommandAsync));

            TryAgainCommand = _commandManager.GetCommand(EnrollCommandType.TryAgain.Value, new Command(TryAgain));

            ChexSystemsTapCommand = _commandManager.GetCommand(EnrollCommandType.ChexTap.Value, new Command(OnChexSystemsTap));

            ChexSystemsPhoneNumberTapCommand = _commandManager.GetCommand(EnrollCommandType.ChexPhoneNumTap.Value, new Command(OnChexSystemsPhoneNumberTap));

            ContinueBundleSetUpCommand = _commandManager.GetCommand(StringConstants.CONTINUE_BUNDLE_SETUP_COMMAND, new Command(OnContinueBundleSetUpCommandAsync));

            ExitToAppCommand = _commandManager.GetCommand(StringConstants.EXIT_TO_APP_COMMAND, new Command(OnExitToApp));

            DirectCommand = _commandManager.GetCommand(StringConstants.BACK_TO_DASHBOARD_COMMAND, new Command(OnDirectCommand));
        }

        /// <summary>
        /// Hands DataLoad to the main thread through an async lambda. OnAppearing does not await
        /// it, so the page may appear before the data has finished loading.
        /// </summary>
        public override void OnAppearing()
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await DataLoad();
            });
            
        }

        

        /// <summary>
        /// Entry point for navigation into the results page. A back click with a dashboard path is
        /// handled first and may return. Otherwise the application JSON is parsed, the saved bundle
        /// is required, rows, labels and documents are rebuilt, and one of the two data branches
        /// runs before the list and condition passes. Every exception ends in the catch at the
        /// bottom, which hands it to _errorService.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // The presence of the back-click key selects this branch, whatever its value;
                // visits without the key reset the application step in the else branch instead.
                if (query.ContainsKey(StringConstants.QUERY_IS_BACK_CLICKED))
                {
                    // TryGetValue leaves the path null when the key is absent, and the emptiness
                    // check then skips the whole dashboard mapping, so a back click without a path
                    // continues with the application JSON.
                    query.TryGetValue(StringConstants.QUERY_DASHBOARD_SDT_PATH, out string DashboardSDTPath);
                    if (!Utilities.Utility.IsNullOrEmpty(DashboardSDTPath))
                    {
                        // The path goes through AppendForwardSlash before DashboardSDT.GetType
                        // maps it to a view type, and the switch compares that type with typeof
                        // patterns; an unmatched type falls to the default case and the checks
                        // below.
                        switch (DashboardSDT.GetType(DashboardSDTPath.AppendForwardSlash()))
                        { 
                            // Returning from these three self-directed views simply pops the page
                            // and skips the rest of the method.
                            case Type type when type == typeof(SelfDirectedStartView):
                            case Type type2 when type2 == typeof(SelfDirectedTransferFundView):
                            case Type type3 when type3 == typeof(DirectedISAView):
                                _navigationService.GoBack();
                                return;                            
                            // Coming back from TFAView leads forward to the congratulations view
                            // instead of going back.
                            case Type type9 when type9 == typeof(TFAView):                                
                                await _navigationService.NavigateTo<SelfDirectedCongratulationsView>();
                                return;
                            // For MPView the MP mode decides: the end-of-SDT status opens the
                            // paperwork view, and any other mode pops the page. Both cases return.
                            case Type type4 when type4 == typeof(MPView):
                                if (MPMode == MP_SessionModel.EndSDTStatus) await _navigationService.NavigateTo<MPPaperWorkView>();
                                else _navigationService.GoBack();
                                return;
                            default:
                                break;
                        }

                        // Paperwork and rejection views get the same MP-mode choice, but this
                        // block has no return, so the method continues to the InvestView check and
                        // then to the application JSON below.
                        if(DashboardSDT.GetType(DashboardSDTPath.AppendForwardSlash()) == typeof(MPPaperWorkView) || DashboardSDT.GetType(DashboardSDTPath.AppendForwardSlash()) == typeof(MPDocumentRejectionView))
                        {   
                            if (MPMode == MP_SessionModel.EndSDTStatus) await _navigationService.NavigateTo<MPPaperWorkView>();
                            else  _navigationService.GoBack();
                        }
                        // Coming back from InvestView keeps the current result: unset
                        // Invest-bundle status fields inherit the main status and color,
                        // statusBackgroundMode is turned on, InitializeData runs again and the
                        // back stack is trimmed before returning.
                        if (DashboardSDT.GetType(DashboardSDTPath.AppendForwardSlash()) == typeof(InvestView))
                        {
                            if (StatusBackGroundColorForInvestBundle.IsDefault)
                                StatusBackGroundColorForInvestBundle = StatusBackGroundColor;

                            if (string.IsNullOrEmpty(ApplicationStatusForInvestBundle))
                                ApplicationStatusForInvestBundle = ApplicationStatus;

                            statusBackgroundMode = true;
                            InitializeData();
                            _navigationService.RemoveBackStackAfterRoot();                            
                            return;
                        }
                    }
                }
                else
                {
                    // A fresh arrival, not a back click, resets the application step before the
                    // new result is processed.
                    CleanUpService.SetApplicationStepToDefault();
                }
                query.TryGetValue(KnownKeys.ApplicationInformationKey, out string applicationInfoString);

                // Without application JSON there is nothing to show, so the method returns; the
                // finally block still clears IsLoading.
                if (string.IsNullOrWhiteSpace(applicationInfoString))
                {
                    return;
                }

                // JsonConvert returns null for a JSON null literal, which the check below handles;
                // malformed JSON throws instead and reaches the catch at the end of the method.
                var srcApplicationInformationResponse = JsonConvert.DeserializeObject<ApplicationInformation>(applicationInfoString);

                if (srcApplicationInformationResponse == null)
                {
                    return;
                }

                // The response is assigned before the helpers run, because the account filter, the
                // Invest label and the later decision steps all read
                // ApplicationInformationResponse.
                ApplicationInformationResponse = srcApplicationInformationResponse;
                
                SetSecurityFreezeHeights();

                // The document list is filled before the bundle check, so it is populated even
                // when the missing-bundle popup ends the method a few lines below.
                GetRequestedDocumentList();

                // The saved bundle is read once here; it is required to continue and is reused
                // when the local application record is built further down.
                var currentBundlingApplication = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);

                if (currentBundlingApplication == null)
                {
                    // The popup's navigation source follows the current flow: new-account visits
                    // get the new-account router, all others the new-application router.
                    var navigationSource = NavigationSource.IsNewAccount ? NavigationSource.NewAccountRouter : NavigationSource.NewApplicationRouter;

                    // With no saved bundling state the screen has nothing to resume, so the flow
                    // stops here behind a closing error popup instead of rendering a partial
                    // result.
                    PopUpServices.OnBundlingError(StringConstants.CURRENT_BUNDLE_APPLICATION_ERROR_MESSAGE,
                    StringConstants.CURRENT_BUNDLE_APPLICATION_ERROR_TITLE
                    , true, null, StringConstants.CODE_ERROR_APPLICATION_RUNNING_CLOSED, null,true,navigationSource);

                    return;
                }

                // The product type comes from the raw query JSON, not from the deserialized
                // object, so both must describe the same application.
                var productType = applicationInfoString.ToJson().GetProduct();

                // Only the first entry of the ';'-separated condition list counts as the winning
                // condition. For "A; B" this yields "A"; an empty condition yields an empty
                // string.
                var winningCondition = applicantInfo.Application.Decision.Condition.Split(';').FirstOrDefault()?.Trim();

                // Boarding is only set when both the id and HR url parameters are present and no
                // retry is running, so a Try Again pass never re-enters boarding.
                Boarding = Params.ContainsKey(CommonNavigationParams.IdParameter) && Params.ContainsKey(CommonParameterNames.HRUrl) && !isTryAgainOnProcess;

                #region Accounts

                // Example: for AccountId "A2" and the accounts A1, A2 and a null entry, the list
                // becomes [A2]; null entries are skipped before their ID is compared.
                Accounts = applicantInfo.Application.Accounts.Where(account => account != null && account.ID.Equals(ApplicationInformationResponse.AccountId)).ToList();

                #endregion

                // Invest applications clear the winning condition, so none of the condition-based
                // relabelling below applies to them.
                if (productType == ProductType.JalvitorInvest)
                {
                    winningCondition = "";
                    // Invest results show the response account number as the label text.
                    SelfDirectedLabelText = ApplicationInformationResponse.Account.Number;
                }

                // The row list is rebuilt from applicantInfo on every call and replaces the
                // earlier collection, so the relabelling below always starts from fresh rows.
                ProductsModelList = _productArrayHelper.GetCaseListFromAplication(applicantInfo);

                // When a security freeze or external exception wins, every product row is
                // relabelled as not fully received, whatever its own status was.
                if (ProductsModelList != null &&
                    (winningCondition == StringConstants.CHEX_SYSTEMS_EXTERNAL_EXCEPTION
                    || winningCondition == StringConstants.ACCOUNT_WITH_SECURITY_FREEZE
                    || winningCondition == StringConstants.APPLICANT_WITH_SECURITY_FREEZE))
                {
                    foreach (var productsModel in ProductsModelList)
                    {
                        productsModel.PrimaryText = StringConstants.NOT_ALL_APPLICATIONS_RECEIVED;
                    }
                    // For these two conditions a row showing applicant two as not received is
                    // rewritten to show applicant one as received.
                    if (winningCondition == StringConstants.CHEX_SYSTEMS_EXTERNAL_EXCEPTION || winningCondition == StringConstants.ACCOUNT_WITH_SECURITY_FREEZE)
                    {
                        ProductsModelList.ForEach(account =>
                        {
                            if (account.SecondaryInfoA == StringConstants.APPLICANT_TWO && account.SecondaryInfoB == StringConstants.NOT_RECEIVED)
                            {
                                account.SecondaryInfoA = StringConstants.APPLICANT_ONE;
                                account.SecondaryInfoB = StringConstants.RECEIVED;
                            }
                        });
                    }
                }
                // Row height is 64 for freeze conditions and single-product results, and 79 when a
                // second product line must fit under the icon.
                if (_securityFreezeConditions.Contains(winningCondition))
                {
                    IconRowHeight = 64;
                }
                else if (_haveCheckDeposit.Contains(winningCondition) &&
                         isBundlingApplication &&
                         applicantInfo.Application.Products[0] == Products[1])
                {
                    // Products[1] is only read when the condition is a check-deposit one and the
                    // application is bundled, because && stops at the first false operand;
                    // Products must then hold at least two entries.
                    IconRowHeight = 79;
                }
                else if (ProductsModelList.Count > 1 && applicantInfo.Application.Products.FirstOrDefault() != Products[0])
                {
                    IconRowHeight = 79;
                }
                else
                {
                    IconRowHeight = 64;
                }

                // Called once here and again after the data branches and the list handling near
                // the end of the method.
                SetBundleOrCrossSellError();

                //To Update Error Page layout as per Winning Condition
                string accountIdentifier = string.Empty;
                // accountIdentifier stays empty unless the response has an account with a
                // non-blank type; the type is lowercased before it goes into the hard-fail text.
                if (ApplicationInformationResponse.Account != null && !string.IsNullOrWhiteSpace(ApplicationInformationResponse.Account.Type))
                {
                    accountIdentifier = ApplicationInformationResponse.Account.Type.ToLower();
                }

                // The switch uses the full condition string, not the winning condition, so a
                // multi-condition decision matches none of these cases.
                switch (applicantInfo.Application.Decision.Condition)
                {
                    case StringConstants.QUALIFILE_SOFT_FAIL:
                        ErrorPageContent = Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME, productType.Name);
                        break;
                    case StringConstants.QUALIFILE_HARD_FAIL:                        
                        // The localized text is formatted twice: first with the product name, then
                        // with the lowercased account type and the application id.
                        ErrorPageContent = string.Format(Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME, productType.Name), accountIdentifier, applicantInfo.Application.ID);
                        break;
                    // Business bank accounts use a fixed string constant as content instead of a
                    // localized text.
                    case StringConstants.BUSINESS_BANK_ACCOUNT:
                        ErrorPageContent = StringConstants.BUSINESS_BANK_ACCOUNT_ERROR_CONTENT;
                        break;
                    // Same-vesting conflicts reuse the soft-fail text with the product name.
                    case StringConstants.CANNOT_BE_SAME_VESTING:
                        ErrorPageContent = Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME, productType.Name);
                        break;
                    default:
                        break;
                }

                // The submit button is pluralized from the combined count of requested documents
                // on account products and on the application. For 1 + 1 = 2 it reads as plural.
                var accountDocument = applicantInfo.Application.Accounts.SelectMany(pro => pro.Products.SelectMany(doc => doc.Documents)).Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value)).ToList().Count;
                // Each count keeps only documents whose type value is in buttonToUpdate; account
                // documents are flattened across every account and every product of that account.
                var applicationDocument = applicantInfo.Application.Documents.Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value)).ToList().Count;

                // Zero requested documents also gives the singular label, since only a sum above
                // one selects the plural.
                ButtonLabel = (accountDocument + applicationDocument) > 1 ? StringConstants.SUBMIT_DOCUMENTS : StringConstants.SUBMIT_DOCUMENT;

                // Authenticated sessions reload the application and product data from the server.
                // Anonymous sessions take the clearing and bank-account path in the else branch.
                if (await Security.AuthenticationNeededAsync())
                {

                    #region Get Application Info
                    // The client application id is sent as a string, and a failure stops before
                    // the product information is requested.
                    var applicationInfoResponse = await _enrollApiHandler.GetApplications(applicantInfo.Application.ClientApplicationID.ToString());

                    if (!applicationInfoResponse.IsSuccess)
                    {
                        // A missing-product error is raised as an exception so the outer catch
                        // shows it. Any other failure is shown here and the method stops.
                        if (applicationInfoResponse.ErrorCode == ProductFlowServiceStatusCode.NO_PRODUCT_ERROR_CODE)
                        {
                            throw new Exception("We're sorry. We were unable to perform this task at this time.<br>" + ApplicationRestart);
                        }

                        // Other errors show the server's message and code and end the method
                        // without touching the product rows or the local record.
                        await _errorService.ShowError(applicationInfoResponse.ErrorMessage, applicationInfoResponse.ErrorCode);
                        return;
                    }

                    #endregion

                    #region Product Information

                    // Product information for the same client application id supplies the account
                    // flags, the clearing data and the product order used for the local record.
                    var response = await _enrollApiHandler.GetProductInformation(applicantInfo.Application.ClientApplicationID.ToString());

                    if (!response.IsSuccess)
                    {
                        await _errorService.ShowError(response.ErrorMessage, response.ErrorCode);
                        return;
                    }


                    var productInformation = response.ResponseData;

                    #endregion

                    #region Account Details

                    var querry = new Dictionary<string, string>();

                    // Params is replaced, not merged, so keys added earlier are dropped. It holds
                    // the existing account number only when an existing account is reused.
                    if (productInformation.Account.UseExistingAccount)
                    {
                        // The null-conditional chain yields null when ExistingAccountInfo is
                        // missing, and the key is still added with that null value.
                        querry.Add(CommonParameterNames.HasExistingAccount, productInformation.ExistingAccountInfo?.ExistingAccount.ExistingAccountNumber);
                    }

                    Params = querry;

                    #endregion

                    #region Local DataBase Record

                    // The local application record is only written for banking products; Invest,
                    // SelfDirected and MoneyPlus keep their own records.
                    if (productType != ProductType.JalvitorInvest &&
                        productType != ProductType.SelfDirected &&
                        productType != ProductType.MoneyPlus)
                    {
                        // AccountNumber takes the ID of the first filtered account, so the account
                        // filter near the top has to have matched at least one account here;
                        // IsBundleApplication is always true in this record.
                        var applicationInfo = new ApplicationInfo
                        {
                            Title = StringConstants.CONTINUE_SETUP,
                            IconSource = currentBundlingApplication.GetAvailableBankingApplicationIcon(),
                            ProductOrder = productInformation.ProductOrder.ToArray(),
                            IsBundleApplication = true,
                            AccountNumber = Accounts.FirstOrDefault().ID,
                            ApplicationID = applicantInfo.Application.ClientApplicationID,
                            JalvitorClearingAccountInfo = productInformation.JalvitorClearing,
                            Clearing = productInformation.Account.Clearing,
                            UseExisting = productInformation.Account.UseExistingAccount,
                            HadOFACIssues = currentBundlingApplication.HadOfacIssues(),
                            ChexSystem = productInformation.Account.ChexSystems,
                            ApplicationInfoResponse = await _enrollApiHandler.ParseJson(), applicantInfo = applicantInfo.Application.Applicant.FirstOrDefault(),
                            Context = ApplicationInfo.ApplyContext.Browser_Url
                        };                        

                        // The record is saved under ApplicationInfoKey, the same key
                        // GetApplication writes after its boarding loop.
                        await _localStorageManager.SaveObject(KnownKeys.ApplicationInfoKey, applicationInfo);
                    }

                    #endregion

                }
                else
                {
                    // The picks request asks for details with both month-end bounds set to 0.
                    var picksByMemberRequest = new PicksByMemberRequest { IncludeDetail = true, FromMonthEnd = 0, ToMonthEnd = 0 };

                    if (IsJalvitorInvest)
                    {
                        // Invest users add a "User" envelope to the picks request.
                        picksByMemberRequest.Envelopes = new List<string> { "User" };
                    }

                    // Both tasks start as completed null results, so the WhenAll below also works
                    // when the clearing calls are skipped.
                    Task<Jalvitor.Udb.Models.JalvitorClearing.InvestmentAccountsResponse?> userInvestmentAccountsTask = Task.FromResult<Jalvitor.Udb.Models.JalvitorClearing.InvestmentAccountsResponse>(null);
                    Task<Jalvitor.Udb.Models.JalvitorClearing.InvestmentAccountsResponse?> picksByMemberResponseTask = Task.FromResult<Jalvitor.Udb.Models.JalvitorClearing.InvestmentAccountsResponse>(null);

                    // The clearing services are only called for workflows other than NONE and
                    // CROSS_SELL. For those two the results stay null and the Invest rows below
                    // are left unchanged.
                    if (SelectedWorkFlow != SDTOptions.NONE && SelectedWorkFlow != SDTOptions.CROSS_SELL)
                    {
                        // Both clearing calls start here without await, so they run concurrently
                        // with each other and with the bank-accounts call below.
                        userInvestmentAccountsTask = _jalvitorClearingService.GetInvestmentBankingAccountInformation();
                        picksByMemberResponseTask = _jalvitorClearingService.PicksByMember("", picksByMemberRequest);
                    }

                    // The bank-accounts call is awaited before the WhenAll, so it runs while the
                    // two clearing requests are already in flight.
                    var bankAccountsResponse = await _enrollApiHandler.GetBankingApplicationAccounts();

                    // If either clearing task faults, awaiting WhenAll rethrows and the outer
                    // catch shows the error; after it returns, reading Result on either task does
                    // not block.
                    await Task.WhenAll(userInvestmentAccountsTask, picksByMemberResponseTask);

                    var jalvitorClearingAccounts = userInvestmentAccountsTask.Result;

                    var picksByMemberAccounts = picksByMemberResponseTask.Result;

                    // Each workflow fills the Invest rows with a dollar total taken from a
                    // different choice of account; workflows not listed leave the rows unchanged.
                    switch (SelectedWorkFlow)
                    {
                        case SDTOptions.TFA_NEW:
                        case SDTOptions.TFA:
                        case SDTOptions.NONE:
                            ProductsModelList.ForEach(productsModel =>
                            {
                                // Invest rows are only filled when the accounts call finished,
                                // returned status 0 and has an account list.
                                if (productsModel.Name.Equals(StringConstants.JALVITOR_INVEST, StringComparison.OrdinalIgnoreCase) &&
                                    userInvestmentAccountsTask.IsCompletedSuccessfully &&
                                    !userInvestmentAccountsTask.IsFaulted &&
                                    userInvestmentAccountsTask.Result?.StatusCode == 0 &&
                                    userInvestmentAccountsTask.Result.Accounts != null)
                                {
                                    var allAccounts = userInvestmentAccountsTask.Result.Accounts;
                                    // The newest trust (" TTEE ") or joint-tenancy ("JT TEN")
                                    // account is taken, ordered by statement date descending.
                                    var individualAccount = allAccounts.Where(account => account.AccountName.Contains(" TTEE ", StringComparison.OrdinalIgnoreCase) ||
                                                                                         account.AccountName.Contains("JT TEN", StringComparison.OrdinalIgnoreCase))
                                                                       .OrderByDescending(account => account.StatementDate)
                                                                       .FirstOrDefault();

                                    var total = individualAccount?.CurrentValue;
                                    // A missing current value is shown as "$0", not as an empty
                                    // text.
                                    productsModel.PrimaryInfo = total.HasValue ? total.Value.ToDollarLocalizedFormatWithoutDecimal() : "$0";

                                    // The link label is a Binding whose Source is the localized
                                    // Invest text and whose Path is the Invest icon text; only the
                                    // TFA, TFA_NEW and NONE workflows set it.
                                    var path1 = Icon.InvestIcon.Text;
                                    var path2 = Icon.CIcon.Text;
                                    var linkLabel = new Binding()
                                    {
                                        Source = Localize.GetValue(LanguageConstants.RESULTS_VIEW_AXOSINVEST),
                                        Path = path1
                                    };
                                    productsModel.LinkLabel = linkLabel;
                                    // IS_OPEN marks the Invest row as opened.
                                    productsModel.Text = StringConstants.IS_OPEN;
                                }
                            });

                            break;
                        case SDTOptions.CROSS_SELL:
                        case SDTOptions.TFA_ROTH_CONVERSION:
                            // Cross-sell and Roth-conversion workflows only update the dollar
                            // total; they set no link label and no open text.
                            ProductsModelList.ForEach(productsModel =>
                            {
                                if (productsModel.Name.Equals(StringConstants.JALVITOR_INVEST, StringComparison.OrdinalIgnoreCase) &&
                                    userInvestmentAccountsTask.IsCompletedSuccessfully &&
                                    !userInvestmentAccountsTask.IsFaulted &&
                                    userInvestmentAccountsTask.Result?.StatusCode == 0 &&
                                    userInvestmentAccountsTask.Result.Accounts != null)
                                {
                                    var allAccounts = userInvestmentAccountsTask.Result.Accounts;
                                    var individualAccount = allAccounts.Where(account => account.AccountName.Contains(" TTEE ", StringComparison.OrdinalIgnoreCase) ||
                                                                                         account.AccountName.Contains("JT TEN", StringComparison.OrdinalIgnoreCase))
                                                                       .OrderByDescending(account => account.StatementDate)
                                                                       .FirstOrDefault();

                                    var total = individualAccount?.CurrentValue;
                                    productsModel.PrimaryInfo = total.HasValue ? total.Value.ToDollarLocalizedFormatWithoutDecimal() : "$0";

                                }
                            });

                            break;
                        case SDTOptions.MYPORTFOLIO_DIRECTEDIRA_FUNDING:
                            ProductsModelList.ForEach(productsModel =>
                            {
                                if (productsModel.Name.Equals(StringConstants.JALVITOR_INVEST, StringComparison.OrdinalIgnoreCase) &&
                                    userInvestmentAccountsTask.IsCompletedSuccessfully &&
                                    !userInvestmentAccountsTask.IsFaulted &&
                                    userInvestmentAccountsTask.Result?.StatusCode == 0 &&
                                    userInvestmentAccountsTask.Result.Accounts != null)
                                {
                                    var allAccounts = userInvestmentAccountsTask.Result.Accounts;
                                    // For directed IRA funding and Roth conversion the first
                                    // account with IraInternalType 0 is used in place of the name
                                    // match.
                                    var individualAccount = allAccounts.FirstOrDefault(account => account.IraInternalType == 0);

                                    var total = individualAccount?.CurrentValue;
                                    productsModel.PrimaryInfo = total.HasValue ? total.Value.ToDollarLocalizedFormatWithoutDecimal() : "$0";
                                }
                            });
                            break;
                        case SDTOptions.MYPORTFOLIO_ROTH_CONVERSION:
                            ProductsModelList.ForEach(productsModel =>
                            {
                                if (productsModel.Name.Equals(StringConstants.JALVITOR_INVEST, StringComparison.OrdinalIgnoreCase) &&
                                    userInvestmentAccountsTask.IsCompletedSuccessfully &&
                                    !userInvestmentAccountsTask.IsFaulted &&
                                    userInvestmentAccountsTask.Result?.StatusCode == 0 &&
                                    userInvestmentAccountsTask.Result.Accounts != null)
                                {
                                    var allAccounts = userInvestmentAccountsTask.Result.Accounts;
                                    var individualAccount = allAccounts.FirstOrDefault(account => account.IraInternalType == 0);

                                    var total = individualAccount?.CurrentValue;
                                    productsModel.PrimaryInfo = total.HasValue ? total.Value.ToDollarLocalizedFormatWithoutDecimal() : "$0";
                                }
                            });
                            break;
                        default:
                            break;
                    }


                    if (productType != ProductType.JalvitorInvest &&
                        productType != ProductType.SelfDirected &&
                        productType != ProductType.MoneyPlus)
                    {
                        // The decision here comes from ApplicationInformationResponse, while the
                        // product rows were built from applicantInfo.
                        var winningDecision = ApplicationInformationResponse.Application.Decision;
                        var decisionStatus = winningDecision.Status.ToDecisionStatusEnum();
                        // The field receives the same status as the local, so ReviewPendingStatus
                        // and the document check below see the value computed here.
                        DecisionStatus = winningDecision.Status.ToDecisionStatusEnum();

                        // The bundle branch further down reads this only when
                        // isBundlingApplication is true, which is the same condition that loads it
                        // in the loop.
                        CurrentBundlingApplication? bundlingApplication = null;

                        // order is the product's 1-based position in the application's product
                        // list, and it indexes ProductsModelList directly. Row 0 therefore belongs
                        // to no product in this loop.
                        foreach (var (product, order) in from product in ApplicationInformationResponse.Application.Products.OnSuccessWith(product => product.GetProduct())
                                                         let order = ApplicationInformationResponse.Application.Products.IndexOf(product) + 1
                                                         select (product, order))
                        {
                            // In an Invest flow a successful row is marked as open.
                            if (IsJalvitorInvest &&
                                ProductsModelList[order].Status == ApplicationStatusEnum.SUCESSFUL)
                            {
                                ProductsModelList[order].Text = StringConstants.IS_OPEN;
                            }

                            // The bundle state comes from the BUNDLE_CKEY navigation parameter
                            // when present, otherwise from local storage.
                            if (isBundlingApplication)
                            {
                                // FirstOrDefault on a dictionary yields a default pair with a null
                                // Value when no key contains BUNDLE_CKEY, so IsNullOrEmpty is true
                                // and the bundle is read from local storage.
                                if (string.IsNullOrEmpty(Params.FirstOrDefault(p => p.Key.Contains(AppConstant.BUNDLE_CKEY)).Value))
                                    bundlingApplication = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);
                                else
                                {
                                    Params.TryGetValue(AppConstant.BUNDLE_CKEY, out string bundleParams);
                                    // The JSON stored under the exact BUNDLE_CKEY key is
                                    // deserialized here, while the test above only checked that
                                    // some key contains that text.
                                    bundlingApplication = JsonConvert.DeserializeObject<CurrentBundlingApplication>(bundleParams);
                                }
                            }

                            if (product == ProductType.MoneyPlus)
                            {
                                // A clearing MoneyPlus product that escalated inside a
                                // product-link bundle is skipped here and gets no routing data.
                                if (ApplicationInformationResponse.Account.Clearing && decisionStatus == DecisionStatusEnum.ESCALATE && isBundlingApplication && IsProductLink)
                                {
                                    continue;
                                }

                                // Escalated clearing product links show the first account id
                                // because no account number exists yet.
                                string accountNumber = IsProductLink && ApplicationInformationResponse.Account.Clearing && decisionStatus == DecisionStatusEnum.ESCALATE
                                                     ? ApplicationInformationResponse.Application.Accounts.FirstOrDefault().ID
                                                     : ApplicationInformationResponse.Account.Number;

                                // When no number was found, the account matching AccountId
                                // supplies it.
                                if (IsProductLink && !string.IsNullOrEmpty(ApplicationInformationResponse.AccountId) && accountNumber == null)
                                {
                                    var acc = ApplicationInformationResponse.Application.Accounts.Find(a => a.ID == ApplicationInformationResponse.AccountId);
                                    accountNumber = acc.ID.Equals(ApplicationInformationResponse.AccountId) ? acc.Number : accountNumber;
                                }

                                // The routing number follows the application-level productType,
                                // not the loop's product; when that type is not MoneyPlus the row
                                // keeps its own routing number.
                                ProductsModelList[order].RoutingNumber = productType == ProductType.MoneyPlus ? ApplicationInformationResponse.Routing : ProductsModelList[order].RoutingNumber;
                                // The clearing flag comes from the response's Account outside
                                // product links, and inside product links from the application
                                // account whose ID equals AccountId.
                                SetRoutingNumberVisibilityAndMargin(product, Optional.Map(!IsProductLink ? ApplicationInformationResponse.Account : applicantInfo.Application.Accounts.Where(acc => acc.ID == ApplicationInformationResponse.AccountId).FirstOrDefault(), account => account.Clearing));


                                // The bank-feed request uses the ID of the first MoneyPlus product
                                // in the application's product list.
                                BankFeedAccountsRequest request = new()
                                {
                                    ProductGuid = ApplicationInformationResponse.Application.Products.FirstOrDefault(p => p.GetProduct() == ProductType.MoneyPlus).ID.ToString()
                                };

                                var response = await _accountApiHandler.GetBankFeedAccounts(request);

                                // A failed bank-feed lookup aborts the whole load through the
                                // outer catch.
                                if (!response.IsSuccess)
                                {
                                    throw new Exception("We're sorry. We were unable to perform this task at this time.<br>" + ApplicationRestart);
                                }

                                if (response.ResponseData != null)
                                {

                                    // A checking-type bank feed fills this product's row. Any
                                    // other type fills the row two positions above, so order must
                                    // be at least 2 for that case.
                                    if (response.ResponseData.BFProductType.ToLower() == ProductType.Checking.ToString().ToLower())
                                    {
                                        // Example: for order 3 and a checking feed, row 3 receives
                                        // the feed's product name as secondary text and its
                                        // account name as secondary info.
                                        ProductsModelList[order].SecondaryText = response.ResponseData.BFProductName;
                                        ProductsModelList[order].SecondaryInfo = $"{response.ResponseData.BFAccountName}";

                                    }
                                    else
                                    {
                                        // Example: for order 3 and a savings feed, row 1 receives
                                        // the product name as primary info and the account name as
                                        // secondary info.
                                        ProductsModelList[order - 2].PrimaryInfo = response.ResponseData.BFProductName;
                                        ProductsModelList[order - 2].SecondaryInfo = $"{response.ResponseData.BFAccountName}";

                                    }


                                }

                            }
                            else
                            {
                                // Non-MoneyPlus products set visibility first, then copy the
                                // response routing number only when the application-level type is
                                // Checking or Savings.
                                SetRoutingNumberVisibilityAndMargin(product, Optional.Map(!IsProductLink ? ApplicationInformationResponse.Account : applicantInfo.Application.Accounts.Where(acc => acc.ID == ApplicationInformationResponse.AccountId).FirstOrDefault(), account => account.Clearing));
                                ProductsModelList[order].RoutingNumber = productType == ProductType.Checking || productType == ProductType.Savings ? ApplicationInformationResponse.Routing : ProductsModelList[order].RoutingNumber;
                            }

                            // A product-link Savings-only bundle without a ProductType parameter
                            // shows the bundle routing number and status immediately.
                            if (isBundlingApplication &&
                                IsProductLink &&
                                product == ProductType.Savings &&
                                !applicantInfo.Application.Products.Contains(ProductType.Checking) &&
                                !Params.ContainsKey(CommonNavigationParams.ProductType))
                            {
                                // The bundle routing-number visibility follows the response
                                // account's clearing flag, and the status is then displayed at
                                // once.
                                SetBundleRoutingNumberVisibility(ApplicationInformationResponse.Account.Clearing);

                                DisplayApplicationStatus(true);
                            }

                            // With a ProductType parameter the status is fetched from the bundling
                            // helper. Empty values keep the current status and title.
                            if (isBundlingApplication &&
                                IsProductLink &&
                                product == ProductType.Savings &&
                                !applicantInfo.Application.Products.Contains(ProductType.Checking) &&
                                Params.ContainsKey(CommonNavigationParams.ProductType))
                            {
                                (string applicationStatus, string applicationStatusTitle) =
                                                        await new BundlingNavigationHelper(_enrollApiHandler, this, _localStorageManager).GetStatus();

                                ApplicationStatus = string.IsNullOrEmpty(applicationStatus) ? ApplicationStatus : applicationStatus;

                                ApplicationStatusTitle = string.IsNullOrEmpty(applicationStatusTitle) ? ApplicationStatusTitle : applicationStatusTitle;

                                // The Invest-bundle status and color copy the main ones after the
                                // update, so both cards show the same state.
                                ApplicationStatusForInvestBundle = ApplicationStatus;

                                StatusBackGroundColorForInvestBundle = StatusBackGroundColor;

                                // The primary button reads Continue for this Savings-only
                                // product-link case.
                                PrimaryButtonText = StringConstants.CONTINUE;

                                SetRoutingNumberVisibilityAndMargin(product, ApplicationInformationResponse.Account.Clearing);
                            }

                            if (isBundlingApplication && product != ProductType.JalvitorInvest)
                            {
                                // Only the bundle product currently being opened runs the document
                                // and decision handling below. For product links only Checking
                                // qualifies.
                                if ((!IsProductLink ||
                                    product == ProductType.Checking) && bundlingApplication.ProductToOpen.ToProductType() == product)
                                {
                                    // An escalation not caused by a waiting-list or age condition
                                    // asks for review documents and shows the submit button.
                                    if (decisionStatus == DecisionStatusEnum.ESCALATE && !(WaitingList.Contains(winningCondition) || winningCondition?.Contains("ages") == true))
                                    {
                                        var bundling = new BundlingNavigationHelper(_enrollApiHandler, this, _localStorageManager);

                                        // The button label and the document submission both use
                                        // the helper's review-document key.
                                        ButtonLabel = await _resourceManager.GetLocalize(bundling.ReviewDocumentKey());

                                        await bundling.SubmitDocument(bundling.ReviewDocumentKey(), StringConstants.BUNDLED_DOCUMENTATION_UPDATED);

                                        // The submit button stays visible only for checking or
                                        // saving products.
                                        SubmitButtonView = product.IsCheckingProduct() || product.IsSavingProduct();

                                        DisplayApplicationStatus(true);
                                    }

                                    // The response account number replaces the label only when it
                                    // is present; ?? keeps the old text for null.
                                    SelfDirectedLabelText = ApplicationInformationResponse.Account.Number ?? SelfDirectedLabelText;

                                    productCloudStatusMode = isProductCloud;

                                    // The check keeps Add from meeting an existing ProductType
                                    // key, which Add on a dictionary rejects.
                                    if (!Params.ContainsKey(CommonNavigationParams.ProductType))
                                        Params.Add(CommonNavigationParams.ProductType, product.ToString());

                                    // allDocumentSent is true when no documents are required, or
                                    // when a file or Jumio document is already in review.
                                    bool allDocumentSent, isDocumentRequired = await IsDocumentRequired(decisionStatus, applicantInfo);
                                    // The declaration above assigns only isDocumentRequired; both
                                    // branches here assign allDocumentSent before the switch reads
                                    // it.
                                    if (isDocumentRequired)
                                    {
                                        (bool fileInReview, bool jumioDocument) = await CheckIfDocumentsInReview();

                                        allDocumentSent = fileInReview || jumioDocument;
                                    }
                                    else
                                    {
                                        allDocumentSent = !isDocumentRequired;
                                    }

                                    switch (allDocumentSent)
                                    {
                                        case true:
                                            switch (decisionStatus)
                                            {
                                                case DecisionStatusEnum.FAIL:

                                                    // Underage failures rename the account line with the
                                                    // person's age formatted into the localized
                                                    // account-name text.
                                                    if (errorDetails.IsUnderageCondition(applicantInfo.Person.Age, isBundlingApplication))
                                                    {
                                                        accountName = String.Format(Localize.GetValue(ResourceConstants.ACCOUNT_NAME_NO_USER_RESULT), applicantInfo.Person.Age);
                                                    }
                                                    // The message combines the bundle name with the
                                                    // localized application word in upper case; the time
                                                    // argument is the unsolicited-marketing age for
                                                    // bundles and the TEN_MINUTE constant otherwise.
                                                    this.OnBundlingError(errorDetails,
                                                        Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE),
                                                        string.Format(Localize.GetValue(ResourceConstants.APPLICANT_BUNDLING_ERROR),
                                                        $"{ApplicationInformationResponse.GetBundleName()} {Localize.GetValue(LanguageConstants.APPLICATION)}".ToUpper(),
                                                        IsBundlingApplication ? applicantInfo.Person.GetUnsolicitedMarketingAge() : StringConstants.TEN_MINUTE, accountName),
                                                        shouldShowFooter, null);
                                                    break;
                                                case DecisionStatusEnum.PENDING:
                                                case DecisionStatusEnum.ESCALATE:
                                                    // PO Box addresses get their own additional-document
                                                    // text.
                                                    this.OnBundlingError(errorDetails,
                                                        Localize.GetValue(ResourceConstants.RESULTS_ADDITIONAL_DOCUMENT_ERROR),
                                                        applicantInfo.Application.IsAddressPOBox() ? Localize.GetValue(ResourceConstants.RESULTS_ADDITIONAL_DOCUMENT_PO_ERROR_CONTENT) : Localize.GetValue(ResourceConstants.RESULTS_ADDITIONAL_DOCUMENT_ERROR_CONTENT),
                                                        shouldShowFooter, null);
                                                    break;
                                                default:
                                                    // The app name drops "Add", so "AddSavings" becomes
                                                    // "Savings" in the external-system message.
                                                    this.OnBundlingError(errorDetails,
                                                        Localize.GetValue(ResourceConstants.SYSTEM_ERROR),
                                                        string.Format(Localize.GetValue(ResourceConstants.RESULTS_YOU_EXTERNAL_SYSTEM_USER),
                                                            ApplicationInformationResponse.AppName.Replace("Add", string.Empty),
                                                            IsBundlingApplication ? applicantInfo.Person.GetUnsolicitedMarketingAge() : StringConstants.TEN_MINUTE, accountName),
                                                        shouldShowFooter, null);
                                                    break;
                                            }
                                            // Once documents are settled the bundle error layout
                                            // is final, so the method returns before the later
                                            // status logic can overwrite it.
                                            return;

                                        case false:
                                            // Missing documents format the content with
                                            // ProductType.Savings, whatever product reached this
                                            // point.
                                            this.OnBundlingError(Localize.GetValue(ResourceConstants.RESULTS_MISSING_DOCUMENT),
                                                string.Format(Localize.GetValue(ResourceConstants.RESULTS_MISSING_DOCUMENT_CONTENT), ProductType.Savings),
                                                shouldShowFooter, null);
                                            return;
                                    }
                                }

                                var applicantInformation = applicantInfo.Application.Applicant.FirstOrDefault();
                                var applicantInformationDetail = applicantInfo.Application.Applicant.FirstOrDefault().Applicants.FirstOrDefault();

                                // These flags mark decisions carried over from earlier steps; any
                                // of them, or CISL-only conditions, makes isFormNotPdfAvailable
                                // true, which stops the step move below.
                                var hadOFACIssues = applicantInfo.Application.HadOFACIssue();

                                var hasChexSystems = applicantInfo.Application.Status == ApplicationStatusEnum.PENDING.ToString() && applicantInfo.Application.HasChexSystems();

                                var hasComesFromPreviousS1IneligibleDecision = applicantInfo.Application.HasCflNoAccountIdCondition();

                                var hasComesFromPreviousS2PendingStatus = applicantInfo.Application.IsAPendingApplicationFromPreviousStep() && decisionStatus.IsPending();

                                var isFormNotPdfAvailable = hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision || hasComesFromPreviousS2PendingStatus || errorDetails.HasOnlyCislBundlingConditions();



                                // For product links the bundle step is always computed against
                                // Checking.
                                var bundleProduct = !IsProductLink || product == ProductType.Checking ? product : ProductType.Checking;

                                if (bundleProduct != ApplicationInfo.ProductType.ToProductType())
                                {
                                    var hadIssues = hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision || hasComesFromPreviousS2PendingStatus;

                                    // The step is forced to Checking when the earlier issues exist
                                    // and neither Checking nor Savings is among the application's
                                    // products.
                                    if (ProductType.Checking.IsInBundle(bundlingApplication) && hadIssues &&
                                        !new[] { ProductType.Checking, ProductType.Savings }.Any(product => applicantInfo.Application.Products.Any(productOrder => productOrder.GetProduct() == product)))
                                        bundleProduct = ProductType.Checking;
                                }



                                var isBundledApplication = ApplicationInformationResponse?.Bundling != null || ApplicationInformationResponse?.MPApplicationDetails != null;

                                // The recoverable flags let an application with earlier issues
                                // still be moved to its step in the block below.
                                var recoverableApplicationPendingStatus = applicantInfo.Application.IsAPendingApplicationRecoverable() && decisionStatus.IsPending();

                                var recoverableApplicationFailedStatus = applicantInfo.Application.IsAnIneligibleApplicationRecoverable() && errorDetails.HasOnlyCislBundlingConditions();

                                var isSecondaryApplicantNotPassed = applicantInfo.Application.HasSecondaryInitialBundlingCondition() && applicantInfo.Person.GetPrimaryResult() == DecisionResultEnum.PASS.GetDescription();

                                // The saved bundle is moved to this product's step only when it is
                                // part of the bundle and the form is available. Step order is the
                                // bundle's own.
                                if (bundleProduct.IsInBundle(bundlingApplication) && !isFormNotPdfAvailable)
                                {
                                    if (!(hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision))
                                    {
                                        // FindStepBy locates the product's step and SkipToStep
                                        // returns the bundle moved there, which replaces the saved
                                        // bundle.
                                        var currentStep = bundlingApplication.FindStepBy(bundleProduct);

                                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                                            bundlingApplication.SkipToStep(currentStep.Step));
                                    }
                                    else if (recoverableApplicationFailedStatus || recoverableApplicationPendingStatus)
                                    {
                                        var currentStep = bundlingApplication.FindStepBy(bundleProduct);

                                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                                            bundlingApplication.SkipToStep(currentStep.Step));
                                    }
                                }
                            }
                        }

                        #region Check document
                        // MP enrollments skip the document check; their status comes from the MP
                        // session.
                        if (!isMpEnrollment)
                        {
                            // This check uses the DecisionStatus field set above, and it runs for
                            // every non-MP enrollment, bundled or not.
                            bool allDocumentSent, isDocumentRequired = await IsDocumentRequired(DecisionStatus, applicantInfo);
                            if (isDocumentRequired)
                            {
                                (bool fileInReview, bool jumioDocument) = await CheckIfDocumentsInReview();

                                allDocumentSent = fileInReview || jumioDocument;
                                // A Jumio document in review switches the status to in-review,
                                // sets the review title and color, and shows the separator.
                                if (jumioDocument)
                                {
                                    ApplicationStatus = Localize.GetValue(LanguageConstants.RESULTS_VIEW_IN_REVIEW).ToUpper();
                                    ApplicationStatusTitle = StringConstants.REVIEW_WITH_US;
                                    StatusBackGroundColor = Color.FromHex("#99d0eeff");
                                    SeparatorVisible = true;
                                }
                            }
                            else
                            {
                                allDocumentSent = !isDocumentRequired;
                            }

                            // Everything submitted ends the load here, and the later list and
                            // condition handling is skipped.
                            switch (allDocumentSent)
                            {
                                case true:
                                    return;

                                case false:
                                    switch (DecisionStatus)
                                    {
                                        case DecisionStatusEnum.FAIL:
                                            // Failures always show the footer.
                                            shouldShowFooter = true;
                                            var errorDetails = applicantInfo.Person.GetPrimaryErrors();

                                            if (errorDetails.IsUnderageCondition(applicantInfo.Person.Age, isBundlingApplication))
                                            {
                                                accountName = string.Format(Localize.GetValue(ResourceConstants.ACCOUNT_NAME_NO_USER_RESULT), applicantInfo.Person.Age);
                                            }
                                            // Cross-sell failures use their own error layout, and
                                            // the decline-reason handling below does not run.
                                            if (isCrossSell)
                                            {
                                                OnCrossSellError(errorDetails);
                                                break;
                                            }
                                            DecisionReason = winningDecision.ReasonCode.ToDecisionReasonEnum();
                                            // Age and OFAC declines keep the vesting error content
                                            // when that condition won; otherwise they use the
                                            // minor-denied or first detailed error.
                                            if (DecisionReason == DecisionReasonEnum.DECLINE_AGE || DecisionReason == DecisionReasonEnum.OFAC_ERROR)
                                            {
                                                // A same-vesting condition keeps the content set
                                                // earlier; otherwise minor-denied conditions use the
                                                // fixed minor text; otherwise the first error's
                                                // detailed text is used.
                                                ErrorPageContent = applicantInfo.Application.Decision.Condition == StringConstants.CannotBeSameVesting ? ErrorPageContent : applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Denied_Content : errorDetails.FirstOrDefault().DetailedError;
                                                this.OnBundlingError(applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Denied_Title : Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE), applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Denied_Content : ErrorPageContent, doNotApplicationTryAgain: true, shouldShowFooter, errorDetails);
                                                break;
                                            }


                                            // ChexSecurity and PerticularSecurityFreeze are async
                                            // void, so these calls are not awaited and the switch
                                            // breaks while they may still be running.
                                            if (applicantInfo.Application.HasChexSystems())
                                            {
                                                // The last applicant is passed as the secondary only
                                                // when there are two or more applicants; otherwise
                                                // null is passed.
                                                ChexSecurity(applicantInfo.Application.Applicant.FirstOrDefault(), applicantInfo.Application.Applicant.Count > 1 ? applicantInfo.Application.Applicant.LastOrDefault() : null);
                                                break;
                                            }

                                            if (applicantInfo.Application.HasSecurityFreeze())
                                            {
                                                PerticularSecurityFreeze(applicantInfo.Application.Applicant.FirstOrDefault());
                                                break;
                                            }
                                            // The last argument flags criminal records only when
                                            // the person has at least one.
                                            this.OnBundlingError(errorDetails, Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE), errorDetails.IsUnderageCondition(applicantInfo.Person.Age, isBundlingApplication) ? StringConstants.Minor_Age_Denied_Content : Localize.GetValueByFormatedText(ResourceConstants.RESULT_PAGE_ERROR_LAYOUT_MESSAGE, IsBundlingApplication ? applicantInfo.Application.GetUnsolicitedMarketingAge() : StringConstants.TEN_MINUTE, accountName), shouldShowFooter, (applicantInfo.Person?.CriminalRecords == null || !applicantInfo.Person.CriminalRecords.Any()) ? null : NavigationParameters.CriminalRecordsAvailable);
                                            break;
                                        // Pending, review and escalation share one handler, which
                                        // receives the last applicant.
                                        case DecisionStatusEnum.PENDING:
                                        case DecisionStatusEnum.REVIEW:
                                        case DecisionStatusEnum.ESCALATE:
                                            // With two applicants the submission text depends on
                                            // whether the first applicant's detail is the current
                                            // primary.
                                            ReviewPendingStatus(applicantInfo.Application.Applicant.LastOrDefault(), applicantInfo.Application.Applicant.Count > 1 ? applicantInfo.Application.Applicant.FirstOrDefault().Applicants.FirstOrDefault().CurrentPrimary ? StringConstants.DocumentSubmissionSecondar : StringConstants.DocumentSubmissionPrimarY : StringConstants.DocumentSubmission);

                                            break;
                                        default:
                                            // Unknown statuses format the generic message, pass it
                                            // through ToReplaceParagraphHTMLTags and show a
                                            // something-went-wrong error.
                                            ErrorPageContent = string.Format(Localize.GetValue(ResourceConstants.RESULT_PAGE_ERROR_LAYOUT_MESSAGE), IsBundlingApplication ? applicantInfo.Application.GetUnsolicitedMarketingAge() : StringConstants.TEN_MINUTE, accountName).ToReplaceParagraphHTMLTags();
                                            this.OnBundlingError(applicantInfo.Person.GetPrimaryErrors(), Localize.GetValue(ResourceConstants.Something_went_wrong), ErrorPageContent, isCrossSell, shouldShowFooter, applicantInfo.Person?.CriminalRecords == null || !applicantInfo.Person.CriminalRecords.Any() ? null : NavigationParameters.CriminalRecordsAvailable);
                                            break;
                                    }
                                    break;
                            }
                        }
                        #endregion
                    }
                }


                // Waiting for list and decline conditions  
                if (applicantInfo.Person.GetPrimaryResult() == StringConstants.DEFER)
                {
                    // Deferred primaries take the reason from the person: CUIP_LIST selects the
                    // CUIP text and every other reason selects the OFAC text.
                    DecisionReason = applicantInfo.Person.GetDecisionReasonEnum();
                    ResultDetail = localized.IdentifyErrorMessage(DecisionReason == DecisionReasonEnum.CUIP_LIST ? LocalizeKeys.RESULTS_CUIP_LIST_CONTENT : LocalizeKeys.RESULTS_OFAC_LIST_CONTENT);

                    ApplicationStatus = Localize.GetValue(ResourceConstants.ResultsApplicationStatusPending);

                    SetButtonLabel();

                    SeparatorVisible = false;

                    IsMailDescVisible = false;
                    // The decline record is saved only outside MP enrollments and when a primary
                    // person exists; IsPrimaryApplicant is true only for the literal result
                    // "Approved".
                    var primaryPerson = applicantInfo.FirstPerson();
                    // The decline record stores the primary applicant's name and account, and
                    // marks a PO Box decline when the address is a PO Box.
                    if (!isMpEnrollment && primaryPerson != null) await _localStorageManager.SaveObject(Constants.Decline, new DeclineReason() { DeclineValue = isAddressPOBoxApplication ? DecisionReasonEnum.POBOX_FAIL.GetDescription() : string.Empty, IsPrimaryApplicant = primaryPerson.GetPrimaryResult() == "Approved", FirstName = primaryPerson.FirstName, LastName = primaryPerson.LastName, AccountNumber = $"{accountsCategory}{account?.Number}", AccountId = applicantInfo.Application.PureAccountId });

                    SeparatorVisible = false;
                    if (isFormNotPdfAvailable)
                    {
                        ResultDetail = Markdown.ToWithoutReplaced(applicantInfo.Application.Decision.ReasonMessage, StringConstants.ReplaceParagraph);
                        IsMailDescVisible = false;
                    }

                    #region Security Freeze Clearing with out hr
                    // The decision reason is recomputed after the list text is set, so the block
                    // below tests the helper's reason.
                    DecisionReason = _resultsHelper.GetDecisionReason(applicantInfo);

                    // A TFA security freeze on a clearing account is shown as created and
                    // re-tagged PICKS.
                    if (applicantInfo.Application.IsTFASecurityFreezeSuccessCondition() && ApplicationInformation.Clearing)
                    {
                        DecisionReason = DecisionReasonEnum.PICKS;

                        ApplicationStatus = Localize.GetValue(LanguageConstants.ACCOUNT_CREATED_SUCCESSFULLY);

                        ApplicationStatusTitle = Localize.GetValue(LanguageConstants.RESULTS_SF_CLEARING_TITLE);
                    }

                    #endregion
                }

                // Waiting for list and decline conditions
                if (DecisionReason == DecisionReasonEnum.CUIP_LIST || DecisionReason == DecisionReasonEnum.OFAC_LIST)
                {
                    // This block repeats the deferred handling for a CUIP or OFAC reason; when the
                    // helper above returned one of those, both blocks run in turn.
                    ResultDetail = localized.IdentifyErrorMessage(DecisionReason == DecisionReasonEnum.CUIP_LIST ? LocalizeKeys.RESULTS_CUIP_LIST_CONTENT : LocalizeKeys.RESULTS_OFAC_LIST_CONTENT);

                    ApplicationStatus = Localize.GetValue(ResourceConstants.ResultsApplicationStatusPending);

                    SetButtonLabel();

                    SeparatorVisible = false;

                    IsMailDescVisible = false;
                    var primaryPerson = applicantInfo.FirstPerson();
                    if (!isMpEnrollment && primaryPerson != null) await _localStorageManager.SaveObject(Constants.Decline, new DeclineReason() { DeclineValue = isAddressPOBoxApplication ? DecisionReasonEnum.POBOX_FAIL.GetDescription() : string.Empty, IsPrimaryApplicant = primaryPerson.GetPrimaryResult() == "Approved", FirstName = primaryPerson.FirstName, LastName = primaryPerson.LastName, AccountNumber = $"{accountsCategory}{account?.Number}", AccountId = applicantInfo.Application.PureAccountId });

                    SeparatorVisible = false;
                    if (isFormNotPdfAvailable)
                    {
                        ResultDetail = Markdown.ToWithoutReplaced(applicantInfo.Application.Decision.ReasonMessage, StringConstants.ReplaceParagraph);
                        IsMailDescVisible = false;
                    }

                    #region Security Freeze Clearing with out hr

                    if (applicantInfo.Application.IsTFASecurityFreezeSuccessCondition() && ApplicationInformation.Clearing)
                    {
                        DecisionReason = DecisionReasonEnum.PICKS;

                        ApplicationStatus = Localize.GetValue(LanguageConstants.ACCOUNT_CREATED_SUCCESSFULLY);

                        ApplicationStatusTitle = Localize.GetValue(LanguageConstants.RESULTS_SF_CLEARING_TITLE);
                    }

                    #endregion
                }

                // This second pass covers the full set of review and decline conditions, and it
                // runs after the server data may have replaced the product rows.
                if (ProductsModelList != null &&

                    (winningCondition == StringConstants.ACCOUNT_WITH_SECURITY_FREEZE ||
                    winningCondition == StringConstants.QUALIFILE_MANUAL_REVIEW ||
                    winningCondition == StringConstants.QUALIFIED_RESULT_FROM_CORE_INTERFACE ||
                    winningCondition == StringConstants.QUALIFIED_RESULT_FROM_POST_AUTH ||
                    winningCondition == StringConstants.EWS_WORST_ACTION_REVIEW ||
                    winningCondition == StringConstants.CHEX_SYSTEMS_EXTERNAL_EXCEPTION ||
                    winningCondition == StringConstants.DATA_VALIDATOR_INT_RESULT_410_ERROR_CODES ||
                    winningCondition == StringConstants.OBSCURE_ADDRESS_ERROR ||
                    winningCondition == StringConstants.PRIMARY_FAILED_SCORING_ENGINE ||
                    winningCondition == StringConstants.PRIMARY_PERSON_YOUNGER_THAN_MIN_AGE ||
                    winningCondition == StringConstants.PRIMARY_UNDERAGE_CONDITION ||
                    winningCondition == StringConstants.NEGATIVE_CHEX_SYSTEM_RESULT ||
                    winningCondition == StringConstants.EWS_ONLY_ACCOUNT ||
                    winningCondition == StringConstants.QUALIFILE_SOFT_FAIL ||
                    winningCondition == StringConstants.BUSINESS_BANK_ACCOUNT ||
                    winningCondition == StringConstants.CANNOT_BE_SAME_VESTING ||
                    winningCondition == StringConstants.AN_ACCOUNT_ALREADY_EXISTS ||
                    winningCondition == StringConstants.QUALIFILE_HARD_FAIL ||
                    winningCondition == StringConstants.APPLICANT_WITH_SECURITY_FREEZE))
                {
                    foreach (var productsModel in ProductsModelList)
                    {
                        productsModel.PrimaryText = StringConstants.NOT_ALL_APPLICATIONS_RECEIVED;
                    }
                    if (winningCondition == StringConstants.CHEX_SYSTEMS_EXTERNAL_EXCEPTION || winningCondition == StringConstants.ACCOUNT_WITH_SECURITY_FREEZE)
                    {
                        ProductsModelList.ForEach(account =>
                        {
                            if (account.SecondaryInfoA == StringConstants.APPLICANT_TWO && account.SecondaryInfoB == StringConstants.NOT_RECEIVED)
                            {
                                account.SecondaryInfoA = StringConstants.APPLICANT_ONE;
                                account.SecondaryInfoB = StringConstants.RECEIVED;
                            }
                        });
                    }
                }
                if (_securityFreezeConditions.Contains(winningCondition))
                {
                    IconRowHeight = 64;
                }
                else if (_haveCheckDeposit.Contains(winningCondition) &&
                         isBundlingApplication &&
                         applicantInfo.Application.Products[0] == ProductType.Savings)
                {
                    // This pass compares with ProductType.Savings and ProductType.Checking
                    // directly, where the first pass compared with Products[1] and Products[0].
                    IconRowHeight = 79;
                }
                else if (ProductsModelList.Count > 1 && applicantInfo.Application.Products.FirstOrDefault() != ProductType.Checking)
                {
                    IconRowHeight = 79;
                }
                else
                {
                    IconRowHeight = 64;
                }

                SetBundleOrCrossSellError();

                //To Update Error Page layout as per Winning Condition

                accountIdentifier = string.Empty;
                if (ApplicationInformationResponse.Account != null && !string.IsNullOrWhiteSpace(ApplicationInformationResponse.Account.Type))
                {
                    accountIdentifier = ApplicationInformationResponse.Account.Type.ToLower();
                }

                switch (applicantInfo.Application.Decision.Condition)
                {
                    case StringConstants.QUALIFILE_SOFT_FAIL:
                        ErrorPageContent = Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME, productType.Name);
                        break;
                    case StringConstants.QUALIFILE_HARD_FAIL:

                        
                        ErrorPageContent = string.Format(Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME, productType.Name), accountIdentifier, applicantInfo.Application.ID);
                        break;
                    case StringConstants.BUSINESS_BANK_ACCOUNT:
                        ErrorPageContent = StringConstants.BUSINESS_BANK_ACCOUNT_ERROR_CONTENT;
                        break;
                    case StringConstants.CANNOT_BE_SAME_VESTING:
                        ErrorPageContent = Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ONLINE_ERROR_CONTENT_PRODUCT_NAME, productType.Name);
                        break;
                    default:
                        break;
                }

                // The document count is recalculated because the server reload may have changed
                // the documents.
                accountDocument = applicantInfo.Application.Accounts.SelectMany(pro => pro.Products.SelectMany(doc => doc.Documents)).Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value)).ToList().Count;
                applicationDocument = applicantInfo.Application.Documents.Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value)).ToList().Count;

                ButtonLabel = (accountDocument + applicationDocument) > 1 ? StringConstants.SUBMIT_DOCUMENTS : StringConstants.SUBMIT_DOCUMENT;
               
            }
            catch (Exception exception)
            {
                // The exception and its message go to _errorService; the finally block then clears
                // IsLoading.
                await _errorService.ShowError(exception, exception.Message);
            }
            finally
            {
                // The loading flag is cleared on every exit path, including early returns.
                IsLoading = false;
            }
        }

        /// <summary>
        /// Appends matching documents to DocumentItemList and shows the list. Applications with
        /// more products take every matching document from accounts and the application, while
        /// single-product ones take only one product's documents.
        /// </summary>
        private void GetRequestedDocumentList()
        {
            // Multi-product applications list every requested document from accounts and from the
            // application.
            if (applicantInfo.Application.HasMoreProducts())
            {
                DocumentItemList.AddRange(applicantInfo.Application.Accounts.SelectMany(pro => pro.Products.SelectMany(doc => doc.Documents)).Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value)));
                DocumentItemList.AddRange(applicantInfo.Application.Documents.Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value)));
                DocumentListVisibility = true;
                return;
            }

            // Where never returns null, so the count test is what stops an application without
            // requested documents.
            var requestedDoc = applicantInfo.Application.Documents.Where(doc => buttonToUpdate.Contains(doc.DocumentType.Value));

            // With no requested documents the list stays hidden.
            if (requestedDoc == null || requestedDoc.Count() == 0) return;

            // Single-product applications show only the first product group's documents, and only
            // when that group has at most two.
            var product = requestedDoc.GroupBy(pro => pro.Product).FirstOrDefault();

            // Example: documents for products X, X and Y group first under X, so both X documents
            // are listed; three X documents would add none, yet the list is still shown.
            var proctDocument = requestedDoc.Where(doc => doc.Product.Equals(product.FirstOrDefault().Product)).ToList();

            if (proctDocument != null && proctDocument.Count() <= 2)
                DocumentItemList.AddRange(proctDocument);

            DocumentListVisibility = true;
        }

        #region Local Functions

        /// <summary>
        /// Shows a decline. PO Box failures return early with their own texts; other declines store
        /// the status in the MP session when needed, set the declined status and title, raise the
        /// bundle alert and choose the detail text.
        /// </summary>
        private async void DeclineApplication(ApplicantPerson applicantInfo, string resultTitle, string resultDetail)
        {
            SeparatorVisible = false;

            try
            {
                // A PO Box failure uses its own title and text, and no status or mail description
                // is shown.
                if (DecisionStatus == DecisionStatusEnum.FAIL && DecisionReason == DecisionReasonEnum.POBOX_FAIL)
                {
                    IsMailDescVisible = false;
                    ConfirmationNumberVisible = false;
                    ResultTitle = Localize.GetValue(ResourceConstants.ResultsPOBoxFail);
                    ResultDetail = Localize.GetValue(ResourceConstants.ResultsPOBoxFailContent);
                    return;
                }

                // Bundled declines are marked ONLINE_DECLINED and single ones DECLINE. The MP
                // session stores this status.
                ApplicationStatusEnum status = isBundlingApplication ? ApplicationStatusEnum.ONLINE_DECLINED : ApplicationStatusEnum.DECLINE;

                // MP enrollments record the decline status in the saved MP session before the
                // texts change.
                if (isMpEnrollment) await _localStorageManager.SaveObject(KnownKeys.CurrentMpApplicationKey, MPSessionHelper.SetCompleteProcessResult(await MPSessionHelper.GetMpSession(_localStorageManager), status: status));
                ApplicationStatus = Localize.GetValue(ResourceConstants.ResultsApplicationStatusDeclined);
                // Bundles use the fixed bundling title; otherwise the caller's title, or the
                // localized default when it is null.
                ApplicationStatusTitle = isBundlingApplication ? StringConstants.BUNDLING_ERROR_LAYOUT_TITLE : resultTitle ?? Localize.GetValue(ResourceConstants.ResultsDeclinedResultTitle);

                await AlertIfNoBundleApplication(true);

                // Qualifile hard or soft fails show the server's decision message verbatim.
                IsDeclinedQualifileCondition = applicantInfo.Application.Decision.Condition == StringConstants.QUALIFILE_HARD_FAIL || applicantInfo.Application.Decision.Condition == StringConstants.QUALIFILE_SOFT_FAIL;

                // Non-Qualifile declines use the caller's detail or, when it is null, the
                // localized decline text.
                ResultDetail = IsDeclinedQualifileCondition ? applicantInfo.Application.Decision.Message : resultDetail ?? Localize.GetValue(ResourceConstants.ResultsDeclinedResultContent);
            }
            catch (Exception exception)
            {
                await _errorService.ShowError(exception.Message.ToString(), exception.Message);
            }
        }

        /// <summary>
        /// Saves a ChexSystems report and shows the freeze for a PASS or DEFER primary. Callers
        /// pass null as the secondary when there is only one applicant.
        /// </summary>
        private async void ChexSecurity(ApplicantPerson primaryApplicantInfo, ApplicantPerson secondaryApplicantInfo, bool isThirdParty = false)
        {
            // The primary applicant's ChexSystems report is preferred; the secondary's is used
            // only when the primary has none.
            var applicanPersonCheckSystem = primaryApplicantInfo.Reports.CheckSystems.CheckSystem;
            if (applicanPersonCheckSystem == null) applicanPersonCheckSystem = secondaryApplicantInfo.Reports.CheckSystems.CheckSystem;
            // The report is stored before the result switch, so it is saved even when the generic
            // error follows.
            await _localStorageManager.SaveObject(KnownKeys.CheckSystem, applicanPersonCheckSystem);

            try
            {
                // PASS and DEFER both show the freeze for the secondary applicant; any other
                // result shows a generic error.
                switch (primaryApplicantInfo.Person.GetPrimaryResult())
                {
                    case StringConstants.PASS:
                        ChexSecurityCommonFreeze(secondaryApplicantInfo);
                        break;
                    case StringConstants.DEFER:
                        ChexSecurityCommonFreeze(secondaryApplicantInfo);
                        break;
                    default:
                        await _errorService.ShowError("Something went wrong", "Something went wrong");
                        break;
                }
                return;
            }
            catch (Exception e)
            {
                await _errorService.ShowError(e.Message, e.Message);
            }
        }

        /// <summary>
        /// Sets the ChexSystems security-freeze status: the title is the status styled white by
        /// HTMLConverterService, and exactly one of the two freeze flags becomes true.
        /// </summary>
        private void ChexSecurityCommonFreeze(ApplicantPerson primaryApplicantInfo, bool isThirdParty = false)
        {
            ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusSecurityFreeze);
            ResultTitle = new HTMLConverterService().GetStyleString(ApplicationStatus, Color.White);
            ApplicationStatusTitle = ResultTitle;
            IsMailDescVisible = false;
            IsSecurityFreezeChexsystemsCondition = !isThirdParty;
            IsSecurityFreezeThirdPartyCondition = isThirdParty;
        }

        /// <summary>
        /// Shows a security-freeze or account-created status. Transfer applications stop after the
        /// status; otherwise the temporary-account lookup decides whether accounts are fetched by
        /// SSN and birth date or the confirmation comes from the MP session.
        /// </summary>
        private async void PerticularSecurityFreeze(ApplicantPerson applicantInfo, bool isThirdParty = false)
        {
            try
            {
                // Transfer applications show the freeze status without looking up accounts.
                if (IsTransferType(ApplicationInformationResponse))
                {
                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusSecurityFreeze);
                    ApplicationStatusTitle = Localize.GetValue(ResourceConstants.ApplicationStatusSecurityFreeze);
                    IsSecurityFreezeChexsystemsCondition = !isThirdParty;
                    IsSecurityFreezeThirdPartyCondition = isThirdParty;
                    return;
                }

                // Temporary accounts are fetched with the current token first; only a non-null
                // result, with authentication needed, leads to the account lookup.
                var TempAccount = await _financialPortalPublicApiHandler.GetTemporaryAccounts(Security.CurrentToken);

                if (TempAccount != null && await Security.AuthenticationNeededAsync())
                {
                    // The birth date is converted to a DateTime and formatted with
                    // ToLocalizedFormat before the SSN lookup.
                    var account =
                        await _financialPortalPublicApiHandler.GetAccountsBySsnDob(applicantInfo.Person.GrossSSN,
                            applicantInfo.Person.GetBirthDate().ToDateTime().ToLocalizedFormat(),
                            Security.CurrentToken);

                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusAccountCreated);

                    ApplicationStatusTitle = Localize.GetValue(ResourceConstants.ApplicationStatusAccountCreatedSubTitle);

                    IsSecurityFreezeChexsystemsCondition = !isThirdParty;

                    IsSecurityFreezeThirdPartyCondition = isThirdParty;

                    if (account != null)
                    {
                        ConfirmationNumberVisible = true;

                        // A single matching account shows a confirmation code built from the first
                        // application account. Several accounts show a selector instead.
                        if (account.Count.Equals(1))
                        {
                            IsMutipleAccounts = false;

                            IsAccountNumberAvaiable = true;

                            var enrollAccount =
                                ApplicationInformationResponse.Application.Accounts.FirstOrDefault()
                                    .ConvertToEnrollAccountProducts();

                            // The confirmation code uses the new-application router, Params, the
                            // first application account's products and the single matching
                            // account.
                            ConfirmationNumber =
                                BankConfirmationCodeHelper.ConvertToConfirmationCode(
                                    NavigationSource.NewApplicationRouter, Params, enrollAccount, account.FirstOrDefault());
                            return;
                        }


                        // With several accounts, a selector lists them, given the response
                        // account's ID, and the secondary button asks the user to verify.
                        IsMutipleAccounts = true;
                        {
                            (ObservableCollection<JalvitorSelectorCardItem> jalvitorSelectorCardItems, List<string>
                                accountNumbers) = account.ToObservableCollectionWithAccountNumbers(
                                "Account", ApplicationInformationResponse.Account.ID);

                            CardItemSource = jalvitorSelectorCardItems;

                            SecondaryButtonLabel = Localize.GetValue(ResourceConstants.VERIFY_NOW);
                        }
                    }
                    else
                    {
                        // No matching accounts: the account number is hidden and the separator
                        // shown.
                        IsAccountNumberAvaiable = false;

                        SeparatorVisible = true;
                    }
                }
                else
                {
                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusAccountCreated);

                    ApplicationStatusTitle = Localize.GetValue(ResourceConstants.ApplicationStatusAccountCreatedSubTitle);

                    // The MP navigation parameters use empty strings, the empty GUID and
                    // CacheParams for this lookup.
                    MPNavigationParams mpNavigationParams = new(NavigationSource.NewApplicationRouter,
                     string.Empty, string.Empty, CommonNavigationParams.EmptyGuid, CacheParams,
                     "", "", false, "false", null, false, false
                 );

                    var confirmationNumberBinding = Utility.CreateBinding<MPSessionModel>(
                         BackendHelper.GetMpSession, MPSessionModel.GetConfirmationCodeParams, _localStorageManager.LocalSettingsData,
                         securityCheck: false, nameMap: MPSessionModel.GetConfirmationCodeParams, mpNavigationParams: mpNavigationParams);

                    // The confirmation number is only filled when the binding resolves to a
                    // string; otherwise it is blank.
                    ConfirmationNumber = confirmationNumberBinding.Name switch
                    {
                        nameof(String) => await Utility.ConvertValue(confirmationNumberBinding, _localStorageManager),
                        _ => Common.BLANK
                    };
                    // The MpSession parameter is parsed from JSON and saved under MP_SESSION_KEY;
                    // when the key is absent, session stays null.
                    Params.TryGetValue(CommonParameterNames.MpSession, out string session);
                    await _localStorageManager.SaveObject(StringConstants.MP_SESSION_KEY, session.ToJson().Deserialize<MPSessionModel>());
                    IsSecurityFreezeChexsystemsCondition = !isThirdParty;
                    IsSecurityFreezeThirdPartyCondition = isThirdParty;
                }
            }
            catch (Exception e)
            {
                await _errorService.ShowError(e.Message, e.Message);
            }
        }

        /// <summary>
        /// Sets pending or review texts and the result detail. It saves an MP status detail for MP
        /// enrollments, then picks a failed-bundle message, the default text, a Jumio-linked detail
        /// or the PO Box texts.
        /// </summary>
        private async void ReviewPendingStatus(ApplicantPerson applicantInfo, string detail, bool isPending = false, bool isSecondary = false)
        {
            // The ADD constant is removed from the app name to form the bundle name.
            var bundleName = ApplicationInformationResponse.AppName.Replace(StringConstants.ADD, string.Empty);

            // Product-link applications show the generic application name, not the bundle name.
            if (applicantInfo.Application.Type == ApplicationType.ProductLink) bundleName = StringConstants.APPLICATION;

            SetErrorPageReasonMessages(applicantInfo, bundleName);

            SetErrorPageEnums(applicantInfo);

            // PENDING always shows the pending status; other statuses choose between review and
            // pending below.
            if (DecisionStatus == DecisionStatusEnum.PENDING)
            {
                ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusPending);

                ApplicationStatusTitle = IsCrossSellApplication ? Localize.GetValue(ResourceConstants.ReviewPendingResultTitle)
                                      : Localize.GetValue(ResourceConstants.REVIEW_WITH_US);

            }
            else
            {
                // REVIEW is shown when no initial decision exists, or when it was only a review or
                // only a Jumio or file check.
                if (applicantInfo.Application.InitialDecision == null)
                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusReview);
                else if ((applicantInfo.Application.InitialDecision.IsOnlyAReview() || applicantInfo.Application.InitialDecision.HasOnlyAJumioOrFileCheckPending()) && applicantInfo.Application.InitialDecision.Status.GetStatus() == DecisionStatusEnum.REVIEW)
                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusReview);
                else
                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusPending);

                ApplicationStatusTitle = IsCrossSellApplication ? Localize.GetValue(ResourceConstants.ReviewPendingResultTitle)
                                       : Localize.GetValue(ResourceConstants.REVIEW_WITH_US);
            }

            // MP enrollments store status, title and detail and run InitEndSDT before the detail
            // text is chosen.
            if (isMpEnrollment)
            {
                MPStatusDetail mpStatusDetail = new()
                {
                    ApplicationStatus = ApplicationStatus,
                    ApplicationStatusTitle = ApplicationStatusTitle,
                    Detail = detail
                };
                await _localStorageManager.SaveObject(StringConstants.MP_STATUS_DETAIL_KEY, mpStatusDetail);
                await InitEndSDT();
            }


            // A failed bundle shows its fixed message and skips the Jumio link and mail
            // description.
            if (applicantInfo.Application.IsBundleFailed())
            {

                ResultDetail = Localize.GetValue(ResourceConstants.APPLICANTION_BUNDLE_FAILED_1);
                return;
            }

            // An empty detail gives the default pending text, and IsMailDescVisible ends true on
            // this path.
            if (string.IsNullOrWhiteSpace(detail))
            {
                ResultDetail = Localize.GetValue(ResourceConstants.ReviewPendingResultContent);
            }
            else
            {
                ResultDetail = new HTMLConverterService().GetText(detail);

                // A pending Jumio link is only looked up when a detail exists.
                var jumioResponse = await GetPendingJumioLink();

                // A pending Jumio link replaces the plain text with the detail markdown linked to
                // that URL.
                if (jumioResponse.IsSuccess)
                {
                    ResultDetail = MarkdownEngine.MarkdownReplace(new Uri(jumioResponse.ResponseData.JumioLink), detail);
                }

                var decisionStatus = applicantInfo.Application.Decision.Status.ToDecisionStatusEnum();
                var reasonCode = applicantInfo.Application.Decision.ReasonCode;
                // A PO Box pending reason replaces the detail and hides the mail and confirmation
                // sections.
                if (applicantInfo.Application.Decision.ReasonCode.ToDecisionReasonEnum() == DecisionReasonEnum.PENDING_PO_BOX)
                {
                    IsMailDescVisible = false;

                    ConfirmationNumberVisible = false;

                    ResultTitle = Localize.GetValue(ResourceConstants.ResultsPOBoxPendingTitle);

                    ResultDetail = Localize.GetValue(ResourceConstants.ResultsPOBoxPendingContent);

                    return;
                }
            }

            // Reached by every path that did not return, so the mail description shows for empty
            // details and for non-PO Box details.
            IsMailDescVisible = true;
        }

        /// <summary>
        /// Sets the approved bundle status for an application with an account. It turns bundling
        /// off, sets routing visibility per product, then picks account-created or full-approval
        /// texts from IsChexsystemError and the saved bundle.
        /// </summary>
        private async void BundleApplication1ApprovedStatusWithAccount(ApplicantPerson applicantInfo)
        {
            isBundlingApplication = false;

            foreach(var product in from product in ApplicationInformationResponse.Application.Products.OnSuccessWith(product => product.GetProduct())

                                   select product)
            {
                SetRoutingNumberVisibilityAndMargin(product, Optional.Map(applicantInfo.Application.Account, account => account.Clearing));
            }
                                                                 

            // A ChexSystems hit with reason code PICKS is shown as account-created, not as a full
            // approval.
            IsChexsystemError = applicantInfo.Application.HasChexSystems() && (applicantInfo.Application.Decision != null && applicantInfo.Application.Decision.ReasonCode == "PICKS");

            // The saved bundle supplies the product type for the approval texts and decides
            // whether a backup status is shown.
            var bundle = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);

            ApplicationStatus = IsChexsystemError ? Localize.GetValue(ResourceConstants.APPLICANTION_API_STATUS_ACCOUNT_CREATED) : Localize.GetValue(ResourceConstants.APPLICANTION_BUNDLE_STATUS_CHECKING_AND_SAVINGS_OPEN);

            ApplicationStatusTitle = IsChexsystemError ? Localize.GetValue(ResourceConstants.APPLICANTION_BUNDLE_STATUS_ACCOUNT_CREATED) : CreateStringForFullApproval(applicantInfo, bundle.ProductType);

            StatusBackGroundColor = _currentTheme.PrimaryContrast;

           // Remaining bundle products produce a backup status text; otherwise a full-approval
           // notice is shown.
           ResultDetail = HasRemainingBundleProducts(bundle)
                          ? CreateBackupStatus(applicantInfo, bundle)
                          : CreateFullApprovalNotificationStatus(applicantInfo, bundle.ProductType);

            ResultsIconName = IsChexsystemError ? Common.FinancialAccount : Common.ApprovalIcon;
        }

        /// <summary>
        /// Handles the document-upload command. Product links re-post the funding authorization for
        /// two reason codes, refresh the token, mail the confirmation and open the external submit
        /// view. Other applications check with the server, or the mock flag, whether documents can
        /// be submitted, move bundle steps and reload.
        /// </summary>
        private async void OnDocumentUploadCommandAsync(object obj)
        {
            _analyticService.SendMetric(_analyticService.EnrollActionDocument);

            var application = ApplicationInformationResponse.Application;

            var applicantApplicationResult = await _localStorageManager.GetObject<ApplicantApplicationResult>(KnownKeys.ApplicantApplicationResultKey);

            var pendingDocs = DocumentItemList;

            var executedProcess = await _localStorageManager.GetObject<ExecutedProcessInfo>(KnownKeys.ExecutedProcess);

            var confirmationNumber = ConfirmationNumber;
            confirmationNumber = confirmationNumber.ConfirmationDocumentSplit();

            (Task confirmCode, var xid) = confirmationNumber == null
                                        || confirmationNumber.Split('_').Length < 2 ?
                                       (Task.CompletedTask, null) : GetXID();

            // Loading starts after the XID choice above: a confirmation number with at least two
            // '_' parts, such as "A_B", calls GetXID, while "AB" or null gives a completed task
            // and a null xid.
            await _loadingService.StartLoading();

            

            if (ApplicationType.ProductLink == application.Type)
            {
                #region External
                // Product links needing more info or funds post the funding authorization again,
                // with HR data for clearing accounts.
                switch (ApplicationInformationResponse.Application.Decision.ReasonCode.ToDecisionReasonEnum())
                {
                    case DecisionReasonEnum.MORE_INFO_NEEDED:
                    case DecisionReasonEnum.INSUFFICIENT_BALANCE:
                        var navigationViewModel = await StaticServices.GetNavigationViewModelHelper();

                        // A missing funding amount is sent as 0; the application ID serves as both
                        // the original transaction GUID and the request GUID.
                        var postAuth = new PostAuthFundingRequest()
                        {
                            Amount = navigationViewModel.BankTransferFundingModel.Amount ?? 0,
                            OriginalTransactionGUID = application.ID.ToString(),
                            ExternalAccount = navigationViewModel.BankTransferFundingModel.ExternalAccount,
                            Guid = application.ID.ToString(),
                            BankTransactionBillPayID = xid.Item1,
                            BankTransactionBillPayGuid = xid.Item2
                        };

                        // Clearing accounts wrap the request with the details filled by
                        // PopulateProcessFundingDetailsHR and the process id it returns.
                        if(ApplicationInformationResponse.Account.Clearing)
                        {
                            ProcessFundingDetailsHR hr = new();
                            var processId = await StaticServices.PopulateProcessFundingDetailsHR(hr);

                            var requestHr = new SubmitPostAuthAndHR()
                            {
                                Hr = hr,
                                HrProcessGUID = processId,
                                Post = postAuth
                            };
                            await _securityService.PostAuthorization(requestHr);
                        }
                        else
                        {
                            var request = new SubmitPostAuth()
                            {
                                Post = postAuth
                            };
                            await _securityService.PostAuthorization(request);
                        }

                        break;

                }
                #endregion
                // The token refresh and confirmation mail run for every product link, not only for
                // the two reason codes above.
                await _security.RefreshToken();

                await _confirmationService.SendMail(confirmationNumber);

                // A pending Jumio and file-check application also mails its first fingerprint
                // classification.
                if (application.HasReachedPendingApplicationDueToJumioAndFileCheck(currentBundlingApplication))
                {
                    await _confirmationService.SendMail(applicantApplicationResult?.Fingerprint1?.ClassificationBlobID);
                }

                // Loading ends before the submission flag is saved and the submit view opens.
                await _loadingService.FinishLoading();
                var jsonString = application.ToJson();

                // A non-empty JSON of the application records that documents were submitted;
                // GetApplication later reads this under DocumentSubmissionStatus.
                if (!Utilities.Utility.IsNullOrEmpty(jsonString))
                {
                    DocumentSubmission docSubmittedAfterReject = new DocumentSubmission();
                    docSubmittedAfterReject.DocumentSubmitted = true;
                    await _localStorageManager.SaveObject(KnownKeys.DocumentSubmissionStatus, docSubmittedAfterReject);
                }

                // The indexer sets or replaces the email parameter.
                Params[CommonNavigationParams.Email] = _email;

                NavigationSource = NavigationSource.NewAccountRouter;

                await _navigationService.NavigateTo<ExternalDocumentSubmitView>(Params);
            }
            else
            {
                #region In House + Bundle
                // With the mock flag set, the server checks are replaced by fixed success results
                // and a 2 second delay.
                var showMock = bool.Parse(_localStorageManager.LocalSettingsData[KnownKeys.MockDataKey].ToString());

                var test = new DocumentSubmissionApiResult() { ProceedToSubmitDocument = true, PastErrorLimit = false };
                // No execution point kept (no upload ran): nothing to check or submit, the loading ends.
                if (!showMock && executedProcess == null)
                {
                    await _loadingService.FinishLoading();
                    return;
                }
                // With mock data the fixed result allows submission; otherwise the server is asked
                // with the current token and the saved execution point ID.
                var proceedToSubmitDocument = showMock ? test : await _securityService.CanProceedWithTheSubmitDocumentAsync(Security.CurrentToken, executedProcess.ExecutionPointID.ToString());

                if (proceedToSubmitDocument != null)
                {
                    // A past error limit blocks the upload and ends loading before any submission.
                    if (proceedToSubmitDocument.PastErrorLimit)
                    {
                        await _dialogService.ShowConfirm(null, Localize.GetValue(ResourceConstants.RESULTS_SUBMIT_DOCUMENT_PAST_ERROR_LIMIT), Localize.GetValue(ResourceConstants.OK), null);
                        _analyticService.SendMetric(_analyticService.ErrorLimitUploadAction);
                        IsLoading = false;
                        await _loadingService.FinishLoading();
                        return;
                    }

                    if (!proceedToSubmitDocument.ProceedToSubmitDocument)
                    {
                        await _dialogService.ShowConfirm(Localize.GetValue(ResourceConstants.ALREADY_CONFIRMED_DOCUMENT_TITLE), "<p>" + Localize.GetValue(ResourceConstants.ALREADY_CONFIRMED_DOCUMENT_MESSAGE) + "</p>", Localize.GetValue(ResourceConstants.OK), null);
                        await _loadingService.FinishLoading();
                        IsLoading = false;
                        return;
                    }
                }

                // Mock mode fakes a successful response with status ALLDOCSUBMITTED; otherwise the
                // server validates the execution point.
                var documentResponse = showMock ? new DocumentSubmissionResult
                {
                    IsSuccess = true,
                    StatusCode = ProductFlowServiceStatusCode.SUCCESS,
                    ResponseData = new ResultDocumentSubmission()
                    {
                        NewStatus = "ALLDOCSUBMITTED"
                    }
                } : await _securityService.ValidateAllDocumentHaveBeenSubmittedAsync(executedProcess.ExecutionPointID.ToString());

                // The waiting flag stays true until the end of this branch, so a reload in between
                // treats documents as pending.
                await _localStorageManager.SaveObject(KnownKeys.WaitingForDocumentCheck, true);

                // Only documents outside these support types can move a Savings bundle forward
                // through the layout manager.
                if (!document.DocumentType.Equals(ApplicantDocumentType.AdditionalDocument)
                && document.Value != ApplicantDocumentType.AdditionalDocument.Value
                && document.DocumentType.Value != ApplicantDocumentType.BPASupportDocument.Value
                && document.DocumentType.Value != ApplicantDocumentType.BRMSupportDocument.Value
                && document.DocumentType.Value != ApplicantDocumentType.CSSupportDocument.Value
                && document.DocumentType.Value != ApplicantDocumentType.NicknameSupportDocument.Value
                && document.DocumentType.Value != ApplicantDocumentType.PhoneSupportDocument.Value
                && document.DocumentType.Value != ApplicantDocumentType.SRSSupportDocument.Value)
                {

                    if (currentBundlingApplication.IsSavingProduct(ApplicationConstants.Savings))
                    {
                        var bundlingApplication = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);

                        await _layoutManager.SaveBundlingApplicationWithSkipToStepAsync(bundlingApplication);
                    }
                }

                if (showMock) await Task.Delay(2000);


                    // Without a bundle in memory, it is rebuilt from the stored CurrentAccount
                    // preference.
                    if (currentBundlingApplication == null)
                    {
                        var accountBinding = Utility.CreateBinding<CurrentAccount>(
                            LocalSettingsKeysMigration.AccountDtoModel,
                            LocalSettingsKeysMigration.AccountDtoModel,
                            this._localStorageManager.LocalSettingsData,
                            isPreference: true, false
                        );
                        CurrentAccount objectModelDto = await Utility.ConvertValue(accountBinding, this._localStorageManager);
                        if (objectModelDto != null)
                        {
                            currentBundlingApplication = await this._layoutManager.ProcessRoutingAccount((BundlingEntitiesModel)objectModelDto);
                            var applicantAppResultKeyExist = await _localStorageManager.ObjectExist(KnownKeys.ApplicantApplicationResultKey);
                            // The rebuilt bundle is stored and read back only when no applicant
                            // result is saved yet; otherwise it stays in memory only.
                            if (applicantAppResultKeyExist == false)
                            {
                                await this._localStorageManager.SaveObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey, currentBundlingApplication);
                                currentBundlingApplication = await this._localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);
                            }

                        }
                    }

                    // Only a new status in DocumentSubmissionApiResultState sends the mail and
                    // reloads; anything else just stops loading.
                    if (documentResponse.IsSuccess && DocumentSubmissionApiResultState.Contains(documentResponse.ResponseData.NewStatus))
                    {
                        await _confirmationService.SendMail(confirmationNumber);

                        var applicantApplicationResult2 = await _localStorageManager.GetObject<ApplicantApplicationResult>(KnownKeys.ApplicantApplicationResultKey);

                        if (application.HasReachedPendingApplicationDueToJumioAndFileCheck(currentBundlingApplication))
                        {
                            await _confirmationService.SendMail(applicantApplicationResult2?.Fingerprint1?.ClassificationBlobID);
                        }

                        // CD bundles recompute the current bundle from the first applicant entry
                        // and the execution reason.
                        if (currentBundlingApplication.IsInBundleProduct(ProductType.CD))
                        {
                            var applicantInformation = applicantInfo.Application.Applicant.FirstOrDefault();

                            var applicantDocumentType = ((ApplicantDocumentType)executedProcess.ExecutionReason).Value;

                            currentBundlingApplication = applicantInformation.GetCurrentBundleApplication(currentBundlingApplication, applicantDocumentType);

                            var currentProduct = currentBundlingApplication.FindStepBy(ProductType.CD).Product;

                            // A pending CD product is moved to SUBMIT_DOCUMENT and stored in both
                            // the local record and the layout.
                            if (currentBundlingApplication.IsProductInPendingStatus(currentProduct))
                            {
                                currentBundlingApplication.SetStatusBy(currentProduct, BundlingProductStatus.SUBMIT_DOCUMENT);

                                await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, currentBundlingApplication);

                                await _layoutManager.SaveBundlingApplicationWithSkipToStepAsync(currentBundlingApplication);
                            }

                            // CDReview is removed after the CD update, whether or not the product
                            // was pending.
                            await _localStorageManager.RemoveObject(KnownKeys.CDReview);
                        }

                        // DataLoad runs again so the screen shows the new status.
                        await DataLoad();
                    }
                    else
                    {
                        await _loadingService.FinishLoading();
                    }

                    // The waiting flag is reset after both outcomes.
                    await _localStorageManager.SaveObject(KnownKeys.WaitingForDocumentCheck, false);
                #endregion
            }
        }

        /// <summary>
        /// Recomputes isBundlingApplication for initial bundle or MP applications. It saves the
        /// initial decision, asks the bundling helper for a decision status, navigates away on a
        /// redirect, and otherwise counts approved products of the first selected account.
        /// </summary>
        private async void ReSubmit()
        {
            try
            {
                SeparatorVisible = false;

                // Starts false, so non-initial applications end up not bundled.
                isBundlingApplication = false;


                currentBundlingAppication = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);

                productCloudStatusMode = isProductCloud;



                // Only initial-direction bundle or MP applications are re-evaluated; others leave
                // the flags unchanged.
                if (ApplicationDirection == ApplicationDirection.Initial
                    && (ApplicationInformationResponse.Bundling != null || ApplicationInformationResponse.MPApplicationDetails != null)
                    && (ApplicationInformationResponse.Bundling?.Products != null || ApplicationInformationResponse.MPApplicationDetails != null))
                {
                await _localStorageManager.SaveObject(KnownKeys.InitialDecisionKey, ApplicationInformationResponse);

                System.Collections.Generic.IEnumerable<Account> account = new List<Account>();

                BundleStatus bundleStatus = new BundleStatus();

                // The status passed to the helper comes from STATUS_REVIEW, not from the response.
                DecisionStatusEnum decisionStatus = ResourceConstants.STATUS_REVIEW.ToDecisionStatusEnum();

                DecisionStatusModel decisionStatusModel = await new BundlingNavigationHelper(_enrollApiHandler, this, _localStorageManager).GetBundleDecisionStatusAsync(decisionStatus, ConfirmationNumber);

                // When the bundle decision asks for a redirect, it navigates away before any
                // counting.
                if (decisionStatusModel.Redirect)
                {
                    await _navigationService.NavigateTo<Navigator>(decisionStatusModel.NavigationParams);

                    return;
                }


                // Product-link applications outside a product-link flow take approved accounts or
                // products when BankingApplicationAccounts succeeds; inside a product-link flow
                // only the AccountId account is taken; other applications take all accounts.
                if (applicantInfo.Application.Type == ApplicationType.ProductLink)
                {
                    if (!this.IsProductLink)
                    {
                        account = applicantInfo.Application.Accounts;

                        if (await _financialPortalPublicApiHandler.BankingApplicationAccounts())
                        {
                            account = applicantInfo.Application.HasAnyAccount()
                                    ? applicantInfo.Application.ApprovedAccounts()
                                    : applicantInfo.Application.ApprovedSelectedProducts();
                        }
                    }
                    else account = applicantInfo.Application.Accounts.Where(acc => acc.ID == ApplicationInformationResponse.AccountId);
                }
                else account = applicantInfo.Application.Accounts;

                Product lastProductApproved = default(Product);

                // Example: a first account with products PASS, PASS and FAIL, none with an
                // excluded reason, ends with a count of 2.
                int count = 0;

                // The count includes only passed, non-pending products of the first account that
                // have none of the excluded approve or decline reasons.
                foreach (var product in from product in account.FirstOrDefault().Products

                                        let decisionReason = product.Decision.ReasonCode.ToDecisionReasonEnum()

                                        let decisionStatus0 = product.Decision.Status.ToDecisionStatusEnum()

                                        where decisionReason != DecisionReasonEnum.APPROVE_SF_PENDING_CLEARING
                                           && decisionReason != DecisionReasonEnum.APPROVE_LINCOLN
                                           && decisionReason != DecisionReasonEnum.APPROVE_FRIENDLY

                                        where decisionStatus0 == DecisionStatusEnum.PASS
                                           && !product.IsInDepositPendingStatus().HasValue
                                           && !product.IsCheckingPendingAccountOpen().HasValue
                                           && decisionReason != DecisionReasonEnum.APPROVE_SOFTFAIL

                                        let decision = product.Decision

                                        let validStatus = !decision.Status.Equals(ApplicationStatusEnum.DECLINE.ToString(), StringComparison.OrdinalIgnoreCase)

                                        let validReasonCode = !decision.ReasonCode.Equals(DecisionReasonEnum.DECLINE_AGE.GetDescription(), StringComparison.OrdinalIgnoreCase)
                                                              && !decision.ReasonCode.Equals(DecisionReasonEnum.DECLINE_ADDRESS.GetDescription(), StringComparison.OrdinalIgnoreCase)
                                                              && !decision.ReasonCode.Equals(DecisionReasonEnum.DECLINE_SSN.GetDescription(), StringComparison.OrdinalIgnoreCase)
                                        where validStatus && validReasonCode

                                        select product) count++;

                // && binds tighter than ||, so any one of three initial-direction cases makes it a
                // bundle: more than one counted product, a clearing account, or at least two
                // non-Invest products.
                isBundlingApplication = count > 1 && ApplicationInformationResponse.Application.IsBundleApplication == true && ApplicationInformationResponse.Application.Products.First() != ProductType.JalvitorInvest
                                                 && ApplicationDirection == ApplicationDirection.Initial || ApplicationInformationResponse.Account.Clearing && ApplicationDirection == ApplicationDirection.Initial
                                                 || ApplicationInformationResponse.Products.Count() >=2 && ApplicationInformationResponse.Products.First() != ProductType.JalvitorInvest && ApplicationDirection == ApplicationDirection.Initial;
                }
            }
            catch (Exception ex)
            {
                await _errorService.ShowError(ex.Message, ex.Message);
            }
        }

        /// <summary>
        /// Exits to login: it removes the access token, opens LogInView with AccountLocked set to
        /// false, and clears the back stack only when that navigation succeeded.
        /// </summary>
        private async void OnExitToApp(object obj)
        {
            await _loadingService.StartLoading();

            _analyticService.SendMetric(_analyticService.ExitToAppAction);

            try
            {
                // The access token is removed before the login screen opens, so the next session
                // must sign in again.
                await _localStorageManager.RemoveObject(KnownKeys.AccessTokenKey);

                await _navigationService.NavigateTo<LogInView>(new Dictionary<string, string>()
                {
                    { "AccountLocked","false" }
                });
                await _loadingService.FinishLoading();
            }
            catch (Exception exception)
            {
                await _errorService.ShowError(exception.Message, exception.Message);
                await _loadingService.FinishLoading();
                return;
            }
            // The back stack is cleared only after navigation succeeded.
            await _navigationService.RemoveBackStackAfterRoot();
        }

        /// <summary>
        /// Opens the navigator's bundling route, ends loading and clears the back stack; failures
        /// show the error, refresh the token and end loading.
        /// </summary>
        private async void OnContinueBundleSetUpCommandAsync(object obj)
        {
            try
            {
                _analyticService.SendMetric(_analyticService.ContinueBundleSetupAction);

                await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                {
                    { CommonNavigationParams.Navigation, "bundling" }
                });

                await _loadingService.FinishLoading();

                await _navigationService.RemoveBackStackAfterRoot();
            }
            catch (Exception exception)
            {
                await _errorService.ShowError(exception.Message, exception.Message);

                await _security.RefreshToken();

                await _loadingService.FinishLoading();
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Hides the bundle error layout, clears the decline and freeze flags and empties the
        /// status texts, so a new result starts from a blank screen.
        /// </summary>
        private void ResetScreen()
        {
            IsBundleErrorLayoutVisible = false;

            IsDeclinedQualifileCondition = false;

            IsSecurityFreezeThirdPartyCondition = false;

            IsSecurityFreezeChexsystemsCondition = false;

            ConfirmationNumberVisible = false;

            ApplicationStatus = Common.BLANK;

            ApplicationStatusTitle = Common.BLANK;

            ResultDetail = Common.BLANK;

            IsMailDescVisible = false;
        }

        /// <summary>
        /// The navigated and navigating handlers both stop the cached FCM notification receiver.
        /// </summary>
        private void OnNavigatedCommand(object obj)
        {
            _cachedNotificationManager.StopFCMNotificationReceiver();
        }

        private void OnNavigatingCommand(object obj)
        {
            _cachedNotificationManager.StopFCMNotificationReceiver();
        }

        /// <summary>
        /// Clears the back stack first and then opens the dashboard with the back-to flag, the
        /// reverse order of OnDirectCommand.
        /// </summary>
        private async void OnCloseCommand(object obj)
        {           

            await _navigationService.RemoveBackStackAfterRoot();

            await _navigationService.NavigateTo<DashboardView>(new Dictionary<string, string>
            {
                {
                    KnownKeys.ApplicationInfoKey,
                    DashboardViewBackToFlag
                }
            });
        }

        /// <summary>
        /// Sends the back-to-banking metric, opens the dashboard with the back-to flag and then
        /// clears the back stack.
        /// </summary>
        private async void OnDirectCommand(object obj)
        {
            ErrorMethod errorMethod = new ErrorMethod();
            try
            {

                _analyticService.SendMetric(_analyticService.ReturnToBankingAction);

                await _navigationService.NavigateTo<DashboardView>(new Dictionary<string, string> { { KnownKeys.ApplicationInfoKey, DashboardViewBackToFlag } });

                await _navigationService.RemoveBackStackAfterRoot();
            }
            catch (Exception exception)
            {
                await _errorService.ShowError(exception.Message, exception.Message);

                // errorMethod is always the enum default, so this only sets the retry flag when
                // LoadData is that default.
                isTryAgainOnProcess = errorMethod == ErrorMethod.LoadData;
            }
        }

        /// <summary>
        /// The parameters shadow the properties, so this. is needed to assign the properties. The
        /// new result row gets the localized routing label as RoutingNumber and the number as
        /// RoutingNumberLabel.
        /// </summary>
        private void SetApplicationStatus(string ApplicationStatus, string ApplicationStatusTitle, Xamarin.Forms.Color StatusBackGroundColor, string ProductName, string RotingNumber = "")
        {
            this.ApplicationStatus = ApplicationStatus;
            this.ApplicationStatusTitle = ApplicationStatusTitle;
            this.StatusBackGroundColor = StatusBackGroundColor;
            this.ProductName = ProductName;
            
            this.RoutingNumber = RotingNumber;
            this.IsBundleApplication = false;
            
            this.applicationResultList.Add(new ApplicationResult()
            {
                Account = "Account",
                ApplicationResultStatus = ApplicationStatus,
                ApplicationResultStatusTitle = ApplicationStatusTitle,
                BackGroundColor = StatusBackGroundColor,
                ProductName = ProductName,
                RoutingNumber = Localize.GetValue(ResourceConstants.RESULTS_ROUTING_NUMBER),
                RoutingNumberLabel = RotingNumber
            });
        }

        /// <summary>
        /// Continues a bundle after a result. It resets the screen, decides whether the saved
        /// bundle steps back or forward, and navigates to the next product, the routing number
        /// screen, Invest or sandbox, an error page, a live operator, or the documentation screen.
        /// </summary>
        public async void ContinueBundling()
        {
            ResetScreen();

            try
            {
                var currentBundlingApplication = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);

                // The token is refreshed only when it is missing.
                if (Security.CurrentToken == null) await _security.RefreshToken();

                // Continuing needs a saved bundle, unless the application has MP details.
                if (currentBundlingApplication == null
                    && !applicantInfo.Application.HasMPApplicationDetail()) throw new Exception("Current application not found");

                // When a second bundle application is available, it is stored and the navigator is
                // opened with the current state.
                if (IsBundleApplication2DetailsAvailable)
                {
                    await _localStorageManager.SaveObject(KnownKeys.BundleApplication2DetailsKey, this.BundleApplication2Details);

                    (string _, string _) = await new BundlingNavigationHelper(_enrollApiHandler, this, _localStorageManager).GetNavigatorOpenBundlingParamsAsync(ApplicationInformationResponse.InternalApplicationId);

                    // The helper's return values are discarded; only the current application
                    // status is passed to the navigator.
                    await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                        {
                            { KnownKeys.APPLICATION_STATE, ApplicationStatus },
                        });

                    return;
                }

                // OFAC issues may also come from StaticServices, not only from the application.
                bool hadOFACIssues = (applicantInfo.Application.HadOFACIssue() || StaticServices.HadOfacIssues());

                bool hasChexSystems = applicantInfo.Application.Status == ApplicationStatusEnum.PENDING.ToString() && applicantInfo.Application.HasChexSystems();

                bool hasComesFromPreviousS1IneligibleDecision = applicantInfo.Application.HasCflNoAccountIdCondition();

                bool hasComesFromPreviousS2PendingStatus = applicantInfo.Application.IsAPendingApplicationFromPreviousStep() && DecisionStatus.IsPending();

                bool isFormNotPdfAvailable = hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision || hasComesFromPreviousS2PendingStatus || applicantInfo.Application.Decision.HasOnlyCislBundlingConditions();

                var winningDecision = applicantInfo.Application.Decision;



                if (Security.CurrentToken == null) await _security.RefreshToken();

                string accountId = currentBundlingApplication?.IswebLinking == true ? null : ApplicationInformationResponse.AccountId;

                var (productOrder, bundleApplication) = applicantInfo.GetBundleApplication(currentBundlingApplication);

                // productOrder[0] is the first product, so GetBundleApplication must return a
                // non-empty order.
                var product = productOrder[0];

                // Reason codes for which a review result goes to the Invest or sandbox navigation
                // below.
                List<String> WaitingOrReviewList = new List<String>
                {
                    ResourceConstants.ERROR_CODE_INS_INFO_NE_NEW,
                    ResourceConstants.ERROR_CODE_R_ID_VER_PEN_NEW,
                    ResourceConstants.ERROR_CODE_INS_INFO_REQ_NEW,
                    ResourceConstants.ERROR_CODE_R_SF_PEN_PROD_EXT_NEW,
                    ResourceConstants.ERROR_CODE_R_SAME_ID_REJ_NEW,
                    ResourceConstants.ERROR_CODE_SF_CHECK_HARD_REJ_NEW,
                    ResourceConstants.ERROR_CODE_ATLAS_SCORE_MTCH_NONE_NEW,
                    ResourceConstants.R_ID_VER_PEN_D_LIVEID_NEW,
                    ResourceConstants.R_ID_VER_PEN_I_LIVEID_NEW,
                    ResourceConstants.R_ID_VER_PEN_D_PIC_NEW,
                    ResourceConstants.R_ID_VER_PEN_D_FRAUD_NEW,
                    ResourceConstants.R_ID_VER_PEN_I_FRAUD_NEW,
                    ResourceConstants.R_ID_VER_PEN_D_OTHER_NEW
                };

                var recoverableApplicationPendingStatus = applicantInfo.Application.IsAPendingApplicationRecoverable() && DecisionStatus.IsPending();

                var recoverableApplicationFailedStatus = applicantInfo.Application.IsAnIneligibleApplicationRecoverable() && applicantInfo.Application.Decision.HasOnlyCislBundlingConditions();

                var isSecondaryApplicantNotPassed = applicantInfo.Application.HasSecondaryInitialBundlingCondition() && applicantInfo.Person.GetPrimaryResult() == DecisionResultEnum.PASS.GetDescription();

                // HasSomethingInHand returns a nullable bool: no value keeps the bundle; true
                // keeps it only for a recoverable current primary; otherwise the bundle steps
                // back.
                if (currentBundlingApplication != null)
                {
                    // The bundle steps back one step unless the application is pre-authorized, or
                    // the current person has nothing in hand, or it is a recoverable primary with
                    // something in hand.
                    currentBundlingApplication = applicantInfo.Application.PreAuthorized(currentBundlingApplication) ||
                        !CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().HasValue
                        ? currentBundlingApplication
                        : applicantInfo.Application.GetApplicationRecover() &&
                          applicantInfo.Person.CurrentPrimary &&
                          CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().Value ? currentBundlingApplication : currentBundlingApplication.StepBack();
                }

                // When no current application exists, the same choice runs again and uses ?. so a
                // null bundle stays null.
                if (App.CurrentApplicationV2 == null)
                {
                    currentBundlingApplication = applicantInfo.Application.PreAuthorized(currentBundlingApplication) ||
                        !CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().HasValue
                        ? currentBundlingApplication
                        : applicantInfo.Application.GetApplicationRecover() &&
                          applicantInfo.Person.CurrentPrimary &&
                          CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().Value ?
                          currentBundlingApplication : currentBundlingApplication?.StepBack();
                }

                // A secondary applicant failing on a message condition while the primary passes
                // still gets the form.
                if (isSecondaryApplicantNotPassed &&
                    massageConditions.Contains(applicantInfo.Application.Decision.Condition))
                {                    
                    isFormNotPdfAvailable = false;
                }

                // Logic increase the step if the winning condition is any of the initial ones.
                if ((hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision) && product == currentBundlingApplication?.FindStepBy(DecisionReason))
                {
                    // GetNextStep runs only when the product equals the step found for the
                    // decision reason.
                    currentBundlingApplication = currentBundlingApplication?.GetNextStep();
                }

                if (product != null && product != ProductType.JalvitorInvest && product.IsInBundle(currentBundlingApplication) && !isFormNotPdfAvailable)
                {
                    if (Params == null)
                    {
                        var expectedStep = currentBundlingApplication.FindStepBy(product.IsInBundle(currentBundlingApplication) ? product : ProductType.Checking);

                        // With no Params, a non-positive expected step saves the bundle unchanged.
                        if (expectedStep.Step <= 0) await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, currentBundlingApplication);
                    }
                    // Without earlier issues the bundle steps back and then skips to the product's
                    // step.
                    if (!(hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision))
                    {
                        currentBundlingApplication = currentBundlingApplication.StepBack();
                        var currentStep = currentBundlingApplication.FindStepBy(product);

                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                            currentBundlingApplication.SkipToStep(currentStep.Step));
                    }
                    else if (recoverableApplicationFailedStatus || recoverableApplicationPendingStatus)
                    {
                        var currentStep = currentBundlingApplication.FindStepBy(product);

                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                            currentBundlingApplication.SkipToStep(currentStep.Step));
                    }
                    else
                    {
                        // Security freezes keep the saved step; other cases step back unless a
                        // failed application is recoverable.
                        if (winningCondition != StringConstants.ACCOUNT_WITH_SECURITY_FREEZE)
                            await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, recoverableApplicationFailedStatus ? currentBundlingApplication : currentBundlingApplication.StepBack());
                    }

                    // Escalations with a passing primary return to the product under review,
                    // overriding the saves above.
                    if (DecisionStatus == DecisionStatusEnum.ESCALATE && applicantInfo.Person.GetPrimaryResult() == StringConstants.PASS)
                    {
                        // For an escalation with a passing primary, the saved bundle moves to the
                        // product under review.
                        var currentStepToBeRestored = currentBundlingApplication.FindStepBy(currentBundlingApplication.ProductToReview);
                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                            currentBundlingApplication.SkipToStep(currentStepToBeRestored.Step));
                    }

                    var mpApplicationDetail = applicantInfo.Application.MPApplicationDetail;

                    #region Savings or MoneyPlus

                    // && binds tighter than ||, so Savings always skips to its own step, while
                    // MoneyPlus needs bundle membership and a clearing account.
                    if (product == ProductType.Savings || product == ProductType.MoneyPlus && product.IsInBundle(currentBundlingApplication)
                        && ApplicationInformationResponse.Account.Clearing)
                    {
                        // FindStepOfProduct(null) gives the step used for this skip.
                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, currentBundlingApplication.SkipToStep(product.FindStepOfProduct(null)));
                    }

                    // Check-deposit conditions go to the routing number screen; others open the
                    // next product.
                    if (_haveCheckDeposit.Contains(winningCondition))
                    {
                        await _navigationService.RemoveBackStackAfterRoot();

                        NavigationSource = NavigationSource.NewAccountRouter;

                        // The routing number screen opens with Params as they are.
                        await _navigationService.NavigateTo<RoutingNumberView>(Params);
                    }
                    else
                    {
                        // APPLICATION_MODULE_BUNDLE is sent as false to the product view.
                        await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                        {
                            { CommonNavigationParams.Navigation, StringConstants.OPEN_PRODUCT_VIEW },
                            { StringConstants.APPLICATION_MODULE_BUNDLE, "false" }
                        });

                        await _navigationService.RemoveBackStackAfterRoot();
                    }

                    #endregion

                    return;
                }
                else if (isFormNotPdfAvailable) {}
                else if (this.DecisionStatusEnum == DecisionStatusEnum.REVIEW && (WaitingOrReviewList.Contains(applicantInfo.Application.Decision.ReasonCode)
                    || product == ProductType.JalvitorInvest))
                {
                    // Reached when isFormNotPdfAvailable is false and DecisionStatusEnum is REVIEW
                    // with a listed reason or an Invest product. Without the Invest cross-sell
                    // flag the sandbox navigator opens; with it the Invest view opens and the
                    // stack is cleared.
                    if (string.IsNullOrEmpty(Params.FirstOrDefault(p => p.Key.Contains(AppConstant.IS_JALVITOR_INVEST_CROSSSELL_FF)).Value))
                    {
                        await _localStorageManager.SaveObject(KnownKeys.SandBoxNavRedirect, "false");

                        _navigationService.RedirectToSandBoxSunSetNavigator(NavigationSource.NewAccountRouter, Params, ApplicationInformationResponse);
                        return;
                    }
                    else
                    {
                        ManagedInvestState();
                        NavigationSource = NavigationSource.SandBoxRouter;

                        await _navigationService.NavigateTo<InvestView>(Params);
                        await _navigationService.RemoveBackStackAfterRoot();
                        return;
                    }
                }
                else if (DecisionReason == DecisionReasonEnum.ACCOUNT_STATE_NOT_READY && this.DecisionStatusEnum != DecisionStatusEnum.REVIEW)
                {
                    // ACCOUNT_STATE_NOT_READY outside review opens a system-error page.
                    await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                    {
                        { CommonNavigationParams.Navigation, StringConstants.ERROR_PAGE_STATUS },
                        { StringConstants.PAGE_STATUS, "sysError" }
                    });

                    return;
                }

                #region Check document
                // MP applications skip this document block and go straight to the adverse check.
                if (!applicantInfo.Application.HasMPApplicationDetail())
                {
                    bool allDocumentSent, isDocumentRequired = await IsDocumentRequired();
                    // The switch only runs when isDocumentRequired is false, so only its false
                    // case can be reached and it returns.
                    if (!isDocumentRequired)
                    {
                        switch (isDocumentRequired)
                        {
                            case true:
                                var waitingForDocumentCheck = await _localStorageManager.GetObject<bool>(KnownKeys.WaitingForDocumentCheck);
                                switch (waitingForDocumentCheck)
                                {
                                    case true:
                                        ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusReview);
                                        ApplicationStatusTitle = Localize.GetValue(ResourceConstants.REVIEW_WITH_US);
                                        SeparatorVisible = applicantInfo.Application.IsPendingFromPrevious();
                                        break;

                                    case false:
                                        ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusError);
                                        ApplicationStatusTitle = Localize.GetValue(ResourceConstants.RESULTS_YOU_NEED_ADDITIONAL_DOCUMENT);
                                        SeparatorVisible = true;
                                        ResultDetail = Localize.GetValueByFormatedText(ResourceConstants.RESULTS_ORANGE_BUBBLE_DOCUMENT);
                                        IsMailDescVisible = true;
                                        ConfirmationNumberVisible = true;

                                        return;
                                }
                                break;

                            case false:
                                allDocumentSent = !isDocumentRequired;
                                return;
                        }
                    }

                    bool jumioDocument;
                    bool fileInReview;

                    (fileInReview, jumioDocument) = await CheckIfDocumentsInReview();

                    // A file or Jumio document in review counts as all documents sent.
                    allDocumentSent = fileInReview || jumioDocument;

                    // Jumio documents in review show the review status with the documents-needed
                    // title.
                    if (jumioDocument)
                    {
                        ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusReview);
                        ApplicationStatusTitle = Localize.GetValue(ResourceConstants.ResultsDocNeeded);
                        StatusBackGroundColor = Color.FromHex("#99d0eeff");
                        SeparatorVisible = true;
                    }

                    // Documents are still missing: the decision status chooses an error or review
                    // layout, and the block returns.
                    if (!allDocumentSent)
                    {
                        switch (DecisionStatus)
                        {
                            case DecisionStatusEnum.FAIL:
                                var errorDetails = applicantInfo.Person.GetPrimaryErrors();
                                // A secondary failure in an initial or transfer bundle ends
                                // bundling and shows a single-product error.
                                if ((applicantInfo.Application.HasSecondaryInitialBundlingCondition() && applicantInfo.Person.GetPrimaryResult() == DecisionResultEnum.FAIL.GetDescription()) ||
                                    applicantInfo.Application.HasSecondaryTransferBundlingCondition() &&
                                    applicantInfo.Person.GetSecondaryResult() == DecisionResultEnum.FAIL.GetDescription())
                                {
                                    // Secondary failures turn bundling off before the error is
                                    // chosen.
                                    isBundlingApplication = false;
                                    DecisionReason = winningDecision.ReasonCode.ToDecisionReasonEnum();
                                    // Example: a multi-product application with three accounts
                                    // counts 3; otherwise only accounts matching AccountId count,
                                    // so one match gives 1.
                                    var accountsCount = ApplicationInformationResponse.Application.HasMoreProducts() ? ApplicationInformationResponse.Application.Accounts.Count : ApplicationInformationResponse.Application.Accounts.Where(a => a.ID == ApplicationInformationResponse.AccountId).ToList().Count;
                                    // This test excludes MC_BUNDLE_OFFER_CHECKING with &&, while
                                    // the failure test in GetApplication includes it with ||.
                                    if ((!isMpEnrollment && DecisionReason != DecisionReasonEnum.QUALIFILE_NO_FILE_FOUND 
                                    && DecisionReason != DecisionReasonEnum.DECLINE_W_CHEX && accountsCount == 1) && DecisionReason != DecisionReasonEnum.MC_BUNDLE_OFFER_CHECKING)
                                    {
                                        // The detailed error matching the winning condition is
                                        // used, falling back to the first error.
                                        var condition = errorDetails.Any(condition => condition.ErrorCode == winningDecision.Condition) ? errorDetails.First(error => error.ErrorCode == winningDecision.Condition).DetailedError : errorDetails.First().DetailedError;

                                        // Minor conditions use the minor text, single-checking
                                        // products use the non-bundle text, and others use the
                                        // matching condition's detail.
                                        ErrorPageContent = applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Age_Denied_Content : accountWithOnlyCheckings.Contains(currentBundlingApplication.ProductType) ? Localize.GetValue(LanguageConstants.NON_BUNDLE_ERROR) : condition;

                                        this.OnBundlingError(errorDetails, Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE),
                                        applicantInfo.Application.HasMinorDeniedConditions() ? ErrorPageContent : ErrorPageContent, applicantInfo.Application.HasMinorDeniedConditions() ? true : false,
                                            null, applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.PrimaryIsertionErrorCode : StringConstants.InsertionErrorCode);
                                    }
                                    else
                                    {
                                        this.OnBundlingError(errorDetails, Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE),
                                        applicantInfo.Application.HasMinorDeniedConditions() ? Localize.GetValue(ResourceConstants.PRIMARY_YOUNGER_THAN_MIN_AGE) : Localize.GetValue(LanguageConstants.NON_BUNDLE_ERROR_GENERIC), applicantInfo.Application.HasMinorDeniedConditions() ? true : false,
                                        null, applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.PrimaryIsertionErrorCode : StringConstants.InsertionErrorCode);
                                    }
                                    break;
                                }


                                if (applicantInfo.Application.HasChexSystems())
                                {
                                    ChexSecurity(applicantInfo.Application.Applicant.FirstOrDefault(), applicantInfo.Application.Applicant.Count > 1 ? applicantInfo.Application.Applicant.LastOrDefault() : null);
                                    return;
                                }

                                // Transfer-type freezes open the security-freeze error page; other
                                // freezes show the freeze status.
                                if (applicantInfo.Application.HasSecurityFreeze())
                                {
                                    if (!IsTransferType(ApplicationInformationResponse))
                                    {
                                        PerticularSecurityFreeze(applicantInfo.Application.Applicant.FirstOrDefault());
                                        break;
                                    }
                                    else
                                    {
                                        await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                                        {
                                            { CommonNavigationParams.Navigation, "ErrorPageStatus" },
                                            { CommonNavigationParams.PageStatus, "security_freeze" },
                                        });
                                        break;
                                    }
                                }

                                if (DecisionReason == DecisionReasonEnum.QUALIFILE_NO_FILE_FOUND || DecisionReason == DecisionReasonEnum.DECLINE_W_CHEX)
                                {
                                    // Qualifile no-file and ChexSystems declines use the decline
                                    // layout with a reason-specific text.
                                    DeclineApplication(applicantInfo, localized.IdentifyErrorMessage(LocalizeKeys.RESULTS_APPLICATION_FABRICA_FAIL_TITLE), DecisionReason == DecisionReasonEnum.QUALIFILE_NO_FILE_FOUND ? localized.IdentifyErrorMessage(LocalizeKeys.RESULTS_APPLICATION_FABRICA_FAIL_CONTENT_FORMAT) : localized.IdentifyErrorMessage(LocalizeKeys.RESULTS_CHECKING_CHEXSYSTEM_FAIL_CONTENT));
                                    return;
                                }

                                // The restart text depends on the reason: OFAC shows three
                                // minutes, CUIP shows "1", and others show the restart text.
                                this.OnBundlingError(errorDetails, Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE), applicantInfo.Application.HasMinorDeniedConditions() || applicantInfo.Person.Age < 18 ? StringConstants.Minor_Age_Denied_Content : localized.IdentifyMessage(LocalizeKeys.RESULTS_BUNDLING_FAIL_CONTENT).Format(DecisionReason == DecisionReasonEnum.OFAC_LIST ? StringConstants.THREE_MINUTES : DecisionReason == DecisionReasonEnum.CUIP_LIST ? "1" : ApplicationRestart, accountName), applicantInfo.Application.HasMinorDeniedConditions() ? true : false, applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.PrimaryIsertionErrorCode : StringConstants.InsertionErrorCode);
                                break;
                            case DecisionStatusEnum.REVIEW:
                            case DecisionStatusEnum.ESCALATE:
                            case DecisionStatusEnum.PENDING:
                                // A security-freeze unfreeze shows pending with a freeze title;
                                // other reviews show review.
                                if (applicantInfo.Application.Decision.Condition != StringConstants.SF_PENDING_CLEARING_UNFREEZE)
                                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusReview);
                                ApplicationStatusTitle = Localize.GetValue(ResourceConstants.REVIEW_WITH_US);

                                if (applicantInfo.Application.Decision.Condition == StringConstants.SF_PENDING_CLEARING_UNFREEZE)
                                {
                                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusPending);
                                    ApplicationStatusTitle = Localize.GetValue(ResourceConstants.ApplicationStatusSecurityFreeze);
                                }

                                SeparatorVisible = applicantInfo.Application.IsPendingFromPrevious();

                                if (applicantInfo.Person.GetPrimaryResult() != StringConstants.REVIEW)
                                {
                                    // Initial applications show the review text, with the
                                    // secondary submission text when two applicants exist and the
                                    // last applicant's first detail is the current primary.
                                    if (ApplicationDirection == ApplicationDirection.Initial)
                                    {
                                        ReviewPendingStatus(applicantInfo.Application.Applicant.FirstOrDefault(),
                                            applicantInfo.Application.Applicant.Count > 1 ? applicantInfo.Application.Applicant.LastOrDefault().Applicants.FirstOrDefault().CurrentPrimary ? StringConstants.DocumentSubmissionSecondar : null : null);
                                    }
                                    else
                                    {
                                        // Non-initial directions show the failed-bundle layout and
                                        // hide Try Again.
                                        ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusError);

                                        ErrorPageTitle = Localize.GetValue(ResourceConstants.APPLICANTION_PRIMARY_BUNDLE_FAILED);

                                        ErrorPageContent = Localize.GetValue(ResourceConstants.APPLICANTION_BUNDLE_FAILED_1);

                                        SeparatorVisible = false;

                                        IsBundleErrorLayoutVisible = true;

                                        TryAgainVisible = false;

                                        // The pattern replaces each parenthesized group without
                                        // nested parentheses with the age, so "Checking (age)"
                                        // with age 17 becomes "Checking 17".
                                        TextAccount = applicantInfo.FirstPerson()?.GetPrimaryResult() == "PASS" ? accountName : Regex.Replace(Localize.GetValue(ResourceConstants.CHECAKING_AND_SAVING_ACCOUNT_NAME), @"\([^()]*\)", applicantInfo.Person.Age.ToString());

                                        // The ChexSystems flag is consumed here: it is cleared and
                                        // HadChexSystems set, so InitEndSDT is skipped on this
                                        // pass.
                                        if (IsChexsystemError)
                                        {
                                            detailsIcon.TextDetail = new Tuple<string, string>(StringConstants.CheckInformation, Localize.GetValue(LanguageConstants.CHECKING_FAIL_CONTENT));
                                            IsChexsystemError = false;
                                            HadChexSystems = true;
                                        }
                                        else
                                        {
                                            await InitEndSDT(ApplicationStatus.ToLower());
                                        }
                                    }
                                }
                                else
                                {
                                    // totalProducts counts distinct products, so a duplicated
                                    // product counts once; MP applications count as 1.
                                    int totalProducts = ApplicationInformationResponse.Application.Products.GroupBy(x => x).Select(g => new { Product = g.Key, Count = g.Count() }).Count();
                                    if (applicantInfo.Application.HasMPApplicationDetail()) totalProducts = 1;

                                    // Example: products Checking and Checking group to 1, giving
                                    // the singular title; Checking and Savings give the plural.
                                    switch (totalProducts)
                                    {
                                        case 1:
                                            ErrorPageTitle = Localize.GetValue(ResourceConstants.RESULTS_BUNDLING_PRIMARY_ERROR_TITLE);
                                            break;
                                        default:
                                            ErrorPageTitle = Localize.GetValue(ResourceConstants.RESULTS_BUNDLING_PRIMARY_ERROR_TITLE_PLURAL);
                                            break;
                                    }

                                    SetErrorPageReasonMessages(applicantInfo, bundleName);

                                    SetErrorPageEnums(applicantInfo);

                                    // Checking issues replace the title and content with the
                                    // checking-fail texts and set a questions detail.
                                    if (applicantInfo.Application.HasCheckingsIssue())
                                    {
                                        detailsIcon.TextDetail = new Tuple<string, string>("Got questions?", Localize.GetValue(LanguageConstants.CHECKING_FAIL_CONTENT));
                                        ErrorPageTitle = Localize.GetValue(LanguageConstants.CHECKING_FAIL_TITLE);
                                        ErrorPageContent = Localize.GetValue(LanguageConstants.CHECKING_FAIL_CONTENT);
                                    }

                                    SeparatorVisible = applicantInfo.Application.IsPendingFromPrevious();

                                    IsBundleErrorLayoutVisible = true;

                                    TryAgainVisible = false;

                                    TextAccount = applicantInfo.FirstPerson()?.GetPrimaryResult() == "PASS" ? accountName : Regex.Replace(Localize.GetValue(ResourceConstants.CHECAKING_AND_SAVING_ACCOUNT_NAME), @"\([^()]*\)", applicantInfo.Person.Age.ToString());

                                    // Adults get the minimum-age text inserted into the
                                    // placeholder; minors keep "{0}".
                                    if (applicantInfo.Person.Age >= 18)
                                        ErrorPageContent = ErrorPageContent.Replace("{0}", StringConstants.MIN_18);

                                    if (IsChexsystemError)
                                    {
                                        detailsIcon.TextDetail = new Tuple<string, string>(StringConstants.CheckInformation, Localize.GetValue(LanguageConstants.CHECKING_FAIL_CONTENT));
                                        IsChexsystemError = false;
                                        HadChexSystems = true;
                                    }
                                    else
                                    {
                                        await InitEndSDT(ApplicationStatus.ToLower());
                                    }
                                }
                                break;
                            default:
                                var accountResponse = await _accountApiHandler.GetBankingApplicationAccounts();
                                // The external-system message uses the app name without "Add", the
                                // unsolicited-marketing age and the account name.
                                ErrorPageContent = string.Format(Localize.GetValue(ResourceConstants.RESULTS_YOU_EXTERNAL_SYSTEM_USER), ApplicationInformationResponse.AppName.Replace("Add", string.Empty), applicantInfo.Application.GetUnsolicitedMarketingAge(), accountName);
                                if (applicantInfo.Application.Clearing && decisionStatus != DecisionStatusEnum.ESCALATE)
                                {
                                    this.OnBundlingError(applicantInfo.Person.GetPrimaryErrors(), Localize.GetValue(ResourceConstants.RESULTS_ERROR_PAGE_TITLE), ErrorPageContent, isCrossSell, applicantInfo.Person?.CriminalRecords == null || !applicantInfo.Person.CriminalRecords.Any() ? null : NavigationParameters.CriminalRecordsAvailable);
                                }
                                else
                                {
                                    this.OnBundlingError(applicantInfo.Person.GetPrimaryErrors(), Localize.GetValue(ResourceConstants.RESULTS_ERROR_PAGE_TITLE), ErrorPageContent, isCrossSell, applicantInfo.Person?.CriminalRecords == null || !applicantInfo.Person.CriminalRecords.Any() ? null : NavigationParameters.CriminalRecordsAvailable);
                                }
                                break;
                        }

                        return;
                    }

                    // Even when all documents are sent, a checking issue with a decision shows the
                    // checking-fail layout and returns.
                    if (applicantInfo.Application.HasCheckingsIssue() && applicantInfo.Application.Decision != null)
                    {
                        ErrorPageTitle = Localize.GetValue(ResourceConstants.RESULTS_BUNDLING_PRIMARY_ERROR_TITLE_PLURAL);
                        detailsIcon.TextDetail = new Tuple<string, string>("Got questions?", Localize.GetValue(LanguageConstants.CHECKING_FAIL_CONTENT));
                        ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusError);
                        ErrorPageTitle = Localize.GetValue(LanguageConstants.CHECKING_FAIL_TITLE);
                        ErrorPageContent = Localize.GetValue(LanguageConstants.CHECKING_FAIL_CONTENT);
                        SeparatorVisible = false;
                        IsBundleErrorLayoutVisible = true;
                        TryAgainVisible = false;

                        TextAccount = applicantInfo.FirstPerson()?.GetPrimaryResult() == "PASS" ? accountName : Regex.Replace(Localize.GetValue(ResourceConstants.CHECAKING_AND_SAVING_ACCOUNT_NAME), @"\([^()]*\)", applicantInfo.Person.Age.ToString());
                        
                        if (applicantInfo.Person.Age >= 18)
                            ErrorPageContent = ErrorPageContent.Replace("{0}", StringConstants.MIN_18);

                        return;
                    }
                }

                // A status that is still blank defaults to review before the adverse-document
                // check.
                if (ApplicationStatus.IsNullOrEmpty() && ApplicationStatusTitle.IsNullOrEmpty())
                    ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusReview);

                var applicantInformation1 = applicantInfo.Application.Applicant.FirstOrDefault();
                if (applicantInformation1 != null)
                {
                    bool showMock = bool.Parse(_localStorageManager.LocalSettingsData[KnownKeys.MockDataKey].ToString());

                    // The mock list is the applicant's documents without the Jumio and FileCheckHI
                    // types, so in mock mode the operator check below finds none and the method
                    // goes on to documentation.
                    var documentResponse = showMock ? new ApplicantDocumentResult
                    {
                        IsSuccess = true,
                        StatusCode = ProductFlowServiceStatusCode.SUCCESS,
                        ResponseData = new ApplicantDocuments
                        {
                            Adverse = applicantInformation1.Documents.Where(pro => pro.DocumentType.Value != ApplicantDocumentType.Jumio.Value && pro.DocumentType.Value != ApplicantDocumentType.FileCheckHI.Value).ToList()
                        }
                    } : await _enrollApiHandler.GetApplicantUnresolvedAdverse(CurrentApplicant.ApplicantID);

                    if (documentResponse.IsSuccess && documentResponse.ResponseData != null)
                    {
                        var documents = documentResponse.ResponseData.Adverse;

                        // Outstanding Jumio or file-check documents go to the live operator when
                        // one is ready, otherwise to the waiting screen.
                        if (documents.Any(pro => pro.DocumentType.Value == ApplicantDocumentType.Jumio.Value) || documents.Any(pro => pro.DocumentType.Value == ApplicantDocumentType.FileCheckHI.Value))
                        {
                            var liveOperatorResponse = showMock ? new ValidationLiveOperatorResult
                            {
                                IsSuccess = true,
                                StatusCode = ProductFlowServiceStatusCode.SUCCESS,
                                ResponseData = new ValidationLiveOperatorTransactionResponseResult()
                                {
                                    OperatorRequired = OperatorRequiredEnum.READY
                                }
                            } : await _securityService.ValidationLiveOperator();

                            // A ready operator opens the application status route; any other
                            // answer, or a failed call, opens the waiting screen.
                            if (liveOperatorResponse.IsSuccess && liveOperatorResponse.ResponseData != null &&
                                liveOperatorResponse.ResponseData.OperatorRequired == OperatorRequiredEnum.READY)
                            {
                                await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                                {
                                    { CommonNavigationParams.Navigation, StringConstants.APPLICATION_STATUS }
                                });

                            }
                            else
                            {
                                await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                                {
                                    { CommonNavigationParams.Navigation, StringConstants.WAITING_FOR_AVAILABLE_AGENT },
                                    { "isFromSubmitDoc", "true" }
                                });
                            }

                            return;
                        }
                    }
                }

                IsLoading = false;

                // With no outstanding Jumio or file check, the documentation route opens.
                await _navigationService.NavigateTo<Navigator>(new Dictionary<string, string>
                {
                    { CommonNavigationParams.Navigation, StringConstants.DOCUMENTATION }
                });
                #endregion
            }
            catch (Exception exception)
            {
                await _errorService.ShowError(exception.Message, exception.Message);
                IsLoading = false;
            }
        }

        /// <summary>
        /// Reloads an application by id and derives the decision and boarding status. It rebuilds
        /// applicantInfo and runs the boarding loop, then, depending on authentication, checks
        /// documents and adjusts the saved bundle and the local application record.
        /// </summary>
        public async void GetApplication(string ApplicationId, bool IsSkipworkflow = false, Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse obj = null)
{
    ErrorMethod errorMethod = new ErrorMethod();

    try
    {
        var allApplicationInformation = await _enrollApiHandler.GetApplications(ApplicationId);


        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType product;
        string res = string.Empty;
        List<ProductOrder> productGuids = new List<ProductOrder>();
        // This reads the current response before the reload replaces it, so a load must have
        // happened first.
        productGuids = ApplicationInformationResponse.Application.Products;

            if (allApplicationInformation.IsSuccess)
    {
        // The routing data is saved under HasRouteNumber before the response is replaced; the loop
        // later reads it back through a binding.
        await _localStorageManager.SaveObject(KnownKeys.HasRouteNumber, allApplicationInformation.ResponseData.Routing);
        ApplicationDirection = allApplicationInformation.ResponseData.Application.Direction.ToApplicationDirection();

        ApplicationInformationResponse = allApplicationInformation.ResponseData;

        Products = ApplicationInformationResponse.Application.Products.OnSuccessWith(product => product.GetProduct()).ToList();

        var applicantInfoSTandard = ApplicationInformationResponse.ToStandardization();

        // The person is built from the first applicant and that applicant's first detail, so both
        // lists must be non-empty.
        applicantInfo = new CurrentActiveApplicant
        {
            Application = applicantInfoSTandard,
            Person = new ApplicantPerson
            {
                Applicant =
                            applicantInfoSTandard.Applicant.FirstOrDefault(),
                PersonalInformation =
                            applicantInfoSTandard.Applicant.FirstOrDefault().
                                Applicants.FirstOrDefault()
            }
        };

        bool isCurrentPrimary = applicantInfo.Person.CurrentPrimary;

        // Boarding is set when an HR url is present and the workflow is not skipped. Account
        // status "0" also means boarding, "1" means completed, and anything else means not
        // started.
        BoardingStatusEnum = !IsSkipworkflow && Params != null && Params.ContainsKey(NavigationParameters.HRUrl) ? BoardingEnum.BOARDING
            : Params != null && Params.ContainsKey(NavigationParameters.HRUrl) && ApplicationInformationResponse.Account.Status == "0"
            ? BoardingEnum.BOARDING
            : ApplicationInformationResponse.Account.Status == "1"
            ? BoardingEnum.COMPLETED
            : BoardingEnum.NOT_STARTED;

        #region Self Clearing(AO,TFA,MyPortFolio new Account)
        // The loop repeats while boarding changes state. COMPLETED is set on each pass, and a new
        // status from the server runs the loop again.
        while (BoardingStatusEnum == BoardingEnum.NOT_STARTED ||
                BoardingStatusEnum == BoardingEnum.BOARDING)
        {
            DecisionStatusModel =
                new DecisionStatusModel(
                    ApplicationInformationResponse.Application.Decision.ReasonMessage,
                    ApplicationInformationResponse.Application.Decision.Status,
                    ApplicationInformationResponse.Application.Decision.Condition,
                    ApplicationInformationResponse.Application.Decision.ReasonCode,
                    null);

                    // Success, a boarding-direction pass, or an active boarding all count as PASS.
                    // An unknown status falls back to FAIL.
                    DecisionStatusEnum = DecisionStatus =
                DecisionStatusModel.Success || (DecisionStatusModel.Status.ToDecisionStatusEnum() == DecisionStatusEnum.PASS && ApplicationInformationResponse.Application.Direction == ApplicationDirection.Boarding) || BoardingStatusEnum == BoardingEnum.BOARDING ?
                DecisionStatusEnum.PASS :

                DecisionStatusModel.Pending ? DecisionStatusEnum.PENDING :

                DecisionStatusModel.Fail ? DecisionStatusEnum.FAIL :
                DecisionStatusModel.Status == DecisionStatusEnum.REVIEW.ToStringValue() ? DecisionStatusEnum.REVIEW :

                DecisionStatusEnum.FAIL;

            // The status before this pass is kept so it can be compared with the recomputed one at
            // the end.
            BoardingEnum boardingStatusEnum = BoardingStatusEnum;

            var isMPOAccount = false;
            var Zum = new List<Account>();

                    // MP applications test whether the app name contains the MoneyPlus text;
                    // others list approved selected accounts in Zum.
                    if (applicantInfo.Application.MPApplicationDetail != null)
                        isMPOAccount = ApplicationInformationResponse.AppName.Contains(ProductsConstant.MONEY_PLUS);
                    else
                        Zum = applicantInfo.Application.ApprovedSelectedProducts();


            // A failed decision shows its error and ends the whole load.
            if (DecisionStatus == DecisionStatusEnum.FAIL)
            {
                // An INVALID reason is replaced by the top-level decision reason.
                DecisionReason = DecisionReason == DecisionReasonEnum.INVALID ? ApplicationInformationResponse.Decision.ReasonCode.ToDecisionReasonEnum() : DecisionReason;
                var accountsCount = ApplicationInformationResponse.Application.HasMoreProducts() ? ApplicationInformationResponse.Application.Accounts.Count : ApplicationInformationResponse.Application.Accounts.Where(a => a.ID == ApplicationInformationResponse.AccountId).ToList().Count;
                // The MC bundle-offer reason always takes the first branch; that branch shows an
                // error only when isMCMenu is true.
                if ((!isMpEnrollment && DecisionReason != DecisionReasonEnum.QUALIFILE_NO_FILE_FOUND && DecisionReason != DecisionReasonEnum.DECLINE_W_CHEX && accountsCount == 1)|| DecisionReason == DecisionReasonEnum.MC_BUNDLE_OFFER_CHECKING)
                {
                    // The winning condition is read from obj.ApplicationInfo here, so obj must be
                    // non-null when isMCMenu is set.
                    if (isMCMenu)
                    {
                        var condition = applicantInfo.Person.GetPrimaryErrors().Any(condition => condition.ErrorCode == obj.ApplicationInfo.Condition) ? applicantInfo.Person.GetPrimaryErrors().First(error => error.ErrorCode == obj.ApplicationInfo.Condition).DetailedError : applicantInfo.Person.GetPrimaryErrors().First().DetailedError;
                        ErrorPageContent = applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Age_Denied_Content : condition;
                        OnBundlingError(applicantInfo.Person.GetPrimaryErrors(), Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE),
                        applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Age_Denied_Content : ErrorPageContent, applicantInfo.Application.HasMinorDeniedConditions() ? true : false,
                            null, applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.PrimaryIsertionErrorCode : StringConstants.InsertionErrorCode);
                    }
                }
                else
                {
                    // Other failures match the error by the response decision's condition, falling
                    // back to the first error.
                    var condition = applicantInfo.Person.GetPrimaryErrors().Any(condition => condition.ErrorCode == ApplicationInformationResponse.Application.Decision.Condition) ? applicantInfo.Person.GetPrimaryErrors().First(error => error.ErrorCode == ApplicationInformationResponse.Application.Decision.Condition).DetailedError : applicantInfo.Person.GetPrimaryErrors().First().DetailedError;
                    ErrorPageContent = applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.Minor_Age_Denied_Content : condition;
                    OnBundlingError(applicantInfo.Person.GetPrimaryErrors(), Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE),
                    applicantInfo.Application.HasMinorDeniedConditions() ? Localize.GetValue(ResourceConstants.PRIMARY_YOUNGER_THAN_MIN_AGE) : ErrorPageContent, applicantInfo.Application.HasMinorDeniedConditions() ? true : false,
                        null, applicantInfo.Application.HasMinorDeniedConditions() ? StringConstants.PrimaryIsertionErrorCode : StringConstants.InsertionErrorCode);
                }
                return;
            }

            BoardingStatusEnum = BoardingEnum.COMPLETED;

            // A passing decision without an account ID looks up accounts by SSN and birth date.
            if (DecisionStatus == DecisionStatusEnum.PASS && ApplicationInformation.AccountID == null)
            {
                var results =
                 await _financialPortalPublicApiHandler.GetAccountsBySsnDob(applicantInfo.PersonalInformation.GrossSSN, applicantInfo.Person.LocalizedDate, Security.CurrentToken);

                // Both null and empty lookups with approved Checking or Savings end as a success
                // without an account number.
                if (results == null || results.Count == 0 && (Zum.Any(pro => pro.ID == ApplicationInformationResponse.AccountId) || Zum.Any(pro => pro.Products.Any(pro => pro.Type == ProductType.Savings)) || Zum.Any(pro => pro.Products.Any(pro => pro.Type == ProductType.Checking))))
                {

                    // res is never reassigned in this method, so the product passed is
                    // ProductType.Checking; break leaves the boarding loop.
                    this.SetSuccessWithoutAcNo(product: res != string.Empty ? res : ProductType.Checking,
                        applicantInfo: (applicantInfo?.Application != null && applicantInfo?.Person != null) ? applicantInfo : null,
                        detail: Localize.GetValue(ResourceConstants.RESULTS_SUCCESS_CONTENT_WITHOUT_AN_NO));
                    BoardingStatusEnum = BoardingEnum.COMPLETED;
                    break;
                }

                        // Several accounts with exactly one number also show success without an
                        // account number.
                        if (applicantInfo.Application.Accounts.Count > 1 && applicantInfo.Application.Accounts.Select(account => account.Number).Where(account => !string.IsNullOrEmpty(account))?.Count() == 1)
                        {
                            {                                
                                IsJalvitorInvest = false;

                            }
                            this.SetSuccessWithoutAcNo(product: res != string.Empty ? res : ProductType.Checking,
                                        applicantInfo: (applicantInfo?.Application != null && applicantInfo?.Person != null) ? applicantInfo : null,
                                        detail: Localize.GetValue(ResourceConstants.RESULTS_SUCCESS_CONTENT_WITHOUT_AN_NO));
                            BoardingStatusEnum = BoardingEnum.COMPLETED;
                            break;
                        }               
                
                // The routing number read back from the preference replaces the response's routing
                // when present.
                var routingBinding = Utility.CreateBinding<RoutingNumberInformation>(contractKey: KnownKeys.HasRouteNumber,
                           personalPreferenceKey: KnownKeys.HasRouteNumber,
                           localStorageDatas: this._localStorageManager.LocalSettingsData, isPreference: true
                       );

                var routingNumberInformation = await Utility.ConvertValue(routingBinding, this._localStorageManager);

                if(routingNumberInformation!=null)
                {
                    ApplicationInformationResponse.Routing = routingNumberInformation;                   
                }

                // The response is saved under ApplicationInfoKey when Account is non-null.
                if (Account != null)
                {
                    await _localStorageManager.SaveObject<ApplicationInformation>(KnownKeys.ApplicationInfoKey, ApplicationInformationResponse);
                }
            }

            BoardingEnum newBoardingStatusEnum;

            (newBoardingStatusEnum, DecisionStatusEnum) = ApplicationInformationResponse.Application.Type == ApplicationType.Enrollment
               ? ApplicationInformationResponse.GetStatusFromNewAppAndDecision().ToTuple()
               : ApplicationInformationResponse.GetStatusFromProductLink().ToTuple();

            // A change in boarding status marks the application as transfer-to-boarding and runs
            // the loop again.
            if (boardingStatusEnum != newBoardingStatusEnum)
            {
                // isTransferType2Boarding is set so the row handling further down takes the
                // transfer-to-boarding branch.
                isTransferType2Boarding = true;

                BoardingStatusEnum = newBoardingStatusEnum;
            }

        }

        #endregion

        if (await Security.AuthenticationNeededAsync())
        {

                    #region Local DataBase Record

                    MPSessionModel mpSession = null;

            if (isMpEnrollment)
                mpSession = await MPSessionHelper.GetMpSession(_localStorageManager);

            // All unresolved adverse documents of the first applicant's first detail are
            // requested.
            var documentResponse = await _enrollApiHandler.GetApplicantUnresolvedAdverse(ApplicationInformationResponse.Application.Applicant.FirstOrDefault().Applicants.FirstOrDefault().ID.ToString(),
                ApplicationConstants.WILL_SHOW_ALL_DOCS);

                    // The document check only runs when unresolved adverse documents exist or the
                    // application is pending.
                    if ((documentResponse.IsSuccess && documentResponse.ResponseData.Adverse != null && documentResponse.ResponseData.Adverse.Count() > 0) || applicantInfo.Application.IsAPendingApplication())
                    {
                        var waitingForDocumentCheck = await _localStorageManager.GetObject<bool>(KnownKeys.WaitingForDocumentCheck);

                        #region Document Check

                        // Only a pending document check re-validates; otherwise nothing else
                        // happens in this block.
                        if (waitingForDocumentCheck)
                        {
                            var executedProcess = await _localStorageManager.GetObject<ExecutedProcessInfo>(KnownKeys.ExecutedProcess);

                            var documentSubmittedAfterReject = await _localStorageManager.GetObject<DocumentSubmission>(KnownKeys.DocumentSubmissionStatus);

                            // A locally saved post-rejection submission replaces the server check.
                            var proceedToSubmitDocument = documentSubmittedAfterReject != null
                                ? new DocumentSubmissionApiResult()
                                { PastErrorLimit = false, ProceedToSubmitDocument = documentSubmittedAfterReject.DocumentSubmitted }

                            : await _securityService.CanProceedWithTheSubmitDocumentAsync(Security.CurrentToken, executedProcess.ExecutionPointID.ToString());

                            // Submission validation runs whatever the proceed result is.
                            var documentSubmissionResult = await _securityService.ValidateAllDocumentHaveBeenSubmittedAsync(executedProcess.ExecutionPointID.ToString());

                            var applicantApplicationResult = await _localStorageManager.GetObject<ApplicantApplicationResult>(KnownKeys.ApplicantApplicationResultKey);

                            // When the server refuses to proceed: past the error limit shows a
                            // rejected-document popup; additional-documents status, or a
                            // product-link type without a decision, resubmits; anything else shows
                            // an already-confirmed dialog.
                            if (proceedToSubmitDocument != null && !proceedToSubmitDocument.ProceedToSubmitDocument)
                            {
                                if (proceedToSubmitDocument.PastErrorLimit)
                                {
                                    _analyticService.SendMetric(_analyticService.ErrorLimitUploadAction);
                                    await PopUpServices.OnService(ServiceError.DOCUMENT_REJECTED_AFTER_SUBMITED, true,
                                        ApplicationInformation.Product.Id.ToUpper().ToProductType().GetFullName(), null, _errorService, _localStorageManager,null,null,true);
                                }
                                else if (ApplicationStatusEnum
                                    == ApplicationStatusEnum.ADDITIONAL_DOCUMENTS_REQUIRED
                                    || (applicantInfo.Application.Decision == null
                                    && !string.IsNullOrWhiteSpace(Params?.GetValue(APPLICATION_TYPE))
                                    && Params.GetValue(APPLICATION_TYPE) == ApplicationType.ProductLink.ToStringValue()))
                                {
                                    // ReSubmit is async void, so this call is not awaited.
                                    ReSubmit();
                                }
                                else
                                {
                                    await _dialogService.ShowConfirm(Localize.GetValue(ResourceConstants.ALREADY_CONFIRMED_DOCUMENT_TITLE), "<p>" + Localize.GetValue(ResourceConstants.ALREADY_CONFIRMED_DOCUMENT_MESSAGE) + "</p>", Localize.GetValue(ResourceConstants.OK), null);
                                    await _loadingService.FinishLoading();
                                }

                                IsLoading = false;
                            }

                            // A new status in DocumentSubmissionApiResultState mails the
                            // confirmation and the classification, records the submission and
                            // reloads.
                            if (documentSubmissionResult.IsSuccess && DocumentSubmissionApiResultState.Contains(documentSubmissionResult.ResponseData.NewStatus))
                            {
                                await _confirmationService.SendMail(ConfirmationNumber);

                                // The saved applicant result is preferred; otherwise the
                                // ApplicantApplicationResult member is used.
                                if (applicantApplicationResult != null)
                                {
                                    // Cash-from-check classifications are mailed in place of the
                                    // fingerprint when present.
                                    if (string.IsNullOrWhiteSpace(applicantApplicationResult.CashFromCheckClassification) == false)
                                    { 
                                        await _confirmationService.SendMail(applicantApplicationResult.CashFromCheckClassification);
                                    }
                                    else
                                    {
                                        await _confirmationService.SendMail(applicantApplicationResult.Fingerprint1.ClassificationBlobID);
                                    }
                                }    
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(ApplicantApplicationResult.CashFromCheckClassification) == false)
                                    {
                                        await _confirmationService.SendMail(ApplicantApplicationResult.CashFromCheckClassification);
                                    }
                                    else
                                    {
                                        await _confirmationService.SendMail(ApplicantApplicationResult.Fingerprint1.ClassificationBlobID);
                                    }
                                }
                                
                                DocumentSubmission docSubmittedAfterReject = new DocumentSubmission();
                                docSubmittedAfterReject.DocumentSubmitted = true;
                                await _localStorageManager.SaveObject(KnownKeys.DocumentSubmissionStatus, docSubmittedAfterReject);

                                await DataLoad();
                            }
                            else
                            {
                                await _loadingService.FinishLoading();
                            }

                            await _localStorageManager.SaveObject(KnownKeys.WaitingForDocumentCheck, false);

                        }

                        #endregion
                    }

                // Pending bundles resume at Checking; others use the first product.
                product = this.applicantInfo.Application.PendingBundlingApplication()
                                ? ProductType.Checking
                                : Products.FirstOrDefault();

                    #endregion

                           
            // Without the Invest cross-sell flag the product is forced to Savings.
            if (string.IsNullOrEmpty(Params.FirstOrDefault(p => p.Key.Contains(AppConstant.IS_JALVITOR_INVEST_CROSSSELL_FF)).Value))
                product = ProductType.Savings;

            // Bundled, MP-detailed or MP-enrollment applications count as bundling and save the
            // initial decision.
            if (ApplicationInformationResponse?.Bundling != null || ApplicationInformationResponse?.MPApplicationDetails != null || isMpEnrollment)
            {
                this.isBundlingApplication = true;

                if (!string.IsNullOrEmpty(App.applicationGuid))
                    currentBundlingAppication = await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys.CurrentBundlingApplicationKey);

                await _localStorageManager.SaveObject(KnownKeys.InitialDecisionKey, ApplicationInformationResponse);
            }

            productCloudStatusMode = isProductCloud;

            // The vesting-purchase product swap applies only with an application GUID, bundle or
            // MP details, and a product other than Invest or MoneyPlus.
            if (!string.IsNullOrEmpty(App.applicationGuid) && 
                (ApplicationInformationResponse?.Bundling != null || ApplicationInformationResponse?.MPApplicationDetails != null)
                && product != ProductType.JalvitorInvest
                && product != ProductType.MoneyPlus

                )
            {
                if (product.IsInBundle(currentBundlingAppication))
                {
                    // A pending vesting purchase not led by Checking resumes at Checking.
                    product = applicantInfo.Application.PendingApplicationWithVestingTypePurchase() && applicantInfo.Application.Products.FirstOrDefault() != ProductType.Checking
                            ? ProductType.Checking
                            : product;
                }
            }


            if (ApplicationInformationResponse?.Bundling != null || ApplicationInformationResponse?.MPApplicationDetails != null)
            {
                // With two applicants the first is kept only when the primary passed.
                if (applicantInfo.Application.Applicant.Count > 1)
                {
                    if (applicantInfo.Person.GetPrimaryResult() == StringConstants.PASS)
                        ApplicationInformationResponse.Application.Applicant = applicantInfo.Application.Applicant.FirstOrDefault();
                }
                else ApplicationInformationResponse.Application.Applicant = applicantInfo.Application.Applicant.FirstOrDefault();

                decisionStatus = applicantInfo.Application.Decision.Status.ToDecisionStatusEnum();
                winningCondition = applicantInfo.Application.Decision.Condition;

                // Here product-link applications also count as having OFAC issues.
                bool hadOFACIssues = (applicantInfo.Application.HadOFACIssue() || ApplicationInformationResponse.FromProductLink() || ApplicationInformationResponse.IsProductLink());

                bool hasChexSystems = applicantInfo.Application.Status == ApplicationStatusEnum.PENDING.ToString() && applicantInfo.Application.HasChexSystems();

                bool hasComesFromPreviousS1IneligibleDecision = applicantInfo.Application.HasCflNoAccountIdCondition();

                #region Pending document
                // A pending-document reason without a ProductType parameter picks the product to
                // resume.
                if (applicantInfo.Application.Decision.ReasonCode == StringConstants.PENDING_DOCUMENT && !Params.ContainsKey(CommonNavigationParams.ProductType))
                {
                    var currentBundlingObject = await _localStorageManager.ObjectExist(KnownKeys.CurrentBundlingApplicationKey);

                    // Secondary document submission resumes the first product.
                    product = winningCondition == StringConstants.SECONDARY_DOCUMENT_SUBMISSION_STATUS ? ApplicationInformationResponse.Products.First() : product;

                            if (applicantInfo.Application.Accounts.Any(account => account.Product == ProductType.JalvitorInvest))
                            {
                                // The result is Checking unless there are deposit accounts and
                                // also non-deposit products.
                                var ProductTypeExist = applicantInfo.Application.Accounts.Any((account) => account.Products.Any((p) => p.Type == ProductType.Savings) || account.Products.Any((p) => p.Type == ProductType.Checking)) && applicantInfo.Application.Accounts.Any((account) => account.Products.Any((p) => p.Type != ProductType.Savings) && account.Products.Any((p) => p.Type != ProductType.Checking));
                                product = !ProductTypeExist ?  ProductType.Checking : ProductType.Savings;                                                                                    
                            }
                            else if (currentBundlingObject)
                            {
                                var currentBundlingApplication =
                                    await _localStorageManager.GetObject<CurrentBundlingApplication>(KnownKeys
                                        .CurrentBundlingApplicationKey);

                                // The product-link flag reverses which end of the product list is
                                // resumed, first or last.
                                product = winningCondition == StringConstants.SECONDARY_DOCUMENT_SUBMISSION_STATUS ? !currentBundlingApplication.IsProductLink ? ApplicationInformationResponse.Products.First() : ApplicationInformationResponse.Products.Last()
                                        : !currentBundlingApplication.IsProductLink ? ApplicationInformationResponse.Products.Last()
                                        : ApplicationInformationResponse.Products.First();                                
                            }

                }
                #endregion

                bool recoverableApplicationPending = applicantInfo.Application.IsAPendingApplicationRecoverable() && DecisionStatus.IsPending();

               
                bool recoverableApplicationFailed = applicantInfo.Application.IsAnIneligibleApplicationRecoverable() && applicantInfo.Application.Decision.HasOnlyCislBundlingConditions();

               
                bool hasComesFromPreviousS2PendingStatus = applicantInfo.Application.IsAPendingApplicationFromPreviousStep() && DecisionStatus.IsPending();

                bool isSecondaryApplicantNotPassed = 
                    (applicantInfo.Application.HasSecondaryInitialBundlingCondition() 
                    || applicantInfo.Application.HasSecondaryTransferBundlingCondition()) &&
                    !ApplicationInformation.Account.Clearing &&
                    applicantInfo.Person.GetPrimaryResult() == DecisionResultEnum.PASS.GetDescription();

                bool isFormNotPdfAvailable = hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision || hasComesFromPreviousS2PendingStatus || applicantInfo.Application.Decision.HasOnlyCislBundlingConditions();

                #region Enroll or product link

                // The same step-back choice as in ContinueBundling, applied to the
                // currentBundlingAppication field.
                currentBundlingAppication = applicantInfo.Application.PreAuthorized(currentBundlingAppication) ||
                    !CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().HasValue
                            ? currentBundlingAppication
                            : applicantInfo.Application.GetApplicationRecover() &&
                              applicantInfo.Person.CurrentPrimary &&
                              CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().Value ? currentBundlingAppication : currentBundlingAppication.StepBack();

                // When no current application exists, the choice is applied again to the already
                // adjusted bundle, so a bundle that stepped back can step back once more.
                if (App.CurrentApplicationV2 == null)
                    currentBundlingAppication = applicantInfo.Application.PreAuthorized(currentBundlingAppication) ||
                    !CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().HasValue
                            ? currentBundlingAppication
                            : applicantInfo.Application.GetApplicationRecover() &&
                              applicantInfo.Person.CurrentPrimary &&
                              CurrentApplicantV2.CurrentPerson.GetCurrentPersonResult().HasSomethingInHand().Value ? currentBundlingAppication : currentBundlingAppication.StepBack();

                if (isSecondaryApplicantNotPassed && StringConstants.massageConditions.Contains(applicantInfo.Application.Decision.Condition))
                {
                    isFormNotPdfAvailable = false;
                }

                //Logic increase the step if the winning condition is any of the initial ones
                if ((hadOFACIssues ||
                    hasChexSystems ||
                    hasComesFromPreviousS1IneligibleDecision) &&
                    product == currentBundlingAppication.FindStepBy(DecisionReason)) currentBundlingAppication = currentBundlingAppication.GetNextStep();


                if (product != null && product != ProductType.JalvitorInvest &&
                    product.IsInBundle(currentBundlingAppication) && !isFormNotPdfAvailable)
                {

                    if (Params == null)
                    {
                        var expectedStep = currentBundlingAppication.FindStepBy(product.IsInBundle(currentBundlingAppication)
                        ? product : ProductType.Checking);

                        if (expectedStep.Step <= 0)
                            await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, currentBundlingAppication);
                    }

                    if (!(hadOFACIssues ||
                        hasChexSystems ||
                        hasComesFromPreviousS1IneligibleDecision))
                    {
                        currentBundlingAppication = currentBundlingAppication.StepBack();

                        var currentStep = currentBundlingAppication.FindStepBy(product);

                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                            currentBundlingAppication.SkipToStep(currentStep.Step));
                    }
                    else if (recoverableApplicationFailed || recoverableApplicationPending)
                    {
                        var currentStep = currentBundlingAppication.FindStepBy(product);

                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                            currentBundlingAppication.SkipToStep(currentStep.Step));
                    }
                    else
                    {
                        if (winningCondition != StringConstants.ACCOUNT_WITH_SECURITY_FREEZE)
                            await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, recoverableApplicationFailed ? currentBundlingAppication : currentBundlingAppication.StepBack());
                    }

                    if (DecisionStatus == DecisionStatusEnum.ESCALATE && applicantInfo.Person.GetPrimaryResult() == StringConstants.PASS)
                    {
                        var currentStep =
                            currentBundlingAppication.FindStepBy(currentBundlingAppication.ProductToReview);

                        await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey,
                            currentBundlingAppication.SkipToStep(currentStep.Step));
                    }

                    var mpApplicationDetail = applicantInfo.Application.MPApplicationDetail;

                    #region Savings or MoneyPlus

                                // Savings always skips to its own step; MoneyPlus only does so
                                // without a security freeze.
                                if (product == ProductType.Savings || product == ProductType.MoneyPlus && product.IsInBundle(currentBundlingAppication) 
                                    && !IsSecurityFreezeThirdPartyCondition && !IsSecurityFreezeChexsystemsCondition) 
                                {
                                    await _localStorageManager.SaveObject(KnownKeys.CurrentBundlingApplicationKey, currentBundlingAppication.SkipToStep(product.FindStepOfProduct(null)));
                                }

                    else

                        if (DecisionReason == DecisionReasonEnum.PENDING_PO_BOX)
                    {
                        // Reached when the Savings or MoneyPlus skip did not apply and the reason
                        // is a pending PO Box; the screen is reset before the PO Box texts are
                        // set.
                        ResetScreen();

                        DecisionReasonEnum decisionReason = DecisionReasonEnum.PENDING_PO_BOX;

                        // The decline record uses the PENDING_PO_BOX description and marks the
                        // primary applicant.
                        await _localStorageManager.SaveObject(Constants.Decline, new DeclineReason()
                        {
                            DeclineValue = decisionReason.GetDescription(),
                            IsPrimaryApplicant = true,
                            FirstName = applicantInfo.FirstPerson().FirstName,
                            LastName = applicantInfo.FirstPerson().LastName,
                            AccountNumber = $"{accountsCategory}{applicantInfo.Application.Account.ID}",
                            AccountId = applicantInfo.Application.PureAccountId
                        });

                        ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusPending);

                        ResultTitle = Localize.GetValue(ResourceConstants.ResultsPOBoxPendingTitle);

                        ResultDetail = Localize.GetValue(ResourceConstants.ResultsPOBoxPendingContent);

                        SeparatorVisible = false;

                        IsMailDescVisible = false;
                    }

                    #region Checking Visualzation
                                else if (isTransferType2Boarding || isJalvitorInvest)
                    {
                        // MoneyPlus with no previous route rebuilds the rows and fetches bank-feed
                        // data for the MoneyPlus product.
                        var mpProduct = Products.Find(p => p == ProductType.MoneyPlus);

                        if (mpProduct != null && PreviousRoute == null)
                        {
                            ProductsModelList = _productArrayHelper.GetCaseListFromAplication(applicantInfo);

                            BankFeedAccountsRequest request = new()
                            {
                                ProductGuid = mpProduct.ID.ToString()
                            };

                            var responseBankFeedAccounts = await _accountApiHandler.GetBankFeedAccounts(request);

                            if (!responseBankFeedAccounts.IsSuccess)
                            {
                                await _errorService.ShowError(responseBankFeedAccounts.ErrorMessage,
                                    responseBankFeedAccounts.ErrorCode);
                                return;
                            }

                            if (responseBankFeedAccounts.ResponseData != null)
                            {
                                // Fixed rows 3 and 2 receive the checking and non-checking
                                // bank-feed data, so the product list must have at least four
                                // rows.
                                ProductsModelList[3].SecondaryText =
                                    responseBankFeedAccounts.ResponseData.BFProductType.ToLower() == ProductType.Checking.ToString().ToLower()
                                        ? responseBankFeedAccounts.ResponseData.BFProductName
                                        : null;

                                ProductsModelList[3].SecondaryInfo =
                                    responseBankFeedAccounts.ResponseData.BFProductType.ToLower() == ProductType.Checking.ToString().ToLower()
                                        ? $"{responseBankFeedAccounts.ResponseData.BFAccountName}"
                                        : null;

                                ProductsModelList[2].PrimaryInfo =
                                    responseBankFeedAccounts.ResponseData.BFProductType.ToLower() != ProductType.Checking.ToString().ToLower()
                                        ? responseBankFeedAccounts.ResponseData.BFProductName
                                        : null;

                                ProductsModelList[2].SecondaryInfo =
                                    responseBankFeedAccounts.ResponseData.BFProductType.ToLower() != ProductType.Checking.ToString().ToLower()
                                        ? $"{responseBankFeedAccounts.ResponseData.BFAccountName}"
                                        : null;
                            }

                            await _navigationService.RemoveBackStackAfterRoot();
                        }
                    }

                    #endregion
                    #endregion
                    #region More than 2 accounts and jalvitor invest
                    else if (obj != null)
                    {
                        // Only the first account is shown, because the loop breaks after one pass.
                        foreach (var products in obj.ApplicationResult[0].Accounts)
                        {                            
                            // For MyPortfolio the status names the account type; otherwise a fixed
                            // open text or a no-account-number title is shown.
                            product = products.AccountType;
                            if (ApplicationRouter == ApplicationRouter.MyPortfolio)
                            {                                
                                ApplicationStatus = string.Format(Localize.GetValue(LanguageConstants.POPUP_MP_ACCOUNT_OPEN), product.GetDescription());
                                ApplicationStatusTitle = products.AccountMessage;
                                StatusBackGroundColor = Color.FromHex("B3DCAF");
                                StatusBackGroundColorForInvestBundle = StatusBackGroundColor;
                                ApplicationStatusForInvestBundle = ApplicationStatus;
                                SelfDirectedLabelText = product.GetDescription(); 
                            }
                            else
                            {
                                ApplicationStatus = products.AccountInformationAvailable ? "Checking and Savings Open" : Localize.GetValue(LanguageConstants.POPUP_TITLE_ACCOUNT_OPEN_NO_ACCOUNT_NUMBER);
                                ApplicationStatusTitle = products.AccountInformationAvailable ? "Start building your savings account balance." : products.AccountMessage;
                                StatusBackGroundColor = Color.FromHex("B3DCAF");
                                SelfDirectedLabelText = product.GetDescription();
                            }
                                // The icon row is collapsed to 0 for this summary.
                                IconRowHeight = 0;
                            break;

                        }                            
                
                    }
                    #endregion
                // Product links always continue with Checking, whatever product was chosen above.
                product = !IsProductLink || product == ProductType.Checking ? product : ProductType.Checking;

                if (product != null && product != ApplicationInfo.ProductType.ToProductType())
                {
                    var hadIssues = hadOFACIssues || hasChexSystems || hasComesFromPreviousS1IneligibleDecision || hasComesFromPreviousS2PendingStatus;

                    // Example: products [Checking] lack Savings, so with earlier issues the
                    // product becomes Checking.
                    if (product.IsInBundle(currentBundlingAppication) &&
                        hadIssues &&
                        new[] { ProductType.Checking, ProductType.Savings }.Any(product => !applicantInfo.Application.Products.Contains(product)))
                        product = ProductType.Checking;
                }

                        

                        if (product == ProductType.JalvitorInvest) SelfDirectedLabelText = ApplicationInformationResponse.Account.Number;

                        product = !IsProductLink || product == ProductType.Checking ? product : ProductType.Checking;

                        #region

                        // The local application record takes the bundle's product to open when a
                        // bundle exists, otherwise the product's upper-case description.
                        ApplicationInfo applicationInfo = new()
                        {
                            ApplicationIconColor = _currentTheme.PrimaryContrast,
                            ProductOrder = Optional.AzMap(applicantInfo.Application.Products, products => products.ToArray()),
                            ProductName = currentBundlingAppication is not null ? currentBundlingAppication.ProductToOpen : product.GetDescription().ToUpper(),
                            IsBundleApplication = ApplicationInformationResponse.Bundling != null || ApplicationInformationResponse.MPApplicationDetails != null,
                            AccountNumber = ApplicationInformationResponse.Account.Number,
                            ApplicationID = applicantInfo.Application.ClientApplicationID,
                            JalvitorClearingAccountInfo = ApplicationInformationResponse.JalvitorClearing,
                            Clearing = ApplicationInformationResponse.Account.Clearing,
                            UseExisting = ApplicationInformationResponse.Account.UseExistingAccount,
                            HadOFACIssues = hadOFACIssues,
                            ChexSystem = ApplicationInformationResponse.Account.ChexSystems,
                            ApplicationInfoResponse = await _enrollApiHandler.ParseJson()
                        };
                        #endregion
                    await _localStorageManager.SaveObject(KnownKeys.ApplicationInfoKey, applicationInfo);
                }
                #endregion
            }
        }
    }
    else
    {
        await _errorService.ShowError(allApplicationInformation.ErrorMessage, allApplicationInformation.ErrorCode);
    }
}
catch (Exception exception)
{
    await _errorService.ShowError(exception.Message, exception.Message);
    isTryAgainOnProcess = errorMethod == ErrorMethod.LoadData;
}
        }

        /// <summary>
        /// Chooses the deposit, Invest and bundle footers from the CD document condition, the
        /// primary result, the route, the freeze flags and the product count.
        /// </summary>
        private void SetFooterView()
{
// Distinct products are counted; one product enables the route-based footers, more shows the
// Invest footer.
int totalProducts = ApplicationInformationResponse.Application.Products.GroupBy(x => x).Select(g => new { Product = g.Key, Count = g.Count() }).Count();

    try
    {
        // A CD document condition with a saved bundle hides all footers and throws, which the
        // catch turns into a hidden deposit footer.
        ShowDepositFooterView = errorDetails.Find(error => error.ErrorCode == StringConstants.CONDITION_BUNDLING_SUBMIT_DOCUMENTS_CD) is not null;

        if (currentBundlingAppication is not null && ShowDepositFooterView)
        {
            ShowDepositFooterView = false;
            ShowInvestFooterView = false;
            ShowBundleFooterView = false;

            {
                throw new InvalidOperationException(applicantInfo.Application.Decision.Condition);
            }
        }
        // Rejected primaries leave the footers unchanged.
        if (applicantInfo.Person.GetPrimaryResult() != StringConstants.REJECTED)
        {
            // An empty app value, bundling, new-account declines or pending, or either freeze flag
            // selects the product-count rules.
            if (string.IsNullOrEmpty(app) ||
                    isBundlingApplication || isNewAccountForDeclinesAndPending|| IsSecurityFreezeThirdPartyCondition || IsSecurityFreezeChexsystemsCondition)
            {
                switch (totalProducts)
                {
                    case 1:
                        // || binds after &&, so new-account bundle conditions, or not being a
                        // bundle, hide the footer; otherwise it depends on the previous route.
                        ShowInvestFooterView = PreviousRoute == NavigationSource.NewAccountRouter
                            && (errorDetails.HasBundleConditions()
                            || errorDetails.HasChexSystemsCondition()
                            || errorDetails.IsUnderageCondition(applicantInfo.Person.Age, isBundlingApplication))
                            || !isBundlingApplication ? false : PreviousRoute == NavigationSource.Confirm;

                        ShowBundleFooterView = PreviousRoute == NavigationSource.NewAccountRouter
                            && (errorDetails.HasBundleConditions()
                            || errorDetails.HasChexSystemsCondition()
                            || errorDetails.IsUnderageCondition(applicantInfo.Person.Age, isBundlingApplication))
                            || !isBundlingApplication ? false : PreviousRoute == NavigationSource.ConfirmIdentity;
                        break;
                    default:
                        // Several distinct products always show the Invest footer.
                        ShowInvestFooterView = true;
                        break;
                }
            }
            else
            {
                if(IsSecurityFreezeThirdPartyCondition)
                {
                    ShowInvestFooterView = false;
                    ShowBundleFooterView = false;
                }
                else
                {
                    // Otherwise the footers show when the material task is incomplete, or for a
                    // ChexSystems error without the CD document condition.
                    ShowInvestFooterView = (!isMaterialFinishTasKProcessIsComplete) || (IsChexsystemError && !errorDetails.Any(pro => pro.ErrorCode == StringConstants.CONDITION_BUNDLING_SUBMIT_DOCUMENTS_CD));
                    ShowBundleFooterView = !isMaterialFinishTasKProcessIsComplete || (IsChexsystemError && !errorDetails.Any(pro => pro.ErrorCode == StringConstants.CONDITION_BUNDLING_SUBMIT_DOCUMENTS_CD));
                }
            }
        }
    }
    catch (Exception exception)
    {
        // The exception is written to the console and only the deposit footer is reset.
        Console.WriteLine(exception);
        ShowDepositFooterView = false;
    }
}

/// <summary>
/// Resends the application confirmation email for the first account and shows a sent dialog; any
/// failure shows the localized send-error message.
/// </summary>
private async void ResendConfirmationEmail()
        {
            IsLoading = true;

            try
{
    var domain = _commandManager.GetDomain();
    var productType = ApplicationInformationResponse.Application.Accounts.First().Product;
    // MoneyPlus anywhere in the products overrides the first account's product for the email.
    bool isMonePlus = Products is not null && Products.FirstOrDefault(product => product.Product == ProductType.MoneyPlus)?.Product == ProductType.MoneyPlus;

    if (isMonePlus)
    {
        productType = ProductType.MoneyPlus;
    }

    // The form ID is the first account's ID.
    var infomation = new ApplicationConfirmationRequest()
    {
        Product = productType,
        FormID = ApplicationInformationResponse.Application.Accounts.First().ID
    };

    var response = await _jalvitorClearingService.SendApplicationConfirmationEmail(domain, infomation);

    if (response.IsSuccessStatusCode.Equals(true))
    {
        await _dialogService.ShowConfirm(null, Localize.GetValue(ResourceConstants.EMAIL_SENT), Localize.GetValue(ResourceConstants.OK), null);

        IsMailDescVisible = false;

        await _loadingService.FinishLoading();

        IsLoading = false;
    }
    else
    {
        // Any unsuccessful status is raised, so the catch shows the localized send error.
        throw new Exception("Jalvitor Clearing Internal error");
    }
}
catch (Exception exception)
{
    await _errorService.ShowError(Localize.GetValue(ResourceConstants.RESULTS_APPLICATION_SENT_ERROR), exception.Message);
    IsLoading = false;
}
        }
        #endregion
    }
}
