/*
 * A view model for a direct-deposit form where the user types an income source by hand: name,
 * street, apartment or suite, ZIP code, city, SSN or tax identifier, state and income type. The
 * constructor stores its services and calls InitValues, which builds the income-type and state
 * pickers and then either fills the fields from the stored income source and switch details or
 * blanks them for a new entry. Shell navigation later calls ApplyQueryAttributes, which sets the
 * edit flag, the entry point and the filter JSON. Each text command runs its input through the
 * regex helper under a field-specific key, writes back the filtered text and validity flag, then
 * recomputes the Next button state. NextCommand starts SaveIncomeSource and CloseCommand navigates
 * back one Shell level.
 */
#nullable enable
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.Payees;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Models.Settings;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
  public sealed partial class IncomeSourceDetailsManualViewModel : BaseViewModel, IQueryAttributable
  {
    private readonly IDirectDepositServiceApiHandler _directDepositApiHandler;
    private readonly IAddressHelper _addressHelper;
    private readonly IDialogService _dialogService;
    private readonly IResourceManager _resourceManager;
    private readonly INavigationService _navigationService;
    private readonly IRecipientsApiHandler _recipientsApiHandler;
    private readonly IAlertService _alertService;
    private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
    private readonly ILoadingService _loadingService;
    private readonly IErrorService _errorService;
    private readonly IAuditLogHelper _auditLogHelper;
    private readonly IRegexValidationHelper _regexValidationHelper;
    private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
    #region Private properties and fields
    private string _incomeSourceName;
    private string _streetAddress;
    private string _aptSuite;
    private string _zipCode;
    private string _city;
    private string _ssn;
    private string _address;
    private string _entryPoint;
    private string _buttonText;
    private string _streetAddressErrorMessage;
    private string _aptSuiteErrorMessage;
    private bool _isNextButtonEnabled;
    private bool _incomeSourceNameIsValid;
    private bool _streetAddressIsValid;
    private bool _zipCodeIsValid;
    private bool _cityIsValid;
    private bool _ssnIsValid;
    private bool _stateIsValid;
    private bool _isValidDirectDeposit;
    private bool _continueToNextPage;
    private bool _isFromEditPage;
    private string _header;
    private bool _isVisibleRightIcon;
    private bool _isVisibleProgressBar;
    private bool _buttonsDisabled;
    private bool _aptSuiteIsValid;
    /// <summary>
    /// Filter JSON from the navigation query, passed to every Validate and GetFilterByKey call. As
    /// a string field it is null until ApplyQueryAttributes finds the CurrentLoadedFilters key.
    /// </summary>
    private string _currentLoadedFiltersJSON;
    private List<BankAccount> _bankAccounts;
    /// <summary>
    /// Picker items chosen by the user or preselected in InitValues; only their setters are
    /// exposed.
    /// </summary>
    private ItemPicker<object> _incomeTypeSelected;
    private ItemPicker<object> _stateSelected;
    private IncomeSourceDetails _incomeSourceDetails;
    private SwitchDetails _switchDetails;
    /// <summary>
    /// Bindable list of saved deposit accounts.
    /// </summary>
    private List<DepositAccount> _bankAccountSavedList;
    private ObservableCollection<ItemPicker<object>> _incometypelist;
    private ObservableCollection<ItemPicker<object>> _statelist;
    private ICommand _nextCommand;
    private ICommand _incomeSourceNameTextCommand;
    private ICommand _streetAddressTextCommand;
    private ICommand _zipCodeTextCommand;
    private ICommand _cityTextCommand;
    private ICommand _ssnTextCommand;
    private ICommand _closeCommand;
    private ICommand _aptSuiteTextCommand;
    #endregion
    #region Public properties and fields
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
        public List<DepositAccount> BankAccountSavedList
    {
      get => _bankAccountSavedList;
      set => SetValue(ref _bankAccountSavedList, value);
    }
    /// <summary>
    /// Setter-only flags from here on receive validation results and UI state through SetValue; the
    /// view model itself reads only some backing fields, such as _isFromEditPage.
    /// </summary>
    public bool AptSuiteIsValid
    {
      set => SetValue(ref _aptSuiteIsValid, value);
    }
    public string IncomeSourceName
    {
      get => _incomeSourceName;
      set =>  SetValue(ref _incomeSourceName, value);
    }
    public string StreetAddress
    {
      get => _streetAddress;
      set =>  SetValue(ref _streetAddress, value);
    }
    public string AptSuite
    {
      get => _aptSuite;
      set => SetValue(ref _aptSuite, value);
    }
    public string ZipCode
    {
      get => _zipCode;
      set =>  SetValue(ref _zipCode, value);
    }
    public string City
    {
      get => _city;
      set =>  SetValue(ref _city, value);
    }
    public string SSN
    {
      get => _ssn;
      set => SetValue(ref _ssn, value);
    }
    public ObservableCollection<ItemPicker<object>> IncomeTypeList
    {
      get => _incometypelist;
      set => SetValue(ref _incometypelist, value);
    }
    public ObservableCollection<ItemPicker<object>> StateList
    {
      get => _statelist;
      set => SetValue(ref _statelist, value);
    }
    public ItemPicker<object> IncomeTypeSelected
    {
      set => SetValue(ref _incomeTypeSelected, value);
    }
    public ItemPicker<object> StateSelected
    {
      set => SetValue(ref _stateSelected, value);
    }
    public bool IsNextButtonEnabled
    {
      set => SetValue(ref _isNextButtonEnabled, value);
    }
    public bool IncomeSourceNameIsValid
    {
      set => SetValue(ref _incomeSourceNameIsValid, value);
    }
    public bool ButtonsDisabled
    {
      set => SetValue(ref _buttonsDisabled, value);
    }
    public bool ContinueToNextPage
    {
      set => SetValue(ref _continueToNextPage, value);
    }
    public bool StreetAddressIsValid
    {
      set => SetValue(ref _streetAddressIsValid, value);
    }
    public bool ZipCodeIsValid
    {
      set => SetValue(ref _zipCodeIsValid, value);
    }
    public bool CityIsValid
    {
      set => SetValue(ref _cityIsValid, value);
    }
    public bool SSNIsValid
    {
      set => SetValue(ref _ssnIsValid, value);
    }
    public bool StateIsValid
    {
      set => SetValue(ref _stateIsValid, value);
    }
    public bool IsValidDirectDeposit
    {
      set => SetValue(ref _isValidDirectDeposit, value);
    }
    public bool IsFromEditPage
    {
      set => SetValue(ref _isFromEditPage, value);
    }
    public string Header
    {
      get => _header;
      set => SetValue(ref _header, value);
    }
    public bool IsVisibleRightIcon
    {
      set => SetValue(ref _isVisibleRightIcon, value);
    }
    public bool IsVisibleProgressBar
    {
      set => SetValue(ref _isVisibleProgressBar, value);
    }

    public string ButtonText
    {
      get => _buttonText;
      set => SetValue(ref _buttonText, value);
    }
    #endregion
    #region Commands 
    public ICommand NextCommand
    {
      get => _nextCommand;
      set => SetValue(ref _nextCommand, value);
    }
    public ICommand IncomeSourceNameTextCommand
    {
      set => SetValue(ref _incomeSourceNameTextCommand, value);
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
    public ICommand SSNTextCommand
    {
      set => SetValue(ref _ssnTextCommand, value);
    }
    public ICommand CloseCommand
    {
      get => _closeCommand;
      set => SetValue(ref _closeCommand, value); 
    }
    public ICommand AptSuiteTextCommand
    {
      set => SetValue(ref _aptSuiteTextCommand, value);
    }
    #endregion
    #region Other
    #endregion
        /// <summary>
        /// Runs from the constructor, so everything it reads (_resourceManager, _navigationService,
        /// _isFromEditPage) must already hold its value when the constructor reaches the call.
        /// </summary>
        private void InitValues()
        {

            _bankAccounts = new List<BankAccount>();
        // Fresh objects: every value the edit branch reads from them comes from whatever
        // IncomeSourceDetails and SwitchDetails hold right after construction.
        _incomeSourceDetails = new IncomeSourceDetails();
        _switchDetails = new SwitchDetails();
        // Clears the account details held by the navigation service each time this form
        // initializes.
        _navigationService.AccountDetailsClass = null;
        // Five localized income-type labels in fixed order, from employer to other; LoadLists
        // turns them into picker items.
        var societyList = new List<string>{
      _resourceManager.GetFromDictionary("sa_txtEmployer"),
      _resourceManager.GetFromDictionary("sa_txtRetirement"),
      _resourceManager.GetFromDictionary("sa_txtSocialSec"),
      _resourceManager.GetFromDictionary("sa_txtInvestment"),
      _resourceManager.GetFromDictionary("sa_txtOther")
    };

        IncomeTypeList = LoadLists(societyList);

        if (_incomeSourceDetails.AddressLocation != null)
        {
          var IncomeType = _incomeSourceDetails.AddressLocation.FirstOrDefault();
          // Preselects the income type whose ID and Name both match the first address location
          // entry.
          IncomeTypeSelected = _incometypelist.OfType<ItemPicker<object>>().Where(m => m.ID.Equals(IncomeType.Id) && m.Name.Equals(IncomeType.Name)).FirstOrDefault();
        }

        // Takes the label of every region of each North America entry named exactly "United
        // States" and flattens them into one array for the state picker.
        var states = Regions.NorthAmerica.Where(reg => reg.Name.Equals("United States")).SelectMany(reg => reg.CountryRegions.Select(c => c.sLabel)).ToArray();

        StateList = LoadLists(states);
        IsNextButtonEnabled = false;
        // Literal default caption; the edit branch replaces it with a localized string.
        ButtonText = "Save";
        // Edit mode shows the right icon and hides the progress bar. It also copies stored values
        // straight into the backing fields, so they do not go through the validating text actions.
        if (_isFromEditPage)
        {
          ButtonText = _resourceManager.GetString("sa_txtSaveDI");
          IsVisibleProgressBar = false;
          IsVisibleRightIcon = true;
          Header = _resourceManager.GetString("depAcc_txtDepositTitle2");
          _incomeSourceName = _incomeSourceDetails.Name;

          // Picks the state item whose Name equals the first address location's StateCode, then
          // looks it up again by that item's Name.
          var currentState = _statelist.OfType<ItemPicker<object>>().Where(l => l.Name.Equals(_incomeSourceDetails.AddressLocation.FirstOrDefault().StateCode)).FirstOrDefault();
          currentState = _statelist.OfType<ItemPicker<object>>().Where(l => l.Name.Equals(currentState.Name)).FirstOrDefault();
          StateSelected = currentState;

          // The apartment or suite text is read from Line1 before Line1 is blanked. Swapping these
          // two steps would lose it, and the street below is derived from the address after the
          // blanking.
          _aptSuite = _incomeSourceDetails.AddressLocation.FirstOrDefault().Line1;
          _incomeSourceDetails.AddressLocation.FirstOrDefault().Line1 = "";
          _streetAddress = _incomeSourceDetails.AddressRemoveTrailingApartmentOrSuite().Value.street;

          /*Remove regex from SwitchDetails to get the SSN*/
          var switchDetailForSSN = _switchDetails;
          // Passed by ref so the helper can replace the TargetAccount of the local
          // switchDetailForSSN with one that has the SSN filter stripped.
          RemoveRegexFromSwithDetails(ref switchDetailForSSN);

          // The null-conditional leaves _ssn null when UnMaskTargetAccountNumber returns no Value.
          _ssn = _incomeSourceDetails.UnMaskTargetAccountNumber(_incomeSourceDetails, switchDetailForSSN).Value?.AccountNumberOrwiseTaxIdentifier;

          _zipCode = _incomeSourceDetails.AddressLocation.FirstOrDefault().ZipCode;
          _city = _incomeSourceDetails.AddressLocation.FirstOrDefault().City;

          // Selects the income type by ID matching SourceType alone, replacing any selection made
          // earlier from the address location.
          IncomeTypeSelected = _incometypelist.OfType<ItemPicker<object>>().Where(m => m.ID.Equals(_incomeSourceDetails.SourceType)).FirstOrDefault();
        }
        else
        {
          // New-entry mode: the progress bar shows, the right icon hides, every text field starts
          // empty, and the state starts invalid.
          Header = _resourceManager.GetString("depAcc_txtDepositTitle");
          IsVisibleProgressBar = true;
          IsVisibleRightIcon = false;
          _incomeSourceName = "";
          _streetAddress="";
          _aptSuite="";
          _zipCode = "";
          _city = "";
          _ssn = ""; 
          StateIsValid = false;
          // Clears CloseCommand; InitializeCommands assigns a new command to this property.
          CloseCommand = null;

    }

        // Runs in both branches so the button state reflects the values set above.
        SetNextButtonState();
    }

    public IncomeSourceDetailsManualViewModel(IDirectDepositServiceApiHandler directDepositApiHandler
            , IAddressHelper addressHelper
            , IDialogService dialogService
            , INavigationService navigationService
            , IResourceManager resourceManager
            , IRecipientsApiHandler recipientsApiHandler
            , IAlertService alertService
            , ILoadingService loadingService
            , IErrorService errorService
            , IAuditLogHelper auditLogHelper
            , IRegexValidationHelper regexValidationHelper
            , ILocalStorageKeyHandler localStorageKeyHandler
    )
    {
      // All twelve services are assigned before InitValues because it calls _resourceManager and
      // _navigationService.
      _directDepositApiHandler = directDepositApiHandler;
      _addressHelper = addressHelper;
      _dialogService = dialogService;
      _navigationService = navigationService;
      _resourceManager = resourceManager;
      _recipientsApiHandler = recipientsApiHandler;
      _alertService = alertService;
      _loadingService = loadingService;
      _errorService = errorService;
      _auditLogHelper = auditLogHelper;
      _regexValidationHelper = regexValidationHelper;
      _localStorageKeyHandler = localStorageKeyHandler;


      InitValues();
    }
    /// <summary>
    /// The text commands cast their parameter to string, so a null passes through but any other
    /// type throws InvalidCastException. Their async lambdas contain no await and run
    /// synchronously.
    /// </summary>
    public sealed override void InitializeCommands()
    {
      NextCommand = new Command(async () =>
      {
        // Writes the backing field directly rather than through the ButtonsDisabled setter before
        // starting the save.
        this._buttonsDisabled = true;
        await SaveIncomeSource();
      });
      IncomeSourceNameTextCommand = new Command(async (value) => IncomeSourceNameTextAction((string)value));
      StreetAddressTextCommand = new Command(async (value) => StreetAddressTextAction((string)value));
      AptSuiteTextCommand = new Command(async (value) => AptSuiteTextAction((string)value));
      CityTextCommand = new Command(async (value) => CityTextAction((string)value));
      SSNTextCommand = new Command(async (value) => SSNTextAction((string)value));
      CloseCommand = new Command(async () =>
      {
        this._buttonsDisabled = true;
        // Shell route ".." goes back one level in the navigation stack.
        await _navigationService.Shell.GoToAsync("..");
      });
    }

    public sealed override void Initialize()
    {


    }

    #region Command Actions
    public void IncomeSourceNameTextAction(string value)
    {
      // Validates against the income description filter. The helper returns the filtered text in
      // result, which replaces what the user typed, and reports validity through isValid.
      _regexValidationHelper.Validate(_currentLoadedFiltersJSON, RegexValidationConstant.IncomeDescriptionKey, value, out string result, out bool isValid);
            
            IncomeSourceName = result;
      IncomeSourceNameIsValid = isValid;

      // Each text action ends here so the Next button follows the latest validity flags.
      SetNextButtonState();
    }

    public void StreetAddressTextAction(string value)
    {
      // Street input uses the deposit address filter; the apartment or suite line has its own key
      // below.
      _regexValidationHelper.Validate(_currentLoadedFiltersJSON, RegexValidationConstant.DepositAddressKey, value, out string result, out bool isValid);
      StreetAddress = result;
      StreetAddressIsValid = isValid;

      SetNextButtonState();
    }
    public void AptSuiteTextAction(string value)
    {

      // Same pattern as the street field, under the apartment or suite key, so the two address
      // lines can follow different rules.
      _regexValidationHelper.Validate(_currentLoadedFiltersJSON, RegexValidationConstant.DepositAddressAptSuiteKey, value, out string result, out bool isValid);
      AptSuite = result;
      AptSuiteIsValid = isValid;

      SetNextButtonState();
    }
    public void CityTextAction(string value)
    {
      // City input is filtered under the city key, and City takes the filtered text.
      _regexValidationHelper.Validate(_currentLoadedFiltersJSON, RegexValidationConstant.CityKey, value, out string result, out bool isValid);
      City = result;
      CityIsValid = isValid;

      SetNextButtonState();
    }
    public void SSNTextAction(string value)
    {
      // One key covers both SSN and EIN input, and the same filter is what
      // RemoveRegexFromSwithDetails strips from the stored target account.
      _regexValidationHelper.Validate(_currentLoadedFiltersJSON, RegexValidationConstant.SSN_EIN_Key, value, out string result, out bool isValid);
      SSN = result;
      SSNIsValid = isValid;
      SetNextButtonState();
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Resets the edit, valid-deposit and continue flags on every call, then applies only the keys
    /// it recognizes; any other key is ignored.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
      this._isFromEditPage = false;
      this._isValidDirectDeposit = true;
      this._continueToNextPage = false;

            
      foreach (var parameter in query)
      {
        // Writes each query key to the console as it is read.
        Console.WriteLine("====> Road waze eee: " + parameter.Key);
        switch (parameter.Key)
        {
          case QueryProperties.IS_FROM_EDIT_PAGE:
            // Only the exact, case-sensitive string "true" turns on edit mode. Any other value
            // leaves the flag false from the reset above.
            if (parameter.Value == "true")
              this._isFromEditPage = true;
            break;
          case ActionParameters.ParameterID:
            // Stores the raw entry-point value from the query without parsing it.
            this._entryPoint = parameter.Value;
            break;
          case QueryProperties.CurrentLoadedFilters:
            // Later text actions validate against this JSON, so it must arrive before the user
            // starts typing for the filters to apply.
            _currentLoadedFiltersJSON = parameter.Value;
            break;
        }
      }
    }
    #endregion
    /// <summary>
    /// Removes new custom validations from SwitchDetails, specifically from the
    /// AccountNumberOrwiseTaxIdentifier to get the original SSN
    /// </summary>
    /// <param name="switchDetails">Current switchDetails</param>
    private void RemoveRegexFromSwithDetails(ref SwitchDetails switchDetails)
    {
        // Get the current ssn filter and remove it from the target account
        _regexValidationHelper.GetFilterByKey(_currentLoadedFiltersJSON, RegexValidationConstant.SSN_EIN_Key, out RegexValidationModel ssnRegexFilter);
        // The helper takes a list of filters; here it holds only the SSN or EIN filter.
        var regexValidationModels = new List<RegexValidationModel> { ssnRegexFilter };

        // Copied to a local because the helper takes the target account by ref.
        var targetAccount = switchDetails.TargetAccount;
        _regexValidationHelper.TryRemoveCustomValidation(ref targetAccount, out SwitchDetailsWithOtherData ssnNoRegexTargetAccount, regexValidationModels);

        // The helper's out value becomes the new TargetAccount of the caller's switch details,
        // which reach UnMaskTargetAccountNumber in InitValues.
        switchDetails.TargetAccount = ssnNoRegexTargetAccount;
    }
  }

}
