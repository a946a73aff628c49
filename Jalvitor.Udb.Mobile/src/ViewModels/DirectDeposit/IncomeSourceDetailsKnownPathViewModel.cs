/*
 * Backs a direct deposit income source screen. It reads the current switch details from the direct
 * deposit handler, fills the income type and state pickers and the list of deposit accounts, and
 * checks SSN, street, apartment, zip and city input when their commands run. Initialize does its
 * setup on the main thread and, if the handler reports a switch still loading, polls the switch
 * status every half second until a final status arrives. The _switchDetails field is the shared
 * state: Initialize and ApplyQueryAttributes refresh it from the handler, and GoToFailurePage
 * reads its ProcessStatus. Results reach the view through setter-only validity flags and error
 * message properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.Payees;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using PicklistType = Jalvitor.Udb.Mobile.Core.Models.PicklistType;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class IncomeSourceDetailsKnownPathViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Services supplied through the constructor; dialogs, navigation, text resources, address
        /// and regex checks, account and zip lookups, switch status, the loading overlay and the
        /// failure page each go through one of these.
        /// </summary>
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IAddressHelper _addressHelper;
        private readonly IRecipientsApiHandler _recipientsApiHandler;
        private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IRegexValidationHelper _regexValidationHelper;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        #region String Properties

        /// <summary>
        /// Backing field of SSN; SSNTextAction validates it, and a COMPLETED switch in Initialize
        /// overwrites it with the switch's BankRoutingNumber.
        /// </summary>
        private string _ssn;

        public string AptSuiteErrorMessage
        {
            get => _aptSuiteErrorMessage;
            set => SetValue(ref _aptSuiteErrorMessage, value);
        }
        public string StreetAddressErrorMessage
        {
            get => _streetAddressErrorMessage;
            set => SetValue(ref _streetAddressErrorMessage, value);
        }
        /// <summary>
        /// Like the other setter-only flags here, this is written by the validation actions and
        /// Initialize, and SetValue stores the value in its backing field.
        /// </summary>
        public bool AptSuiteIsValid
        {
            set => SetValue(ref _aptSuiteIsValid, value);
        }
        public bool IsAddressNeeded
        {
            set => SetValue(ref _isAddressNeeded, value);
        }
        public string StreetAddress
        {
            get => _streetAddress;
            set => SetValue(ref _streetAddress, value);
        }
        public string AptSuite
        {
            get => _aptSuite;
            set => SetValue(ref _aptSuite, value);
        }
        public string ZipCode
        {
            get => _zipCode;
            set => SetValue(ref _zipCode, value);
        }
        public string City
        {
            get => _city;
            set => SetValue(ref _city, value);
        }
        private string _savedSSN;

        public string SSN { get => _ssn; set => SetValue(ref _ssn, value); }

        private string _incomeSourceName;
        private string _address;
        private string _entryPoint;
        private string _header;
        private string _streetAddress;
        private string _aptSuite;
        private string _zipCode;
        private string _city;
        private string _streetAddressErrorMessage;
        private string _aptSuiteErrorMessage;

        #endregion

        #region Integer Properties

        private int _count;

        #endregion

        #region Boolean Properties

        private bool _isBusy;
        private bool _ssnIsValid;
        private bool _isNextButtonEnabled;
        private bool _isValidDirectDeposit;
        private bool _isVisibleProgressBar;
        private bool _isFromEditPage;
        private bool _isVisibleRightIcon;
        private bool _zipCodeIsValid;
        private bool _streetAddressIsValid;
        private bool _cityIsValid;
        private bool _stateIsValid;
        private bool _isAddressNeeded;
        private bool _aptSuiteIsValid;
        private bool _isPageLoading;

        #endregion

        #region Lists

        /// <summary>
        /// Latest switch details read from the direct deposit handler; Initialize, the polling loop
        /// and ApplyQueryAttributes replace it, and GoToFailurePage reads its ProcessStatus.
        /// </summary>
        private SwitchDetails _switchDetails;

        public ItemPicker<object> IncomeTypeSelected
        {
            get => _incomeTypeSelected;
            set => SetValue(ref _incomeTypeSelected, value);
        }

        private ItemPicker<object> _incomeTypeSelected;

        private IncomeSourceDetails _incomeSourceDetails;
        /// <summary>
        /// Filled in Initialize with the top-level user accounts only, and only when the flattened
        /// account list is not empty.
        /// </summary>
        private List<BankAccount> _bankAccount;
        private List<DepositAccount> _accountList;

        /// <summary>
        /// Flattened list of top-level accounts and filtered sub-accounts built by Initialize.
        /// </summary>
        public List<DepositAccount> AccountList { get => _accountList; set => SetValue(ref _accountList, value); }

        private ItemPicker<object> _stateSelected;

        /// <summary>
        /// Set by ZipCodeTextAction to the StateList item whose text matches the looked-up state,
        /// or to null when none matches.
        /// </summary>
        public ItemPicker<object> StateSelected { set => SetValue(ref _stateSelected, value); }

        public bool ZipCodeIsValid
        {
            set => SetValue(ref _zipCodeIsValid, value);
        }

        public bool StreetAddressIsValid
        {
            set => SetValue(ref _streetAddressIsValid, value);
        }

        public bool CityIsValid
        {
            set => SetValue(ref _cityIsValid, value);
        }

        public bool StateIsValid
        {
            set => SetValue(ref _stateIsValid, value);
        }
        #endregion

        #region Object Properties

        private CreateTargetSwitch _savedSwitchAddres;

        #endregion

        #region Collections

        private ItemPicker<object> _savedIncomeType;

        private ObservableCollection<ItemPicker<object>> _incomeTypeList;
        private ObservableCollection<ItemPicker<object>> _stateItems;
        #endregion

        #region Commands

        private ICommand _nextCommand;
        private ICommand _ssnTextCommand;
        private ICommand _closeCommand;
        private ICommand _incomeTypeSelectedCommand;
        private ICommand _streetAddressTextCommand;
        private ICommand _zipCodeTextCommand;
        private ICommand _cityTextCommand;
        private ICommand _aptSuiteTextCommand;
        #endregion

        #region Properties

        public ObservableCollection<ItemPicker<object>> IncomeTypeList
        {
            get => _incomeTypeList;
            set => SetValue(ref _incomeTypeList, value);
        }

        public bool SSNIsValid
        {
            set => SetValue(ref _ssnIsValid, value);
        }

        public bool IsVisibleRightIcon
        {
            set => SetValue(ref _isVisibleRightIcon, value);
        }

        public bool IsNextButtonEnabled
        {
            set => SetValue(ref _isNextButtonEnabled, value);
        }

        public bool IsValidDirectDeposit
        {
            set => SetValue(ref _isValidDirectDeposit, value);
        }

        public string IncomeSourceName
        {
            get => _incomeSourceName;
            set => SetValue(ref _incomeSourceName, value);
        }

        public string Address
        {
            get => _address;
            set => SetValue(ref _address, value);
        }

        public string Header
        {
            get => _header;
            set => SetValue(ref _header, value);
        }

        public bool IsVisibleProgressBar
        {
            set => SetValue(ref _isVisibleProgressBar, value);
        }

        public bool IsFromEditPage
        {
            set => SetValue(ref _isFromEditPage, value);
        }

        #endregion
        /// <summary>
		/// Count property
		/// </summary>
		public int Count
        {
            get => _count;
            set => SetValue(ref _count, value);
        }

        /// <summary>
        /// The property is busy
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set => SetValue(ref _isBusy, value);
        }

        public ObservableCollection<ItemPicker<object>> StateList
        {
            get => _stateItems;
            set => SetValue(ref _stateItems, value);
        }
        /// <summary>
        /// Next command
        /// </summary>

        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetValue(ref _nextCommand, value);
        }

        public ICommand SSNTextCommand
        {
            set => SetValue(ref _ssnTextCommand, value);
        }

        public ICommand CloseCommand
        {
            get => _closeCommand;
            set => SetValue(ref _closeCommand, value);
        }

        public ICommand IncomeTypeSelectedCommand
        {
            get => _incomeTypeSelectedCommand;
            set => SetValue(ref _incomeTypeSelectedCommand, value);
        }

        public ICommand StreetAddressTextCommand
        {
            set => SetValue(ref _streetAddressTextCommand, value);
        }

        public ICommand ZipCodeTextCommand
        {
            set => SetValue(ref _zipCodeTextCommand, value);
        }

        public ICommand CityTextCommand
        {
            set => SetValue(ref _cityTextCommand, value);
        }

        public ICommand AptSuiteTextCommand
        {
            set => SetValue(ref _aptSuiteTextCommand, value);
        }
        /// <summary>
        /// Resets the progress bar and the city and state flags at the start of each Initialize
        /// run, before any zip lookup can set them again.
        /// </summary>
        private void InitValues()
        {
            IsVisibleProgressBar = false;
            CityIsValid = false;
            StateIsValid = false;
        }

        /// <summary>
        /// Dashes are removed before the regex check, so "123-45-6789" is tested as "123456789";
        /// the empty check runs first and uses the raw value.
        /// </summary>
        private void SSNTextAction(string value)
        {
            // The alert is started without being awaited, so the flag is set and the method
            // returns while the dialog may still be open.
            if (string.IsNullOrEmpty(value)) { SSNIsValid = false; _dialogService.AlertAsync(_resourceManager["SSN_required"]); return; }
            if (!_regexValidationHelper.SSNIsValid(value.Replace("-", ""))) { SSNIsValid = false; _dialogService.AlertAsync(_resourceManager["SSN_invalid"]); return; }
            // An empty or invalid entry shows an alert and marks the SSN invalid.
            SSNIsValid = true;
        }

        private void IncomeTypeSelectedAction(string value)
        {

        }

        /// <summary>
        /// Only stores the services; commands are assigned in InitializeCommands, so NextCommand
        /// and the others stay null until that runs.
        /// </summary>
        public IncomeSourceDetailsKnownPathViewModel(IDialogService dialogService,
            INavigationService navigationService,
            IResourceManager resourceManager,
            IAddressHelper addressHelper,
            IRecipientsApiHandler recipientsApiHandler,
            IDirectDepositServiceApiHandler directDepositServiceApiHandler,
            ILoadingService loadingService,
            IErrorService errorService,
            IRegexValidationHelper regexValidationHelper,
            ILocalStorageKeyHandler localStorageKeyHandler)
        {

            //Initialization
            _dialogService = dialogService;
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _addressHelper = addressHelper;
            _recipientsApiHandler = recipientsApiHandler;
            _directDepositServiceApiHandler = directDepositServiceApiHandler;
            _loadingService = loadingService;
            _errorService = errorService;
            _regexValidationHelper = regexValidationHelper;
            _localStorageKeyHandler = localStorageKeyHandler;
        }

        /// <summary>
        /// Each command reads the bound property at the moment it runs, so the view must have
        /// pushed the current text into SSN, StreetAddress, ZipCode, City or AptSuite first.
        /// </summary>
        public override void InitializeCommands()
        {
            NextCommand = new Command(async () => { await DoNextGivenCircumstitiontAsync(); });
            SSNTextCommand = new Command(() => { SSNTextAction(SSN); });
            // ClosePopupsAsync returning false sends the user back a page instead, so one tap
            // either dismisses popups or leaves the screen.
            CloseCommand = new Command(async () =>
            {
                if (!(await _navigationService.ClosePopupsAsync()))
                    await _navigationService.NavigateBackAsync();
            });
            // Passes the selected item's value as text, or null when nothing is selected or the
            // value is null.
            IncomeTypeSelectedCommand = new Command(() => { IncomeTypeSelectedAction(IncomeTypeSelected?.Value?.ToString()); });
            StreetAddressTextCommand = new Command(() => { StreetAddressTextAction(StreetAddress); });
            // Awaited because the zip action does a network lookup before setting the city and
            // state.
            ZipCodeTextCommand = new Command(async () => { await ZipCodeTextAction(ZipCode); });
            CityTextCommand = new Command(() => { CityTextAction(City); });
            AptSuiteTextCommand = new Command(() => { AptSuiteTextAction(AptSuite); });
        }
        public override void Initialize()
        {
            // All setup runs on the main thread, and the continuations below use
            // FromCurrentSynchronizationContext, so IsBusy and the pickers change on the UI
            // context.
            Device.BeginInvokeOnMainThread(async () =>
            {
                IsBusy = true;
                var insertAptSuit = _resourceManager["Insert_apt/suite"];
                var enterYourSSN = _resourceManager["Enter_your_SSN"];
                InitValues();
                _switchDetails = _directDepositServiceApiHandler.GetSwitchDetails();
                var bankName = _switchDetails?.BankName;
                var switchType = _switchDetails?.SwitchType;

                // Every IncomeType picklist value becomes one unselected item whose value and
                // display text are the same string.
                IncomeTypeList = new ObservableCollection<ItemPicker<object>>(PicklistsRepository.Instance.AllPickListValues
                    .Where(x=>x.Type == PicklistType.IncomeType).ToList().Select(item => new ItemPicker<object>
                    {
                        Value = item,
                        ItemString = item,
                        IsSelected = false
                    }));
                // State items carry the state name as their display text; ZipCodeTextAction
                // matches the looked-up StateName against this text exactly.
                StateList = new ObservableCollection<ItemPicker<object>>(AppResource.GetStatesList().Select(item =>new ItemPicker<object>()
                {
                    Value = item,
                    ItemString = item,
                    IsSelected = false
                }));

                // The name of the target the switch being set up pays from.
                IncomeSourceName = _switchDetails?.Name;

                // With no bank name in the switch details the SSN starts invalid; with one it is
                // treated as valid without running SSNTextAction.
                if (string.IsNullOrEmpty(bankName))
                {
                    SSNIsValid = false;
                    // Writes the backing field directly instead of going through IsAddressNeeded.
                    _isAddressNeeded = false;
                }
                else
                {
                    SSNIsValid = true;
                }

                // Each top-level account is always kept, so the list is empty only when the user
                // has no accounts at all.
                var userAccounts = await _recipientsApiHandler.GetUserAccountsAsync();
                var accountList = new List<DepositAccount>();
                foreach (var account in userAccounts)
                {
                    accountList.Add(account);
                    if (account.SubAccounts?.Count > 0)
                    {
                        var subAccounts = account.SubAccounts;
                        foreach (var accountItem in subAccounts)
                        {
                            // Sub-accounts are dropped by nickname prefix: "Loan 42" and "Visa
                            // Gold" are skipped and "Savings" is kept; "Mastercard" and "IRA" have
                            // no trailing space, so "IRA Roth" and "IRAX" are skipped as well.
                            if (!accountItem.Nickname.StartsWith("Loan ")
                                && !accountItem.Nickname.StartsWith("Club Dues ")
                                && !accountItem.Nickname.StartsWith("Visa ")
                                && !accountItem.Nickname.StartsWith("Mastercard")
                                && !accountItem.Nickname.StartsWith("IRA"))
                                accountList.Add(accountItem);
                        }
                    }
                }
                // The accounts the deposit may go to, which the account selection offers.
                AccountList = accountList;
                // A new list is made on each Initialize run, so accounts from an earlier run are
                // not carried over.
                _bankAccount = new List<BankAccount>();
                if (accountList?.Count > 0)
                    _bankAccount.AddRange(userAccounts);
                else
                    await _dialogService.AlertAsync(_resourceManager.GetResource<string>("No_Account_available"));
                // When nothing is loading the busy flag is cleared at once; otherwise it stays set
                // until the polling loop reaches a final status.
                var isLoading = _directDepositServiceApiHandler.IsLoading();
                if (!isLoading)
                    IsBusy = false;
                else
                {
                    var stopFlag = 0;
                    while (true)
                    { 
                        if (stopFlag == 1)
                            break;
                        // Poll the switch provider until it reports a final status. COMPLETED ends
                        // the wait with success. FAILED, VALIDATION_FAILED and ERROR end it with
                        // failure. Any other status keeps the loop running, and the loop waits
                        // half a second between checks, leaving the UI free.
                        await Task.Delay(500);
                        // Switch details are fetched again on each check and compared by status
                        // name, so the string must equal the enum member's name, such as
                        // "COMPLETED".
                        if (_directDepositServiceApiHandler.GetSwitchDetails()?.ProcessStatus?.StatusType ==
                            ProcessStatusType.COMPLETED.ToString())
                        {
                            _switchDetails = _directDepositServiceApiHandler.GetSwitchDetails();
                            // The completed switch's BankRoutingNumber is put into the SSN
                            // property.
                            SSN = _switchDetails?.BankRoutingNumber;
                            // After the async hide finishes, the continuation clears IsBusy and
                            // calls the sync HideLoading too, both on the captured UI context.
                            await _loadingService.HideLoadingAsync()
                                .ContinueWith(loading =>
                                {
                                    IsBusy = false;
                                    _loadingService.HideLoading();
                                },TaskScheduler.FromCurrentSynchronizationContext());
                            stopFlag = 1;
                            break;
                        }

                        // Each of the three comparisons calls GetSwitchDetails again, so a status
                        // change between the calls is read at once.
                        if (_directDepositServiceApiHandler.GetSwitchDetails()?.ProcessStatus?.StatusType ==
                            ProcessStatusType.FAILED.ToString()
                            ||_directDepositServiceApiHandler.GetSwitchDetails()?.ProcessStatus?.StatusType ==
                            ProcessStatusType.VALIDATION_FAILED.ToString()
                            ||_directDepositServiceApiHandler.GetSwitchDetails()?.ProcessStatus?.StatusType ==
                            ProcessStatusType.ERROR.ToString())
                        {
                            // Only IsBusy is cleared here; the sync HideLoading call made on
                            // completion is not made on failure.
                            await _loadingService.HideLoadingAsync()
                                .ContinueWith(loading => IsBusy = false,TaskScheduler.FromCurrentSynchronizationContext());
                            stopFlag = 1;

                            // The _switchDetails field is refreshed with the details read inside
                            // this loop. When they are null, no failure page is shown.
                            _switchDetails = _directDepositServiceApiHandler.GetSwitchDetails();
                            if (_switchDetails != null)
                                _errorService.ShowFailurePageErrorAsync(_switchDetails.ProcessStatus);
                            break;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The query values are not read; 750 ms after the call, _switchDetails is replaced with
        /// the handler's current details, and the call itself returns without waiting.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            Task.Delay(750).ContinueWith(x =>
            {
                _switchDetails = _directDepositServiceApiHandler.GetSwitchDetails();
            });
        }

        /// <summary>
        /// The street address is required: empty input sets the required message; otherwise the
        /// helper's messages are checked and only the first one is shown.
        /// </summary>
        public async void StreetAddressTextAction(string value)
        {
            var streetAddressValidation = new List<string>();
            if (string.IsNullOrEmpty(value)) { StreetAddressErrorMessage = _resourceManager["billingAddressReqErrorMessage"]; StreetAddressIsValid = false; return; }
            // An empty list from the helper means the address passed; any entry marks it invalid.
            streetAddressValidation = await _addressHelper.StreetAddressValidationAsync(value,
                _resourceManager["billingAddress1ValidationMessage"], _resourceManager["Address_can_only_contain"]);
            if (streetAddressValidation.Any())
            { StreetAddressErrorMessage = streetAddressValidation[0]; StreetAddressIsValid = false; return; }
            StreetAddressIsValid = true;
        }

        /// <summary>
        /// The apartment or suite is optional: null, empty or whitespace-only input skips the
        /// helper, leaves the list empty and marks the field valid.
        /// </summary>
        public async void AptSuiteTextAction(string value)
        {
            List<string> aptSuiteValidation = new List<string>();
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(value.Trim()))
            {
                aptSuiteValidation = await _addressHelper.StreetAddressValidationAsync(value,
                _resourceManager["aptSuiteValidationMessage"], _resourceManager["Address_can_only_contain"]);
            }
            if (aptSuiteValidation.Any())
            { AptSuiteErrorMessage = aptSuiteValidation[0]; AptSuiteIsValid = false; return; }
            AptSuiteIsValid = true;
        }

        /// <summary>
        /// The empty check and the regex check each show an alert without awaiting it and leave all
        /// flags unchanged; only a well-formed zip reaches the lookup.
        /// </summary>
        private async Task ZipCodeTextAction(string zipcode)
        {
            if (string.IsNullOrEmpty(zipcode)) { _dialogService.AlertAsync(_resourceManager["Zip_Code_Required"]); return; }

            if (!_regexValidationHelper.ZipCodeIsValid(zipcode))
            {
                _dialogService.AlertAsync(_resourceManager["Valid_Zip_Code"]);
                return;
            }
            // A null result means the lookup found nothing and goes to the else branch; a result
            // is expected to hold at least one ZipCodes entry.
            var details = await _recipientsApiHandler.GetZipCodeDetails(zipcode);
            if (details != null)
            {
                // Only the first ZipCodes entry is used for the city and state.
                var city = details.ZipCodes[0].LocationName;
                var state = details.ZipCodes[0].StateName;
                // If no state text matches, StateSelected becomes null, but StateIsValid is still
                // set to true below.
                var stateSelected = StateList.FirstOrDefault(s => s.ItemString == state);
                StateSelected = stateSelected;
                City = city;
                ZipCodeIsValid = true;
                StateIsValid = true;
                CityIsValid = true;
            }
            else
            {
                // The final city and state flags come from IsVisibleCityState and replace the
                // values assigned just before: when it returns true both are valid and the right
                // icon shows, and when false both are invalid and it is hidden.
                ZipCodeIsValid = false;
                CityIsValid = true;
                StateIsValid = false;
                var isVisible = _directDepositServiceApiHandler.IsVisibleCityState();
                IsVisibleRightIcon = isVisible;
                CityIsValid = isVisible;
                StateIsValid = isVisible;
                // The toast text is a fixed English string, not a resource lookup.
                await _dialogService.ToastAsyncWithDuration("Invalid Zip Code");
            }
        }

        /// <summary>
        /// Any non-empty text, whitespace included, marks the city valid; nothing else is checked.
        /// </summary>
        public void CityTextAction(string value)
        { 
            if (string.IsNullOrEmpty(value)) { CityIsValid = false; return; }
            CityIsValid = true;
        }

        /// <summary>
        /// _switchDetails must be set before this runs, since its ProcessStatus is read with no
        /// null check; the current popup is closed before navigating.
        /// </summary>
        public async void GoToFailurePage(string method)
        {
            await _navigationService.ClosePopupAsync();
            
            // The process status goes to the failure page under the "ExceptionHandling" key.
            var parameters = new Dictionary<string, object>
            {
                { "ExceptionHandling", _switchDetails.ProcessStatus }
            };
        
            // The route is the failure page link followed by the query character, and the
            // parameter dictionary is sent under the navigation parameter key.
            await _navigationService.NavigateToAsync($"{PageLink.IncomeSourceFailurePage}{Keys.QueryChar}", new KeyValuePair<string, object>(Keys.NavigationParameterKey, parameters));
        }
    }
}
