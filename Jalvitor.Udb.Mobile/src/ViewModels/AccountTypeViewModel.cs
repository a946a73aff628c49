/*
 * Drives the enrollment step where the applicant picks an account type from selector cards.
 * Initialize sets the CD flag, wires the Next command and, through UpdateAccountType, fills in
 * card subtitles and, when bundled, preselects one card and narrows the list to it. Next runs
 * UpdateAccountTypeAsync, which looks up the vesting type whose method matches the chosen card,
 * clears a duplicated applicant record, reshapes the workflow steps around an eligibility step,
 * and may navigate onward. The errorMethod field records which stage is running so
 * CompleteActionAsync knows whether to refresh the button flag and log a failure.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment;
using Jalvitor.Udb.Login.Client.Services;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.FinancialPortal.Client.Services;

using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class AccountTypeViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Properties

        private readonly INavigationService _navigationService;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IResourceManager _resourceManager;
        private IPreferencesService _preferencesService;
        private readonly ICacheService _cacheService;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private readonly IErrorService _errorService;
       
        /// <summary>
        /// Written only through IsEnableNextButton; it is set true when no account type is selected
        /// (see InitialActiveButton and the no-selection branch of UpdateAccountTypeAsync).
        /// </summary>
        private bool _isEnableNextButton;
        private string _userName;
        private string _backButtonParameter;
        private UdbUser udbUser;
        private ObservableCollection<JalvitorSelectorCardItem> _accountTypeList;
        /// <summary>
        /// Backing field for AccountTypeSelected; when bundled it holds exactly one card, and while
        /// it is null InitialActiveButton leaves the button flag untouched.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _accountTypeSelected;
        /// <summary>
        /// Shared by the IsCDPageActive and IsCDPageIsInActive setters, so whichever was written
        /// last decides both the row height in Initialize and the subtitle and preselection in
        /// UpdateAccountType.
        /// </summary>
        private bool _isCDPageActive;
        private GridLength _rowlength;
        /// <summary>
        /// Stage marker read by CompleteActionAsync; only the UpdateAccountTypeAsync value makes it
        /// refresh the button flag and log errors.
        /// </summary>
        public ErrorMethod errorMethod = ErrorMethod.OnAppearingAsync;

        /// <summary>
        /// Most services go to the base; this class keeps its own copies of those it calls
        /// directly. alertService, udbManagerService, securityService, mainThreadService and
        /// progressDialogService go only to the base, while cacheService and enrollWorkflowService
        /// are kept only here.
        /// </summary>
        public AccountTypeViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IEnrollWorkflowService enrollWorkflowService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _resourceManager = resourceManager;
            _preferencesService = preferencesService;
            _cacheService = cacheService;
            _enrollWorkflowService = enrollWorkflowService;
            _errorService = errorService;
        }
        /// <summary>
        /// Names the stage currently running; CompleteActionAsync branches only on
        /// UpdateAccountTypeAsync.
        /// </summary>
        public enum ErrorMethod { OnAppearingAsync, UpdateAccountType, UpdateAccountTypeAsync }

        #endregion

        #region Public Properties

        public string UserName { get => _userName; set => SetProperty(ref _userName, value); }

        public ObservableCollection<JalvitorSelectorCardItem> AccountTypeList { get => _accountTypeList; set => SetProperty(ref _accountTypeList, value); }

        public ObservableCollection<JalvitorSelectorCardItem> AccountTypeSelected { get => _accountTypeSelected; set => SetProperty(ref _accountTypeSelected, value); }

        /// <summary>
        /// Setter only; true means no account type is selected.
        /// </summary>
        public bool IsEnableNextButton { set => SetProperty(ref _isEnableNextButton, value); }

        public ICommand NextCommand { get; private set; }

        public bool IsCDPageActive { set => SetProperty(ref _isCDPageActive, value); }

        /// <summary>
        /// Writes the same field as IsCDPageActive, so setting either one changes the CD state.
        /// </summary>
        public bool IsCDPageIsInActive { set => SetProperty(ref _isCDPageActive, value); }

        /// <summary>
        /// Read live from ApplicationBundle on each get; there is no backing field.
        /// </summary>
        public bool IsBundlingPageIsActive { get => ApplicationBundle.IsBundled; }

        /// <summary>
        /// Absolute row height, 120 for the CD product and 80 otherwise, chosen in Initialize.
        /// </summary>
        public GridLength RowLength { set => SetProperty(ref _rowlength, value); }

        public string BackButtonParameter { get => _backButtonParameter; set => SetProperty(ref _backButtonParameter, value); }

        #endregion

        public sealed override void Initialize()
        {
            // The CD flag must be set first because UpdateAccountType and the row-height choice
            // below both read _isCDPageActive.
            IsCDPageActive = ApplicationBundle.IsCDProduct;
            errorMethod = ErrorMethod.OnAppearingAsync;
            // Runs outside the try, so an exception here is not caught by this method; it does
            // nothing unless a selection already exists.
            InitialActiveButton();

            try
            {
                // SkipNavigation does not end this method; the commands, customer type, card list
                // and row height are still set up afterwards.
                if (SkipPage)
                    SkipNavigation();

                InitializeCommands();

                _applicationProperties.CustomerType = ApplicationBundle.CustomerType;

                // Passes the current list and reassigns AccountTypeList from it; when bundled and
                // no card matches the preselected title, the null card throws a
                // NullReferenceException that the catch below handles.
                UpdateAccountType(_accountTypeList);

                if (_isCDPageActive)
                {
                    RowLength = new GridLength(120);
                }
                else
                {
                    RowLength = new GridLength(80);
                }

            }
            catch (NullReferenceException nex)
            {
                // Only NullReferenceException is caught, so any other exception leaves Initialize.
                // The alert text comes from the resource manager, so the alert is skipped when it
                // is null, while logging still runs.
                if (_resourceManager != null)
                {
                    _dialogService.ShowAlert(null, _resourceManager["EnrollmentGenericError_Message"]);
                }
                _errorService.LogErrorClientResponse(new Guid(), nex, "message", "AccountTypeViewModel_Initialize_Error");
                Debug.WriteLine(nex.Message.ToString());
            }
        }

        public sealed override void InitializeCommands()
        {
            try
            {
                // The command only wraps UpdateAccountTypeAsync; creating it runs no enrollment
                // calls.
                NextCommand = new AsyncCommand(async () => await UpdateAccountTypeAsync());
            }
            catch (Exception ex)
            {
                _errorService.LogErrorClientResponse(new Guid(), ex, "message", "AccountTypeViewModel_InitializeCommands_Error");
                Debug.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// async void, so the caller cannot await it or catch its exceptions. The two keys are
        /// checked independently: a query holding both goes back first and then starts the customer
        /// login.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("AccountType"))
            {
                // go back to bundling page
                await _navigationService.GoBackAsync();
            }
            if (query.ContainsKey("YodleeFlow"))
            {
                PlfwCustomerLogin(query);
            }
        }

        /// <summary>
        /// Handles Next. With a selection it resolves the vesting type, cleans up a duplicated
        /// applicant, rewrites the workflow and may navigate; without one it only sets the button
        /// flag. Both paths end in CompleteActionAsync exactly once.
        /// </summary>
        private async Task UpdateAccountTypeAsync()
        {
            errorMethod = ErrorMethod.UpdateAccountTypeAsync;
            if (IsAnyAccountTypeSelected())
            {
                // The null-conditional chain leaves OwnerUserId null when no user is stored or it
                // has no servicing results, and the request is sent that way.
                var enrollVestingTypeRequest = new VestingTypeRequest()
                {

                    OwnerUserId = (await _localStorageManager.GetUserInstanceVariables())?.UDBUserViewAccountServicingResult?.FirstOrDefault()?.UdbUserId
                };

                // The full step list is read before any insert or modify, so the navigation check
                // at the end tests the steps as they were when Next was pressed.
                var aa = await _enrollWorkflowService.GetAllStepsAsync();
                var vestingTypes = await _enrollWorkflowService.GetEnrollVestingTypeAsync(enrollVestingTypeRequest);
                // The vesting method is matched against the selected card, or the first card in
                // the list when none is held. When bundled, UpdateAccountType has narrowed the list
                // to the preselected card, so index 0 is that choice. If no vesting type matches,
                // myVestingType is null.
                var chosenCard = _accountTypeSelected?.FirstOrDefault() ?? _accountTypeList[0];
                // Matching uses ordinal string equality, so the vesting method must equal the card
                // title exactly, including case.
                var myVestingType = vestingTypes.FirstOrDefault(x => x.VestingMethod == chosenCard.AccoutChoice.Text);
                var workflow = await _enrollWorkflowService.GetCurrentStepAsync();

                #region Remove Duplicate Applicant Entry
                ApplicationInformation appInformation = await _localStorageManager.RetrieveAsync<ApplicationInformation>("applicationInformation");
                // ToLower makes the check ignore case, so any casing of newroth skips the cleanup;
                // appInformation and its EnrollCode are dereferenced, so both must be stored.
                if (appInformation.EnrollCode.ToLower() != "newroth")
                {
                    IEnumerable<ApplicantPerson> softApplicantList = await _localStorageManager.RetrieveAsync<IEnumerable<ApplicantPerson>>(Constants.Tenant.UDB_USER_APPLICANT);
                    // Runs only when exactly one soft applicant is stored; zero or several skip
                    // the cleanup.
                    if (softApplicantList.Count() == 1)
                    {
                        // Adds the stored applicant, then removes it again by its AppId, pausing
                        // 500 ms after each call; isAdded is not checked, so the removal runs even
                        // if the add reported false.
                        bool isAdded = await _enrollWorkflowService.AddApplicantAsync(softApplicantList.FirstOrDefault().AccountApplicant);
                        await Task.Delay(500);
                        await _enrollWorkflowService.RemoveApplicantAsync(softApplicantList.FirstOrDefault().AccountApplicant.AppId);
                        await Task.Delay(500);
                        // The applicant stored under applicantPerson is the reference whose first
                        // name, last name and date of birth mark a duplicate.
                        ApplicantPerson applcantPerson = await _localStorageManager.RetrieveAsync<ApplicantPerson>("applicantPerson");

                        var applicantList = await _enrollWorkflowService.GetAllApplicantsAsync();

                        // With two or more applicants, only the first one matching all three
                        // fields is removed. For example, two entries for the same person leave
                        // one behind.
                        if (applicantList.Count() > 1)
                        {
                            var duplicate = applicantList.Where(p => p.AccountApplicant.FirstName == applcantPerson.AccountApplicant.FirstName
                            && p.AccountApplicant.LastName == applcantPerson.AccountApplicant.LastName
                            && p.AccountApplicant.Dob == applcantPerson.AccountApplicant.Dob).FirstOrDefault();

                            if (duplicate != null)
                                await _enrollWorkflowService.RemoveApplicantAsync(duplicate.AccountApplicant.AppId);
                        }
                    }
                }

                #endregion
                // With no matching vesting type the workflow is left untouched: the button flag is
                // set and the method finishes here, so CompleteActionAsync is not reached a second
                // time below.
                if (myVestingType == null)
                {
                    IsEnableNextButton = true;
                    await CompleteActionAsync();
                    return;
                }
                // An Insured vesting type, when the selected-item resource text differs from the
                // full-enrollment text, appends eligibility step 99999999 as complete; any other
                // case sends a remove-steps request whose scope is decided by the workflow
                // service.
                if (myVestingType.VestingMethod == "Insured" && !_resourceManager["AccountType_SelectedItem"].Equals(_resourceManager["SoftApplicant_FullEnrollment_Item"]))
                {
                    var request = new EnrollmentWorkflowRequest
                    {
                        EnrollWorkflow = null,
                        Method = EnrollWorkflowRequest.Request.InsertLast,
                        Workflow = new EnrollWorkflow()
                        {

                            StepId = 99999999,
                            Optional = false,
                            IsCurrentStep = false,
                            Description = $"My eligibility for {myVestingType.DisplayName}",
                            NavigateToRoute = "UdbInsuredMembershipEligibiltyView",
                            CompleteStep = true,
                        }
                    };
                    await _enrollWorkflowService.InsertStepAsync(request);
                }
                else
                {
                    var requestToRemove = new EnrollmentWorkflowRequest
                    {
                        RemoveSteps = true,
                        EnrollWorkflow = new EnrollWorkflowStep()
                        {
                            ContainsNavigateTo = false,
                        }
                    };
                    await _enrollWorkflowService.RemoveStepAsync(requestToRemove);
                }

                var enrollVestingTypeResponse = myVestingType;

                var currentWorkFlow = await _enrollWorkflowService.GetCurrentStepAsync();
                // myWorkFlow gets the label Account Type for the step described as My account
                // type?, and the step's own description otherwise.
                myWorkFlow = currentWorkFlow.Description == "My account type?" ? "Account Type" : currentWorkFlow.Description;
                // Runs after either branch: it resubmits the current step marked complete and step
                // 99999999 as the new current, incomplete step, so after this call the eligibility
                // step is the active one.
                var request_ = new EnrollmentWorkflowRequest
                {
                    Method = EnrollWorkflowRequest.Request.Modify,
                    WorkflowSteps = new List<EnrollWorkflow>()
                    {
                        new EnrollWorkflow()
                        {
                            StepId = currentWorkFlow.StepId,
                            Optional = currentWorkFlow.Optional,
                            IsCurrentStep = currentWorkFlow.IsCurrentStep,
                            Description = currentWorkFlow.Description,
                            CompleteStep = true

                        },
                        new EnrollWorkflow()
                        {
                            StepId = 99999999,
                            Optional = false,
                            IsCurrentStep = true,
                            Description = $"My eligibility for {enrollVestingTypeResponse.DisplayName}",
                            NavigateToRoute = "UdbInsuredMembershipEligibiltyView",
                            CompleteStep = false
                        }
                    }
                };

                var result_ = await _enrollWorkflowService.ModifyStepsAsync(request_);

                // Navigation happens only if the step list read at the start contains a step whose
                // description equals the enroll code; otherwise the user stays on this page.
                if (aa.Where(p => p.Description == appInformation.EnrollCode).Any())
                    await GoToNavigationAsync(myVestingType.DisplayName, myVestingType.VestingMethod);
            }
            else
                IsEnableNextButton = true;

            // errorMethod still holds UpdateAccountTypeAsync here, so CompleteActionAsync
            // refreshes the button flag and resets the stage.
            await CompleteActionAsync();
        }

        /// <summary>
        /// Sets subtitles on some cards and, when bundled, preselects one card and narrows the list
        /// to it; the result always becomes AccountTypeList.
        /// </summary>
        private void UpdateAccountType(ObservableCollection<JalvitorSelectorCardItem> list)
        {

            errorMethod = ErrorMethod.UpdateAccountType;
            // The subtitle text depends only on the CD flag, while the next step decides which
            // cards receive it.
            var subtitle = string.Empty;
            if (_isCDPageActive == true)
            {
                subtitle = _resourceManager["AccountType_Regular_RB_SubTitle_CDProduct"];
            }
            else
            {
                subtitle = _resourceManager["AccountType_Regular_RB_SubTitle"];
            }

            // Voter path targets the Secured card, NCUA import the Unsecured card, and otherwise
            // the Regular card. For example, with CD active and neither path set, the Regular card
            // gets the CD subtitle.
            var items = comingFromMembershipVoterPath ? list.Where(p => p.AccoutChoice.Text.Equals(_resourceManager["AccountType_Secured_RB_Title"])) :
               (comingFromNCUAImport ? list.Where(p => p.AccoutChoice.Text.Equals(_resourceManager["AccountType_Unsecured_RB_Title"])) : list.Where(p => p.AccoutChoice.Text.Equals(_resourceManager["AccountType_Regular_RB_Title"])));

            foreach (var item in items)
            {
                item.AccoutChoice.SubTitle = subtitle;
            }
            // Preselection priority is voter path, NCUA import, CD product, membership bundle
            // path, then Regular; the first flag that is true wins.
            if (ApplicationBundle.IsBundled)
            {
                if (comingFromMembershipVoterPath)
                {
                    AccountTypeSelected = new ObservableCollection<JalvitorSelectorCardItem>
                { _accountTypeList.FirstOrDefault(x=>x.AccoutChoice.Text ==  _resourceManager["AccountType_Secured_RB_Title"]) }; // Secured
                }
                else if (comingFromNCUAImport)
                {
                    AccountTypeSelected = new ObservableCollection<JalvitorSelectorCardItem>
                { _accountTypeList.FirstOrDefault(x=>x.AccoutChoice.Text ==  _resourceManager["AccountType_Unsecured_RB_Title"]) }; // Unsecured
                }
                else if (_isCDPageActive == true)
                {
                    AccountTypeSelected = new ObservableCollection<JalvitorSelectorCardItem>
                { _accountTypeList.FirstOrDefault(x=>x.AccoutChoice.Text ==  _resourceManager["AccountType_CD_RB_Title"]) }; //CD Product
                }
                else if (comingFromMembershipBundlePath)
                {
                    AccountTypeSelected = new ObservableCollection<JalvitorSelectorCardItem>
                { _accountTypeList.FirstOrDefault(x=>x.AccoutChoice.Text ==  _resourceManager["AccountType_Unsecured_RB_Title"]) }; // Unsecured » Credit card
                }
                else
                    AccountTypeSelected = new ObservableCollection<JalvitorSelectorCardItem>
                { _accountTypeList.FirstOrDefault(x=>x.AccoutChoice.Text ==  _resourceManager["AccountType_Regular_RB_Title"]) }; // Regular

                // Relies on the AccountTypeSelected setter having just stored the new collection
                // in _accountTypeSelected; only cards with the same title as the preselected one
                // remain.
                list = new ObservableCollection<JalvitorSelectorCardItem>(list.Where(p => p.AccoutChoice.Text == _accountTypeSelected[0].AccoutChoice.Text));
            }
            AccountTypeList = list;
        }

        /// <summary>
        /// Refreshes the button flag and resets the stage only after UpdateAccountTypeAsync, then
        /// defers to the base completion.
        /// </summary>
        protected async override Task CompleteActionAsync()
        {
            try
            {
                if (errorMethod == ErrorMethod.UpdateAccountTypeAsync)
                {
                    InitialActiveButton();
                    errorMethod = ErrorMethod.OnAppearingAsync;
                }
                await base.CompleteActionAsync();
            }
            catch (Exception ex)
            {
                // An exception from InitialActiveButton arrives while the stage is still
                // UpdateAccountTypeAsync and is logged; one from base.CompleteActionAsync arrives
                // after the reset and only reaches debug output.
                if (errorMethod == ErrorMethod.UpdateAccountTypeAsync)
                    _ = _errorService.LogErrorClientResponse(new Guid(), ex, GetType().Name, "CompleteActionAsync");

                Debug.WriteLine($"CompleteActionAsync(): {ex.Message}");
            }
        }

        /// <summary>
        /// Writes the inverse of IsAnyAccountTypeSelected: a selection sets the flag false and no
        /// selection sets it true; with _accountTypeSelected null nothing changes.
        /// </summary>
        private void InitialActiveButton()
        {
            if (_accountTypeSelected != null)
            {
                IsEnableNextButton = !IsAnyAccountTypeSelected();
            }
        }
    }
}
