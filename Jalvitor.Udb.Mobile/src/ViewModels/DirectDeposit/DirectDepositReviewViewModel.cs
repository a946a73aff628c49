/*
 * Drives the review step of a direct deposit switch. ApplyQueryAttributes fills the screen from
 * the navigation query in one of two modes and records the mode in Method, and InitializeCommands
 * binds the buttons. Submitting either builds a new switch from the selected income source, sends
 * it, and turns the server's reply into the payload for the online path or SwitchKit page chosen
 * by the entry point, or sends switch details that arrived through the query. The mode, switch
 * details, account list and income details are state shared between these steps, so the query must
 * be applied before the submit command runs.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Models;
using HttpRequestExceptionEx = Jalvitor.Udb.Client.Exceptions.HttpRequestExceptionEx;
using System.Diagnostics;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using CreateTargetSwitch = Jalvitor.Udb.Models.DirectDeposit.CreateTargetSwitch;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;

public sealed partial class DirectDepositReviewViewModel : BaseViewModel, IQueryAttributable
{
    #region BindableProperties
    /// <summary>
    /// Backs HeaderText. In the PpwIdv branch of the submit it is passed to the online path view
    /// model as its header account text.
    /// </summary>
    private string _headerText;
    /// <summary>
    /// Holds the submit mode chosen in ApplyQueryAttributes. The submit, account and income source
    /// commands read it each time they run.
    /// </summary>
    private string _method;
    private string _switchDetailsAction;
    private string _title;
    /// <summary>
    /// Backs Count. The submit handler resets it to zero when a switch submission fails with an
    /// HTTP error.
    /// </summary>
    private int _count;
    /// <summary>
    /// Compared against CreateTargetSwitchEntryPoint values after a new switch is created, to pick
    /// the next page.
    /// </summary>
    private string _entryPoint;
    private bool _isAddressVisible;
    private bool _taskFailed;
    private bool _isVisiblePage;
    private bool _icons;
    /// <summary>
    /// When true, existing switches are sent with the three-argument submit overload, and the
    /// spinner is kept running at the end of OnSubmitFiledAsync.
    /// </summary>
    private bool _isFromUnknown;
    private string _address;
    private string _addressPart2;
    private readonly INavigationService _navigationService;
    private readonly IErrorService _errorService;
    private readonly IResourceManager _resourceManager;
    private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
    private readonly IAuditLogHelper _auditLogHelper;
    private readonly ILoadingService _loadingService;
    private readonly IDialogService _dialogService;
    private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
    private readonly ICommandManager _commandManager;
    private readonly IAccountApiHandler _accountApiHandler;
    private IncomeSourceDetails _incomeSourceDetails;
    private List<DepositAccount> _accountList;
    /// <summary>
    /// Comes from the query on the RegexModel path, or is replaced by the server reply after a new
    /// switch is created. OnSubmitFiledAsync reads it in both branches.
    /// </summary>
    private SwitchDetails _switchDetails;
    private List<BankAccount> _bankAccount;
    /// <summary>
    /// Keeps the last CreateTargetSwitch built by a successful new-switch submission.
    /// </summary>
    private CreateTargetSwitch _targetSwitch;
    private ICommand _backButtonCommand;
    private ICommand _quitButtonCommand;
    private ICommand _submitButtonCommand;
    private ICommand _selectAccountCommand;
    private ICommand _selectIncomeSourceCommand;
    public bool IsAddressVisible
    {
        set => SetProperty(ref _isAddressVisible, value);
    }
    public string HeaderText
    {
        get => _headerText;
        set => SetProperty(ref _headerText, value);
    }
    public string SwitchDetailsAction
    {
        get => _switchDetailsAction;
        set => SetProperty(ref _switchDetailsAction, value);
    }

    public int Count
    {
        get => _count;
        set => SetProperty(ref _count, value);
    }
    public string Method
    {
        get => _method;
        set => SetProperty(ref _method, value);
    }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }
    public bool TaskFailed
    {
        set => SetProperty(ref _taskFailed, value);
    }
    public bool Icons
    {
        get => _icons;
        set => SetProperty(ref _icons, value);
    }
    public bool IsVisiblePage
    {
        set => SetProperty(ref _isVisiblePage, value);
    }

    public List<DepositAccount> AccountList
    {
        get => _accountList;
        set => SetProperty(ref _accountList, value);
    }

    public IncomeSourceDetails IncomeSourceDetails
    {
        get => _incomeSourceDetails;
        set => SetProperty(ref _incomeSourceDetails, value);
    }

    public List<BankAccount> BankAccountList
    {
        get => _bankAccount;
        set => SetProperty(ref _bankAccount, value);
    }

    public bool IsFromUnknown
    {
        get => _isFromUnknown;
        set => SetProperty(ref _isFromUnknown, value);
    }

    public string Address
    {
        get => _address;
        set => SetProperty(ref _address, value);
    }

    public string AddressPart2
    {
        get => _addressPart2;
        set => SetProperty(ref _addressPart2, value);
    }

    public ICommand BackButtonCommand
    {
        get => _backButtonCommand;
        set => SetProperty(ref _backButtonCommand, value);
    }

    public ICommand QuitButtonCommand
    {
        get => _quitButtonCommand;
        set => SetProperty(ref _quitButtonCommand, value);
    }

    public ICommand SubmitButtonCommand
    {
        get => _submitButtonCommand;
        set => SetProperty(ref _submitButtonCommand, value);
    }

    public ICommand SelectAccountCommand
    {
        get => _selectAccountCommand;
        set => SetProperty(ref _selectAccountCommand, value);
    }

    public ICommand SelectIncomeSourceCommand
    {
        get => _selectIncomeSourceCommand;
        set => SetProperty(ref _selectIncomeSourceCommand, value);
    }

    #endregion

    public DirectDepositReviewViewModel(INavigationService navigationService, IErrorService errorService, IResourceManager resourceManager,
                                        IDirectDepositServiceApiHandler directDepositServiceApiHandler, IAuditLogHelper auditLogHelper,
                                        IDialogService dialogService, ILoadingService loadingService, 
                                        ILocalStorageKeyHandler localStorageKeyHandler, ICommandManager commandManager, IAccountApiHandler accountApiHandler)
    {
        _navigationService = navigationService;
        _errorService = errorService;
        _resourceManager = resourceManager;
        _directDepositServiceApiHandler = directDepositServiceApiHandler;
        _auditLogHelper = auditLogHelper;
        _dialogService = dialogService;
        _loadingService = loadingService;
        _localStorageKeyHandler = localStorageKeyHandler;
        _commandManager = commandManager;
        _accountApiHandler = accountApiHandler;
    }

    /// <summary>
    /// Every initialize writes an audit entry for the page and marks the page visible.
    /// </summary>
    public sealed override void Initialize()
    {
        _auditLogHelper.LogEntryForCurrentPage();
        IsVisiblePage = true;            
    }

    public sealed override void InitializeCommands()
    {
        BackButtonCommand = new AsyncCommand(PopToPreviousPage);
        // The lambda reads QueryData.PopNumberOfPages when the button runs, not when the command
        // is built, so a later change to that value is honored.
        QuitButtonCommand = new AsyncCommand(() => PopNumberOfPages(QueryData.PopNumberOfPages));
        // Submit uses Command rather than AsyncCommand. OnSubmitFiledAsync therefore runs as async
        // void, and any exception thrown outside its try blocks is not observed by the command.
        SubmitButtonCommand = new Command(() => OnSubmitFiledAsync(_method));
        // Both navigation commands read the _method field at tap time, so they get whichever mode
        // the last ApplyQueryAttributes branch set.
        SelectAccountCommand = new AsyncCommand(() => NavigateToChangeAccountPageAsync(_method));
        SelectIncomeSourceCommand = new AsyncCommand(() => NavigateToChangeIncomeSourcePageAsync(_method));
    }

    /// <summary>
    /// The ViewModel branch builds the screen from the selected income source. The RegexModel
    /// branch takes SwitchDetails from an earlier step and cleans its answers. Method records which
    /// branch ran, and OnSubmitFiledAsync uses it to choose the submit path.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        // A null query returns before the tracking event at the end, so no event is sent.
        if (query == null)
        {
            return;
        }

        // Without the DirectDepositParam key neither branch runs and the incident page fields stay
        // unset, but the tracking event below still fires.
        if (query.ContainsKey(QueryConstants.DirectDepositReviewView.DirectDepositParam))
        {
            if (query[QueryConstants.DirectDepositReviewView.DirectDepositParam] == QueryConstants.DirectDepositReviewView.ViewModel)
            {
                // This branch reads the AccountList, IncomeSourceDetails, Address and HeaderText
                // keys with the indexer, so each must be present or KeyNotFoundException is
                // thrown. The IncomeSourceDetails JSON must also produce an object, because its
                // IncomeType is read two lines later.
                AccountList = JsonConvert.DeserializeObject<List<DepositAccount>>(query[QueryConstants.DirectDepositReviewView.AccountList]);
                IncomeSourceDetails = JsonConvert.DeserializeObject<IncomeSourceDetails>(query[QueryConstants.DirectDepositReviewView.IncomeSourceDetails]);
                // Hide business accounts for Full DD Switch flow by verifying income type on review screen
                string accountType = _incomeSourceDetails.IncomeType.GetStatementSwitchTypeFromDisplay();
                // Income type "G" hides externally linked business accounts. Every other income
                // type shows all linked bank accounts.
                if (accountType == "G")
                {
                    // An account is dropped only when IsExternalAccount is true and
                    // IsExternallyLinkedNonBusinessAccount is false, so internal accounts are
                    // always kept.
                    BankAccountList = StaticData.BankAccountList.Values.Where(ba => !(ba.IsExternalAccount == true && ba.IsExternallyLinkedNonBusinessAccount == false)).ToList();
                }
                else
                {
                    BankAccountList = StaticData.BankAccountList.Values.ToList();
                }
                Address = query[QueryConstants.DirectDepositReviewView.Address];
                Method = AppResource.Submit;
                Title = query[QueryConstants.DirectDepositReviewView.HeaderText];
            }

            if (query[QueryConstants.DirectDepositReviewView.DirectDepositParam] == QueryConstants.DirectDepositReviewView.RegexModel)
            {
                Method = QueryConstants.DirectDepositReviewView.SwitchPDFMethod;
                // SwitchDetails and BankAccountList are required keys in this branch. A missing
                // one throws KeyNotFoundException before the cleanup runs.
                _switchDetails = JsonConvert.DeserializeObject<SwitchDetails>(query[QueryConstants.DirectDepositReviewView.SwitchDetails]);
                // Business checking (CKBIZ) accounts are left out of the deposit targets on this
                // path.
                AccountList = StaticData.DepositAccountList.Values.Where(da => da.DepositAcctType != DepositAccoutEnum.CKBIZ).ToList();
                BankAccountList = JsonConvert.DeserializeObject<List<BankAccount>>(query[QueryConstants.DirectDepositReviewView.BankAccountList]); 
                // The cleanup writes into the object held by _switchDetails, so the
                // existing-switch submit later sends the cleaned answers.
                RemoveRegexFromSwitchDetails(ref _switchDetails);
            }

            // These optional keys are applied after the branches, so they override the Title and
            // Address set above.
            if (query.ContainsKey(QueryConstants.DirectDepositReviewView.Title))
            {
                Title = query[QueryConstants.DirectDepositReviewView.Title];
            }

            if (query.ContainsKey(QueryConstants.DirectDepositReviewView.Address))
            {                
                Address = query[QueryConstants.DirectDepositReviewView.Address];                
            }
            if (query.ContainsKey(QueryConstants.DirectDepositReviewView.AddressPart2))
            {
                AddressPart2 = query[QueryConstants.DirectDepositReviewView.AddressPart2];  
            }

            if (query.ContainsKey(QueryConstants.DirectDepositReviewView.IsFromUnknown))
            {
                // Convert.ToBoolean accepts only true or false in any letter case. Other text
                // throws FormatException, which stops the rest of this method, including the
                // tracking event.
                IsFromUnknown = Convert.ToBoolean(query[QueryConstants.DirectDepositReviewView.IsFromUnknown]);
            }
            // The incident page, flow and group are set only when DirectDepositParam is present,
            // after whichever branch ran.
            IncidentPageName = PendoStringConstants.DeReview;
            IncidentUserFlow = PendoStringConstants.DeFlow;
            IncidentPageGroup = PendoStringConstants.DePageGroup;
        }

        // The tracked event carries the loan type only when income details have been supplied.
        if (_incomeSourceDetails != null)
        {
            _commandManager.ExecuteCommand(new Commands.Pendo.TrackEventCommand(PendoStringConstants.DeStepOne, new Dictionary<String, String>() { {PendoStringConstants.LoanType, _incomeSourceDetails.IncomeType.GetStatementSwitchTypeFromDisplay()} }));
        }
        else
        {
            _commandManager.ExecuteCommand(new Commands.Pendo.TrackEventCommand(PendoStringConstants.DeStepOne));
        }
    }

    /// <summary>
    /// Runs from SubmitButtonCommand. After the network check and spinner start, it takes one of
    /// two branches by method. Each error exit shows an alert and stops the spinner itself before
    /// returning.
    /// </summary>
    private async void OnSubmitFiledAsync(string method)
    {
        // Without a network connection this returns before the spinner starts, so there is nothing
        // to stop.
        if (await _resourceManager.CheckNetworkConnectionAndShowNoNetworkPageAsync() == false)
        {
            return;
        }
        _loadingService.StartLoading();
        // When Method equals AppResource.Submit, a new switch is built from the income details.
        // Any other Method submits the _switchDetails already loaded.
        if (method == AppResource.Submit)
        {
            // Method is set to AppResource.Submit in the ViewModel branch of ApplyQueryAttributes,
            // which also fills the _incomeSourceDetails and _accountList that these lines read.
            SwitchDetails switchDetails = new();
            switchDetails.Fname = _incomeSourceDetails.IncomeSrcFirstName;
            switchDetails.Lname = _incomeSourceDetails.IncomeSrcLastName;
            switchDetails.IncomeType = _incomeSourceDetails.IncomeType.GetStatementSwitchTypeFromDisplay();
            switchDetails.NewDirectDepStatus = _directDepositServiceApiHandler.ConvertDirectDepositStatusValuesForApi(_incomeSourceDetails.NewDirectDepDetails);
            // Only the first account in the list is used. An empty list gives a null AcctID.
            switchDetails.AcctID = _accountList.FirstOrDefault()?.AccountID.ToString();
            switchDetails.EmployerName = _incomeSourceDetails.EmployerName;
            switchDetails.EmployerAddr = _incomeSourceDetails.EmployerAddress;
            switchDetails.NewDeposit = _directDepositServiceApiHandler.ConvertDirectDepositAmountValuesForApi(_incomeSourceDetails.AmountPeriod);

            try
            {
                string serializedCustomResponseData = await _directDepositServiceApiHandler.SubmitSwitchDetailsAsync(switchDetails);

                if (!string.IsNullOrWhiteSpace(serializedCustomResponseData))
                {
                    // The Base64 encode and decode returns the same UTF-8 text, so the
                    // deserializer receives exactly the GetEpcSafeData output.
                    var bytes = Encoding.UTF8.GetBytes(serializedCustomResponseData.GetEpcSafeData());
                    string b64 = Convert.ToBase64String(bytes);
                    byte[] jsondata = Convert.FromBase64String(b64);
                    // From here on _switchDetails holds the server's version, so the target built
                    // below uses the server's values rather than the ones assembled above.
                    _switchDetails = JsonConvert.DeserializeObject<SwitchDetails>(Encoding.UTF8.GetString(jsondata));
                }
                else
                {
                    // A blank response and a thrown exception are handled the same way. Both show
                    // one alert, wait 500 ms, stop the spinner and leave the user on this page.
                    await _dialogService.ShowAlertAsync(AppResource.Error, AppResource.LocationUpdateFail, AppResource.OK);
                    await Task.Delay(TimeSpan.FromMilliseconds(500));
                    _loadingService.StopLoading();
                    return;
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(AppResource.Error, AppResource.LocationUpdateFail, AppResource.OK);
                await Task.Delay(TimeSpan.FromMilliseconds(500));
                _loadingService.StopLoading();
                return;
            }

            // The target copies the server-returned details. State is reduced to its Status text,
            // and a null State gives a null State here.
            CreateTargetSwitch createTargetSwitch = new()
            {
                Fname = _switchDetails.Fname,
                Lname = _switchDetails.Lname,
                Email = _switchDetails.Email,
                Phone = _switchDetails.Phone,
                Addr1 = _switchDetails.Addr1,
                City = _switchDetails.City,
                State = _switchDetails.State?.Status,
                Zip = _switchDetails.Zip,
                PayType = _switchDetails.PayType,
                SwitchItem = _switchDetails.SwitchItem,
                EmployerName = _switchDetails.EmployerName,
                EmployerAddr = _switchDetails.EmployerAddr,
                NewDirectDepStatus = _switchDetails.NewDirectDepStatus,
                NewDeposit = _switchDetails.NewDeposit,
                AcctID = _switchDetails.AcctType,
                DocName = _switchDetails.DocName,
                Pin = _switchDetails.Pin,
                does_partner_orig_exist = _switchDetails.does_partner_orig_exist,
                has_divorced = _switchDetails.has_divorced,
                has_open_heloc = _switchDetails.has_open_heloc,
                sec_earn_tip_tax = _switchDetails.sec_earn_tip_tax,
                loan_program = _switchDetails.loan_program,
                prime_rate = _switchDetails.prime_rate,
                margin_plus_the_score = _switchDetails.margin_plus_the_score,
                is_prime_rate_negative = _switchDetails.is_prime_rate_negative,
                ins_bg_date = _switchDetails.ins_bg_date,
                ins_appraisal_date = _switchDetails.ins_appraisal_date,
                ins_ins_date = _switchDetails.ins_ins_date,
                use_operation_support_title = _switchDetails.use_operation_support_title,
                reg_ten_documents = _switchDetails.reg_ten_documents
            };

            _targetSwitch = createTargetSwitch;

            // _entryPoint decides the next screen. PpwIdv opens the online path with a full view
            // model. UnknownEntryPoint opens SwitchKit. Any other value, including null, opens the
            // online path with only the payload.
            if (_entryPoint == CreateTargetSwitchEntryPoint.PpwIdv)
            {
                // nameof(OnlinePath) yields the string OnlinePath, which becomes the navigation
                // parameter key for this view model.
                var OnlinePath = new OnlinePathViewModel
                {
                    Payload = createTargetSwitch,
                    Title = AppResource.SwitchTypeOnlineSwitch,
                    HeaderAccountText = _headerText,
                    AccountList = _accountList,
                    IncomeSourceDetails = _incomeSourceDetails
                };

                await _navigationService.NavigateToRouteAsync<OnlinePathPage>(true, (nameof(OnlinePath), OnlinePath));
            }
            else if (_entryPoint == CreateTargetSwitchEntryPoint.UnknownEntryPoint)
            {
                // Unlike the CreateTargetSwitch above, this keeps State as the full object. The
                // two date values come from local time with the MM/yyyy format, the appraisal
                // value being one year earlier. In a custom format the slash becomes the current
                // culture's date separator, so the text depends on device culture.
                SwitchKitSwitchDetails switchKitSwitchDetails = new SwitchKitSwitchDetails
                {
                    Fname = _switchDetails.Fname,
                    Lname = _switchDetails.Lname,
                    Email =  _switchDetails.Email,
                    Phone = _switchDetails.Phone,
                    Addr1 = _switchDetails.Addr1,
                    City = _switchDetails.City,
                    State = _switchDetails.State,
                    Zip = _switchDetails.Zip,
                    PayType = _switchDetails.PayType,
                    SwitchItem = _switchDetails.SwitchItem,
                    IncomeType = _switchDetails.IncomeType,
                    NewDirectDepStatus = _switchDetails.NewDirectDepStatus,
                    NewDeposit = _switchDetails.NewDeposit,
                    AcctID = _switchDetails.AcctType,
                    DocName = _switchDetails.DocName,
                    Pin = _switchDetails.Pin,
                    prime_rate = _switchDetails.prime_rate,
                    mhoi = _switchDetails.mhoi,
                    ins_ins_date_value = AppResource.RemoveSpaces(DateTime.Now.ToString("MM/yyyy")),
                    ins_appraisal_date_value = AppResource.RemoveSpaces(DateTime.Now.AddYears(-1).ToString("MM/yyyy")),
                    ins_bg_date_value = null,
                    is_prime_rate_negative = _switchDetails.is_prime_rate_negative,
                    margin_plus_the_score = _switchDetails.margin_plus_the_score,
                    is_open_free_to_be_hm_cred = _switchDetails.is_open_free_to_be_hm_cred,
                    has_divorced = _switchDetails.has_divorced,
                    has_open_heloc = _switchDetails.has_open_heloc,
                    sec_earn_tip_tax = _switchDetails.sec_earn_tip_tax,
                    loan_program = _switchDetails.loan_program,
                    mortgage_availability_certainty_value = _switchDetails.mortgage_availability_certainty_value,
                    primary_owner_earnest_money_value = _switchDetails.primary_owner_earnest_money_value,
                    do_you_have_down_payment_value = _switchDetails.do_you_have_down_payment_value,
                    has_explored_cash_during_app_process = _switchDetails.certain_loan_types,
                    does_partner_orig_exist = _switchDetails.does_partner_orig_exist,
                    reg_ten_documents = _switchDetails.reg_ten_documents
                };

                // PendoUserId is taken from the guest user registration tag held in local storage.
                SwitchKitPendoConfig switchKitPendoConfig = new SwitchKitPendoConfig()
                {
                    FormOnlyContext = false,
                    PendoUserId = _localStorageKeyHandler.GetGuestUserRegistrationPendoTag(),
                };

                // SwitchKitPage receives three named parameters, SwitchKit, Report and
                // PendoConfig, with Report passed as null.
                await _navigationService.NavigateToRouteAsync<SwitchKitPage>(true,
                     ("SwitchKit", switchKitSwitchDetails),
                     ("Report", null),
                     ("PendoConfig", switchKitPendoConfig));
            }
            else
            {
                // nameof on the alias gives the parameter key CreateTargetSwitch for the payload.
                var op = nameof(CreateTargetSwitch);
                await _navigationService.NavigateToRouteAsync<OnlinePathPage>(true, (op, createTargetSwitch));
            }
        }
        else
        {
            // Sends the existing _switchDetails. On the RegexModel path these were loaded from the
            // query and cleaned by RemoveRegexFromSwitchDetails.
            try
            {
                // For the unknown entry point the submit call also passes true and the first
                // account's TypeCode.
                if (_isFromUnknown)
                {
                    var firstAccount = _accountList.FirstOrDefault();
                    // An empty account list shows the generic failure alert and stops the spinner
                    // instead of submitting.
                    if (firstAccount == null)
                    {
                        await _dialogService.ShowAlertAsync(AppResource.Error, AppResource.LocationUpdateFail, AppResource.OK);
                        _loadingService.StopLoading();
                        return;
                    }
                    await _directDepositServiceApiHandler.SubmitDirectDepositSwitchAsync(_switchDetails, true, firstAccount.TypeCode);
                }
                else
                {
                    await _directDepositServiceApiHandler.SubmitDirectDepositSwitchAsync(_switchDetails);
                }
            }
            catch (HttpRequestExceptionEx ex)
            {
                // Only HttpRequestExceptionEx is caught here, and any other exception from the
                // submit escapes this async void method. With a non-blank response body the
                // server's Message is shown, otherwise the generic failure text.
                HttpExceptionMessage errorMsg;
                StringContent jsonString;
                if (null != ex.ResponseContent && !string.IsNullOrWhiteSpace(ex.ResponseContent))
                {
                    // The response body is deserialized as HttpExceptionMessage, and its Message
                    // becomes the alert text.
                    errorMsg = JsonDeserializerHelper.Deserialize<HttpExceptionMessage>(ex.ResponseContent);
                    jsonString = new StringContent(errorMsg.Message, Encoding.UTF8, "application/json");
                    // The server message is wrapped in StringContent and read back, and its double
                    // quotes are removed before it is shown.
                    await _dialogService.ShowAlertAsync(AppResource.Error, jsonString.ReadAsStringAsync().Result.Replace("\"",""), AppResource.OK);
                    _loadingService.StopLoading();                    
                    // Count is reset to zero after a failed switch.
                    this.Count = 0;
                }
                else
                {
                    await _dialogService.ShowAlertAsync(AppResource.Error, AppResource.LocationUpdateFail, AppResource.OK);
                    _loadingService.StopLoading();
                    this.Count = 0;
                }
            }
        }

        // When _isFromUnknown is set, the spinner is left running at this point.
        if (!_isFromUnknown)
        {
            // Both submit branches reach here, including after a caught HttpRequestExceptionEx
            // whose handler already stopped the spinner. A successful navigation also ends here,
            // with a 500 ms delay before stopping.
            await Task.Delay(TimeSpan.FromMilliseconds(500));
            _loadingService.StopLoading();
        }
    }

    /// <summary>
    /// Returns the linked asset accounts followed by a fixed senior checking entry. That entry is
    /// always appended last, so the list is never empty.
    /// </summary>
    private async Task<List<BankAccount>> GetAllAssets()
    {
        // Starts empty and receives the API's asset accounts in the order returned.
        List<BankAccount> fundingAccounts = new List<BankAccount>();
        
        // Exceptions from GetBankAccountsAsync are not caught here and pass to the caller.
        BankAccountsResponse bankAccountsResponse = await _accountApiHandler.GetBankAccountsAsync();

        // A null response, null Assets, null Accounts or an empty list all skip the copy, leaving
        // only the senior entry. For example, two linked accounts give a three-item result with
        // the senior entry at index 2.
        if (bankAccountsResponse != null && bankAccountsResponse.Assets != null && bankAccountsResponse.Assets.Accounts != null && bankAccountsResponse.Assets.Accounts.Count > 0)
        {
            foreach (BankAccount account in bankAccountsResponse.Assets.Accounts)
            {
                fundingAccounts.Add(account);
            }
        }
        // The senior entry's number and id come from resources, and its type code SrCk is fixed.
        // It is marked neither external nor new.
        BankAccount senior = new BankAccount
                {
                    AcctNo = AppResource.SeniorCheckingTransferAccountLabel,
                    FAccountID = AppResource.SeniorCheckingTransferAccountValue,
                    AcctType = "SrCk",
                    IsExternalAccount = false,
                    IsNewAccount = false
                };

        fundingAccounts.Add(senior);

        return fundingAccounts;
    }

    /// <summary>
    /// Each answer field goes through TrimElementFromMobileAttribute, then the prompt "Select one
    /// option below." is removed and the text trimmed. Null fields stay null.
    /// </summary>
    private void RemoveRegexFromSwitchDetails(ref SwitchDetails switchDetails)
    {
        // String.Replace here is ordinal and case-sensitive, so the prompt is removed only on an
        // exact match, including the final period. Every occurrence is removed, and Trim then
        // drops the whitespace left around it.
        switchDetails.does_partner_orig_exist = switchDetails.does_partner_orig_exist?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.has_divorced = switchDetails.has_divorced?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.has_open_heloc = switchDetails.has_open_heloc?.TrimElementFromMobileAttribute().Replace("Select one option below.", "").Trim();
        switchDetails.sec_earn_tip_tax = switchDetails.sec_earn_tip_tax?.TrimElementFromMobileAttribute().Replace("Select one option below.", "").Trim();
        switchDetails.loan_program = switchDetails.loan_program?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.PayType = switchDetails.PayType?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.is_prime_rate_negative = switchDetails.is_prime_rate_negative?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.ins_bg_date = switchDetails.ins_bg_date?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.ins_appraisal_date = switchDetails.ins_appraisal_date?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();       
        switchDetails.use_operation_support_title = switchDetails.use_operation_support_title?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.is_open_free_to_be_hm_cred = switchDetails.is_open_free_to_be_hm_cred?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.reg_ten_documents = switchDetails.reg_ten_documents?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.has_explored_cash_during_app_process = switchDetails.has_explored_cash_during_app_process?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.mortgage_availability_certainty_value = switchDetails.mortgage_availability_certainty_value?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.primary_owner_earnest_money_value = switchDetails.primary_owner_earnest_money_value?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.do_you_have_down_payment_value = switchDetails.do_you_have_down_payment_value?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
        switchDetails.loan_credit_score_picker_value = switchDetails.loan_credit_score_picker_value?.TrimElementFromMobileAttribute().Replace("Select one option below.","").Trim();
    }

}
