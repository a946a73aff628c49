/*
 * Backs the enrollment screen that collects citizenship, marital and employment status,
 * occupations, employer name and address, years employed, dependents and trading affiliations.
 * Initialize subscribes to keyboard changes and starts LoadECPerson, which reads the saved
 * applicant and several catalogs to fill and preselect the pickers; OnDisappearing has to remove
 * that subscription again. The focus, unfocus, completed and text commands flip per-field validity
 * flags and copy typed values into the shared AppContainer.EnrollmentState, while the zip handlers
 * query USPSDataService to fill the city and rebuild the state picker. OnNextCommand checks the
 * checkbox selection, occupations, employer and address, may show an address confirmation, writes
 * occupations and queued affiliations into the state, then calls UpdateECPerson and moves to the
 * signature step.
 */
using Jalvitor.Extensions;
using Jalvitor.Identity.Client;
using Jalvitor.Udb.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using TradingAffiliationType = Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationType;
using TradingAffiliationLocation = Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationLocation;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class AdditionalPersonalInfoViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Properties

        private readonly INavigationService _navigationService = null;
        /// <summary>
        /// Resolved from the view model locator when the instance is built instead of arriving
        /// through the constructor. Initialize attaches KeyboardService_KeyboardChanged to it and
        /// OnDisappearing detaches the same handler, so the two calls must stay paired or the
        /// handler ends up attached more than once.
        /// </summary>
        private readonly IKeyboardService _keyboardService = DependencyInjection.ViewModelLocator.Resolve<IKeyboardService>();
        /// <summary>
        /// Kept from the constructor in addition to being passed on to the base class with the
        /// other services.
        /// </summary>
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Backing flags for the joint-section input groups. SelectedCheckboxesChanged and
        /// CleanValuesJointSection switch all of them off before one group is turned on, and
        /// CheckErrorIcon reads these fields directly instead of going through the properties.
        /// </summary>
        private bool _affiliatedInputsVisible;
        private bool _shareholderInputsVisible;
        /// <summary>
        /// Backing field for IsVisibleJointSection. It turns true on any trading checkbox change,
        /// OnNextCommand only queues affiliations while it is true, and ClearForm sets it back to
        /// false.
        /// </summary>
        private bool _isVisibleJointSection;

        /// <summary>
        /// Backing field for ValidEmployer; CheckErrorIcon reads this field directly in several of
        /// its conditions rather than through the property.
        /// </summary>
        private bool _validEmployer;
        /// <summary>
        /// Backing field for PreviousOccupationVisible; in this class it changes through the
        /// SelectedItemPreviousOccupation setter and is set false by CleanFieldsPrevOcc.
        /// </summary>
        private bool _previousOccupationVisible;
        /// <summary>
        /// Backing field for OccupationVisible, which the SelectedItemOccupation setter turns on
        /// only when the picked value is the text "Other".
        /// </summary>
        private bool _occupationVisible;
        private string _occupation, _previousOccupation;
        /// <summary>
        /// Validity flags for the two occupation pickers. LoadECPerson sets them when it restores
        /// saved values, and CheckErrorIcon clears them when an "Other" pick has no free text.
        /// </summary>
        private bool _validPreviousOccupation, _validOccupation;
        /// <summary>
        /// Backing field for PoliticalInputsVisible, the group shown when the
        /// CheckPoliticalAffiliation checkbox is chosen.
        /// </summary>
        private bool _politicalInputsVisible;
        /// <summary>
        /// Entity name text for the political group. It is restored from a saved political
        /// affiliation and becomes the AffiliateFirm of the Political entry that OnNextCommand
        /// queues.
        /// </summary>
        private string _nameOfEntity;
        /// <summary>
        /// Company name and symbol text for the shareholder group; OnNextCommand copies it into the
        /// CompanyName of the Director entry it queues.
        /// </summary>
        private string _nameOfCompanyAndSymbol;

        /// <summary>
        /// Validity flags for the two joint text fields. They are set on unfocus or completion when
        /// the text is not blank, and CleanValuesJointSection and ClearForm reset both to false.
        /// </summary>
        private bool _validNameOfEntity;
        private bool _validNameOfCompanyAndSymbol;
        private bool _isZipCodeErorr, _isEmployerAddrs2Error, _isEmployerAddrs1Error, _isCityError,
            _isEmployerAddrs1Focus, _isEmployerAddrs2Focus, _isEmployeCityFocus, _isEmployeZipFocus;
        private bool _invalidAddress1, _invalidCity, _invalidZip;
        /// <summary>
        /// Employer name text, shared by the employment section and the FINRA affiliate group:
        /// SelectedCheckboxesChanged restores it from a saved Employment affiliation, and
        /// OnNextCommand uses it both as the employer name and as the queued Employment entry's
        /// AffiliateFirm.
        /// </summary>
        private string _employer;

        /// <summary>
        /// Records which flow last touched address validation. OnNextCommand sets NextCommand
        /// whenever one of its checks fails, USPSOnFocusCheckMethod sets Initialize once every
        /// address field is filled, and only NextCommand lets OnNextCommand run the address
        /// confirmation.
        /// </summary>
        public enum ErrorMethod
        {
            Initialize,
            NextCommand
        }

        // Method to activate on error
        public ErrorMethod _errorMethod;

        #region Bools

        /// <summary>
        /// Years-employed flag. Unlike the other Valid flags in this class, the unfocus handler
        /// sets it true for blank text and false for filled text, and focus and completion set it
        /// false.
        /// </summary>
        private bool _validYearsEmployed;
        /// <summary>
        /// Dependents flag that OnNumberofDependentsCommand reads and writes through this field
        /// while the unfocus handler writes it through the property; it decides whether a count of
        /// 20 or more is stored on the applicant.
        /// </summary>
        private bool _isValidNumberOfDependents;
        /// <summary>
        /// Years employed as typed. OnYearsEmployedTextCommand parses it into an integer on the
        /// employment record, and LoadECPerson restores the saved text as is.
        /// </summary>
        private string _yearsEmployed;
        /// <summary>
        /// Employer address lines as typed. The text commands send them to the personal
        /// information's employer address for Employed, or to the previous occupation's employer
        /// address for Self-Employed.
        /// </summary>
        private string _employerAdress1;
        private string _employerAdress2;
        /// <summary>
        /// Dependents as text; the focus and unfocus handlers replace an empty value with "0", and
        /// ClearForm also resets it to "0".
        /// </summary>
        private string _numberOfDependents;

        /// <summary>
        /// Validity flags for the two address lines. The self-employed address check in
        /// OnNextCommand accepts either line, but only a line whose flag is true.
        /// </summary>
        private bool _validEmployerAdress2;
        private bool _validEmployerAdress1;

        /// <summary>
        /// Backing field for ErrorMessage1, which OnNextCommand fills when a company is picked but
        /// no employer name is given.
        /// </summary>
        private string _errorMessage1;

        /// <summary>
        /// These back the remaining ErrorMessage properties; OnEmpoymentStatusChangedCommand clears
        /// messages 1 to 3 for the Employed status and re-assigns them for any other status.
        /// </summary>
        private string _errorMessage2;
        private string _errorMessage3;
        private string _errorMessage4;
        private string _errorMessage5;
        /// <summary>
        /// Backing field for StateErrorMessage, set when the zip is empty or of the wrong length
        /// and when the update in OnNextCommand fails.
        /// </summary>
        private string _stateErrorMessage;
        /// <summary>
        /// Previous-occupation message that OnEmpoymentStatusChangedCommand puts into ErrorMessage2
        /// when the previous-occupation picker is visible or the status is not Employed.
        /// </summary>
        private string _preoccupationErrorMessage;
        /// <summary>
        /// Backing field for EmployerErrorMessage, which OnNextCommand fills when an employer name
        /// is given without a company.
        /// </summary>
        private string _employerErrorMessage;

        /// <summary>
        /// Gate for the address and city rules, which only evaluate while it is true. In this class
        /// it turns true through the zip lookup paths and USPSOnFocusCheckMethod, and false on zip
        /// focus, a bad length or an empty zip.
        /// </summary>
        private bool _validEmployerZipCode;
        private bool _nameEntityRighIconEnable;
        private bool _nameofCompanyRighIconEnable;
        private bool _employerRightIconEnable;
        private bool _empAddressRightIconEnable;
        private bool _empAddress2RightIconEnable;
        private bool _empCityRightIconEnable;
        private bool _empDependentsRightIconEnable;
        private bool _empZipRightIconEnable;
        private bool _empYearsRightIconEnable;
        private string _employerZipCode;
        /// <summary>
        /// Starts true. The zip lookups set it false through HasLeftIcon, while the zip unfocus
        /// handler and ClearForm put it back to true.
        /// </summary>
        private bool _hasLeftIcon = true;
        /// <summary>
        /// Backing field for ValidCityEmployer; it turns true whenever a zip lookup fills the city,
        /// and on unfocus or completion of a non-blank city.
        /// </summary>
        private bool _validCityEmployer;
        /// <summary>
        /// Backing field for ValidState, which tracks whether an employer state is selected.
        /// </summary>
        private bool _validState;
        /// <summary>
        /// City text; a successful zip lookup overwrites it with the looked-up city, and a lookup
        /// error overwrites it with the service's default city.
        /// </summary>
        private string _cityEmployer;

        /// <summary>
        /// Mirror of the keyboard's open state, updated by KeyboardService_KeyboardChanged for the
        /// view to bind to.
        /// </summary>
        private bool _isKeyboardVisible;
        private bool _isPrimaryApplicant = false;
        /// <summary>
        /// Backing field for NextButtonEnabled. LoadECPerson restores each saved value only while
        /// it is true, and Initialize sets it true right after starting the load.
        /// </summary>
        private bool _isEnableNextButton;
        /// <summary>
        /// Affiliation validity flags. SelectedCheckboxesChanged sets the matching ones when it
        /// finds a saved affiliation of that type for the application.
        /// </summary>
        private bool _IsValidPoliticalAffilation;
        private bool _IsValidShareholderTitle;
        private bool _IsValidShareholderCountry;
        private bool _IsValidAffiliatedInput;
        private bool _isInvalidUSPSAddress;

        /// <summary>
        /// Picker validity flags that LoadECPerson sets when it restores a saved citizenship,
        /// employment status or marital status.
        /// </summary>
        private bool _isValidContryCitizen;
        private bool _isValidEmploymentStatus;
        private bool _isValidSelectedMaritalStatus;
        /// <summary>
        /// Helper that reads the saved applicant and each saved affiliation type for
        /// AppContainer.EnrollmentState.ApplicationId.
        /// </summary>
        private IEnrollmentInfoHelper _enrollmentInfoHelper;

        #endregion

        #region ItemPicker
        /// <summary>
        /// Backing fields for the picker selections. Most setters go through SetAsyncValue, and a
        /// few react to its true result by changing a visibility or validity flag.
        /// </summary>
        private ItemPicker<Object> _selectedItemEmploymentStatus;
        private ItemPicker<Object> _selectedItemCitizenship;
        private ItemPicker<Object> _selectedItemYourAffiliation;
        private ItemPicker<Object> _selectedItemTitle;
        private ItemPicker<Object> _selectedItemCountryName;
        private ItemPicker<Object> _selectedItemCompanyName;
        private ItemPicker<Object> _selectedItemEmployerState;
        private ItemPicker<Object> _selectedMaritalStatus;
        private ItemPicker<Object> _selectedItemOccupation;
        private ItemPicker<Object> _selectedItemPreviousOccupation;

        #endregion

        #region CHeckboxes
        private ObservableCollection<string> _selectedChecksValue;
        #endregion

        /// <summary>
        /// Display texts and stored values for marital status are parallel lists: LoadECPerson
        /// finds an index in the first and reads the same index from the second, so both must keep
        /// the same order and length, e.g. "Divorced" sits at index 2 in each.
        /// </summary>
        readonly List<string> maritalStatusList = new List<string> { "Married", "Single", "Divorced", "Widowed" };
        readonly List<string> maritalStatusValueList = new List<string> { "Married", "Single", "Divorced", "Widowed" };

        /// <summary>
        /// Employment status texts and values, paired by index the same way as the marital lists;
        /// IsEmployed and the other status tests compare the picked value with
        /// EnvironmentConstants, not with these literals.
        /// </summary>
        readonly List<string> employmentList = new List<string> { "Employed", "Self-Employed", "Unemployed", "Retired" };
        readonly List<string> employmentValueList = new List<string> { "Employed", "Self-Employed", "Unemployed", "Retired" };

        #endregion

        /// <summary>
        /// All services are forwarded unchanged to the base class; only the resource manager and
        /// the enrollment helper are also kept in fields here.
        /// </summary>
        public AdditionalPersonalInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollmentInfoHelper enrollmentInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _resourceManager = resourceManager;
            // Used by LoadECPerson, SelectedCheckboxesChanged and OnNextCommand to read saved
            // applicant and affiliation data.
            _enrollmentInfoHelper = enrollmentInfoHelper;
        }

        #region ICommands

        /// <summary>
        /// Each command property below receives its instance in InitializeCommands; the ones with a
        /// private getter can only be read from inside this class.
        /// </summary>
        public ICommand NumberofDependentsCommand { get; set; }

        public ICommand NumberofDependentsFocusedCommand { private get; set; }

        public ICommand NumberofDependentsUnFocusedCommand { private get; set; }

        public ICommand CheckboxLabelTapCommand { get; set; }

        /// <summary>
        /// Runs OnNextCommand for this screen with extra validations on; the tuple it returns is
        /// dropped by the command.
        /// </summary>
        public ICommand ButtonNextCommand { get; set; }

        public ICommand NameOfEntityTextCommand { private get; set; }

        public ICommand NameOfEntityUnfocusCommand { private get; set; }

        public ICommand NameOfEntityFocusCommand { private get; set; }

        public ICommand NameOfEntityCompletedCommand { private get; set; }

        public ICommand NameOfCompanyAndSymbolUnfocusCommand { private get; set; }

        public ICommand NameOfCompanyAndSymbolFocusCommand { private get; set; }

        public ICommand NameOfCompanyAndSymbolCompletedCommand { private get; set; }

        /// <summary>
        /// Bound to the employment picker; its handler resets messages and icons and clears the
        /// saved occupations.
        /// </summary>
        public ICommand EmpoymentStatusChangedCommand { get; set; }

        public ICommand EmployerFocusCommand { private get; set; }

        public ICommand EmployerUnfocusCommand { private get; set; }

        public ICommand EmployerCompletedCommand { private get; set; }

        public ICommand YearsEmployedFocusCommand { private get; set; }

        public ICommand YearsEmployedUnfocusCommand { private get; set; }

        public ICommand YearsEmployedCompletedCommand { private get; set; }

        public ICommand YearsEmployedTextCommand { private get; set; }
        public ICommand EmployerTextCommand { private get; set; }
        public ICommand EmployerAdress1TextCommand { private get; set; }

        public ICommand EmployerAdress2TextCommand { private get; set; }

        public ICommand EmployerAdress1FocusCommand { private get; set; }

        public ICommand EmployerAdress1UnfocusCommand { private get; set; }

        public ICommand EmployerAdress2FocusCommand { private get; set; }

        public ICommand EmployerAdress2UnfocusCommand { private get; set; }

        public ICommand EmployerAdress1CompletedCommand { private get; set; }

        public ICommand EmployerAdress2CompletedCommand { private get; set; }

        public ICommand EmployerZipCodeFocusCommand { private get; set; }

        public ICommand EmployerZipCodeUnfocusCommand { private get; set; }

        public ICommand EmployerZipCodeCompletedCommand { private get; set; }

        public ICommand EmployerZipCodeTextCommand { private get; set; }

        public ICommand EmployerCityTextCommand { private get; set; }

        public ICommand EmployerCityFocusCommand { private get; set; }

        public ICommand EmployerCityUnfocusCommand { private get; set; }

        public ICommand EmployerCityCompletedCommand { private get; set; }

        #endregion

        #region Observable Collections

        /// <summary>
        /// Picker sources. The citizenship, marital and employment lists are replaced whole by
        /// LoadECPerson, while the others are filled item by item; these auto-implemented setters
        /// do not call SetValue.
        /// </summary>
        public ObservableCollection<ItemPicker<Object>> ItemsCitizenship { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        public ObservableCollection<ItemPicker<Object>> MaritalStatusList { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        public ObservableCollection<ItemPicker<Object>> ItemsEmploymentStatus { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        public ObservableCollection<string> SelectedChecksValue { get; set; } = new ObservableCollection<string>();
        #endregion
        #region Properties
        /// <summary>
        /// The setter goes through SetAsyncValueCitizenShip and ignores its result, so no local
        /// follow-up runs on a change. The zip handlers read the picked value as the country code
        /// for the lookup.
        /// </summary>
        public ItemPicker<Object> SelectedItemCitizenship
        {
            get
            {
                return this._selectedItemCitizenship;
            }
            set
            {
                _ = SetAsyncValueCitizenShip(this, ref this._selectedItemCitizenship, value);
            }
        }

        /// <summary>
        /// Drives IsEmployed, IsSelfEmployed, IsUnemployed and IsRetired. The setter uses
        /// SetAsyncValueEmployeStatus and ignores its result.
        /// </summary>
        public ItemPicker<Object> SelectedItemEmploymentStatus
        {
            get
            {
                return this._selectedItemEmploymentStatus;
            }
            set
            {
                _ = SetAsyncValueEmployeStatus(this, ref this._selectedItemEmploymentStatus, value);
            }
        }

        /// <summary>
        /// Public setter with a private getter: the view can set the flag, and only this class
        /// reads it.
        /// </summary>
        public bool IsValidNumberOfDependents
        {
            private get
            {
                return this._isValidNumberOfDependents;
            }
            set
            {
                SetValue(ref this._isValidNumberOfDependents, value);
            }
        }

        /// <summary>
        /// Set true by SelectedCheckboxesChanged when a saved political affiliation is found.
        /// </summary>
        public bool IsValidPoliticalAffilation
        {
            private get
            {
                return this._IsValidPoliticalAffilation;
            }
            set
            {
                SetValue(ref this._IsValidPoliticalAffilation, value);
            }
        }

        /// <summary>
        /// Set together with IsValidShareholderCountry when a saved director affiliation is found.
        /// </summary>
        public bool IsValidShareholderTitle
        {
            private get
            {
                return this._IsValidShareholderTitle;
            }
            set
            {
                SetValue(ref this._IsValidShareholderTitle, value);
            }
        }

        public bool IsValidShareholderCountry
        {
            private get
            {
                return this._IsValidShareholderCountry;
            }
            set
            {
                SetValue(ref this._IsValidShareholderCountry, value);
            }
        }

        /// <summary>
        /// Set true when a saved FINRA employment affiliation is found.
        /// </summary>
        public bool IsValidAffiliatedInput
        {
            private get
            {
                return this._IsValidAffiliatedInput;
            }
            set
            {
                SetValue(ref this._IsValidAffiliatedInput, value);
            }
        }

        /// <summary>
        /// The SelectedItemEmployerState setter keeps this equal to whether a state is selected.
        /// </summary>
        public bool ValidState
        {
            private get
            {
                return this._validState;
            }
            set
            {
                SetValue(ref this._validState, value);
            }
        }

        /// <summary>
        /// Turned on by SelectedCheckboxesChanged and off by ClearForm. OnNextCommand treats a
        /// hidden section as needing no affiliations and clears its values before saving.
        /// </summary>
        public bool IsVisibleJointSection
        {
            private get
            {
                return this._isVisibleJointSection;
            }
            set
            {
                SetValue(ref this._isVisibleJointSection, value);
            }
        }

        /// <summary>
        /// Shown for the AffiliatedFINRAExchangeMember checkbox, and also whenever
        /// SelectedItemYourAffiliation changes to "Yes".
        /// </summary>
        public bool AffiliatedInputsVisible
        {
            private get
            {
                return this._affiliatedInputsVisible;
            }
            set
            {
                SetValue(ref this._affiliatedInputsVisible, value);
            }
        }

        /// <summary>
        /// Shown for the CheckShareholder checkbox.
        /// </summary>
        public bool ShareholderInputsVisible
        {
            private get
            {
                return this._shareholderInputsVisible;
            }
            set
            {
                SetValue(ref this._shareholderInputsVisible, value);
            }
        }

        /// <summary>
        /// Shown for the CheckPoliticalAffiliation checkbox; the shareholder and FINRA branches
        /// switch it off explicitly.
        /// </summary>
        public bool PoliticalInputsVisible
        {
            private get
            {
                return this._politicalInputsVisible;
            }
            set
            {
                SetValue(ref this._politicalInputsVisible, value);
            }
        }
        public bool InvalidAddress1
        {
            private get { return this._invalidAddress1; }
            set { SetValue(ref this._invalidAddress1, value); }
        }

        public bool InvalidCity
        {
            private get { return this._invalidCity; }
            set { SetValue(ref this._invalidCity, value); }
        }

        public bool InvalidZip
        {
            private get { return this._invalidZip; }
            set { SetValue(ref this._invalidZip, value); }
        }



        /// <summary>
        /// Each status test is false when nothing is picked and otherwise compares the picked
        /// value's text with one constant, e.g. a value equal to
        /// EnvironmentConstants.EmploymentStatuses.Retired makes IsRetired true.
        /// </summary>
        public bool IsEmployed => this.SelectedItemEmploymentStatus != null && this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Employed;

        public bool IsSelfEmployed => this.SelectedItemEmploymentStatus != null && this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.SelfEmployed;

        public bool IsUnemployed => this.SelectedItemEmploymentStatus != null && this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Unemployed;

        public bool IsRetired => this.SelectedItemEmploymentStatus != null && this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Retired;

        /// <summary>
        /// Shows the free-text occupation input; in this class only the SelectedItemOccupation
        /// setter changes it.
        /// </summary>
        public bool OccupationVisible
        {
            get { return this._occupationVisible; }
            private set { SetValue(ref this._occupationVisible, value); }
        }

        /// <summary>
        /// Shows the previous-occupation input; the SelectedItemPreviousOccupation setter sets it
        /// and CleanFieldsPrevOcc hides it.
        /// </summary>
        public bool PreviousOccupationVisible
        {
            get { return this._previousOccupationVisible; }
            private set { SetValue(ref this._previousOccupationVisible, value); }
        }

        /// <summary>
        /// Flag for the years field: false after focus and completion, and after unfocus when text
        /// is present.
        /// </summary>
        public bool ValidYearsEmployed
        {
            private get { return this._validYearsEmployed; }
            set { SetValue(ref this._validYearsEmployed, value); }
        }

        /// <summary>
        /// Kept as text; LoadECPerson restores it and OnYearsEmployedTextCommand parses it into the
        /// employment record.
        /// </summary>
        public string YearsEmployed
        {
            get { return this._yearsEmployed; }
            set { SetValue(ref this._yearsEmployed, value); }
        }

        /// <summary>
        /// Typed entity name; its text command copies it into the political affiliation while that
        /// checkbox is selected.
        /// </summary>
        public string NameOfEntity
        {
            get { return this._nameOfEntity; }
            set { SetValue(ref this._nameOfEntity, value); }
        }

        public bool ValidNameOfEntity
        {
            private get { return this._validNameOfEntity; }
            set { SetValue(ref this._validNameOfEntity, value); }
        }

        public bool IsValidContryCitizen
        {
            private get
            {
                return this._isValidContryCitizen;
            }
            set
            {
                SetValue(ref this._isValidContryCitizen, value);
            }
        }

        public bool IsValidEmploymentStatus
        {
            private get
            {
                return this._isValidEmploymentStatus;
            }
            set
            {
                SetValue(ref this._isValidEmploymentStatus, value);
            }
        }

        public bool IsValidSelectedMaritalStatus
        {
            private get
            {
                return this._isValidSelectedMaritalStatus;
            }
            set
            {
                SetValue(ref this._isValidSelectedMaritalStatus, value);
            }
        }

        /// <summary>
        /// A change is acted on only when SetAsyncValue reports one; the affiliated group then
        /// shows exactly when the value reads "Yes", e.g. "No" or a null selection hides it.
        /// </summary>
        public ItemPicker<Object> SelectedItemYourAffiliation
        {
            get
            {
                return this._selectedItemYourAffiliation;
            }
            set
            {
                if (SetAsyncValue(this, ref this._selectedItemYourAffiliation, value))
                {
                    this.AffiliatedInputsVisible = this._selectedItemYourAffiliation?.Value?.ToString() == "Yes";
                }
            }
        }

        /// <summary>
        /// Restored by LoadECPerson; CheckErrorIcon treats a value of "None" as wrong and marks the
        /// marital, account and home icons accordingly.
        /// </summary>
        public ItemPicker<Object> SelectedMaritalStatus
        {
            get
            {
                return this._selectedMaritalStatus;
            }
            set
            {
                _ = SetAsyncValue(this, ref this._selectedMaritalStatus, value);
            }
        }
        public ObservableCollection<ItemPicker<Object>> ItemsYourAffiliation { get; set; } = new ObservableCollection<ItemPicker<Object>>();
        /// <summary>
        /// Restored from a saved director affiliation's CompanyName by SelectedCheckboxesChanged
        /// and by SearchIndexDirector.
        /// </summary>
        public string NameOfCompanyAndSymbol
        {
            get { return this._nameOfCompanyAndSymbol; }
            set { SetValue(ref this._nameOfCompanyAndSymbol, value); }
        }

        public bool ValidNameOfCompanyAndSymbol
        {
            private get { return this._validNameOfCompanyAndSymbol; }
            set { SetValue(ref this._validNameOfCompanyAndSymbol, value); }
        }

        /// <summary>
        /// Title picker for the shareholder group; OnNextCommand derives the Director entry's
        /// Employee and Officer flags from its value.
        /// </summary>
        public ItemPicker<Object> SelectedItemTitle
        {
            get
            {
                return this._selectedItemTitle;
            }
            set
            {
                _ = SetAsyncValue(this, ref this._selectedItemTitle, value);
            }
        }

        /// <summary>
        /// Dependents text; OnNumberofDependentsCommand parses it into the applicant record.
        /// </summary>
        public string NumberOfDependents
        {
            get { return this._numberOfDependents; }
            set { SetValue(ref this._numberOfDependents, value); }
        }

        public ObservableCollection<ItemPicker<Object>> ItemsTitle { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        /// <summary>
        /// Country picker for the shareholder group; OnNextCommand queues a Director entry only
        /// when both this and the title are picked.
        /// </summary>
        public ItemPicker<Object> SelectedItemCountryName
        {
            get
            {
                return this._selectedItemCountryName;
            }
            set
            {
                _ = SetAsyncValue(this, ref this._selectedItemCountryName, value);
            }
        }

        public ObservableCollection<ItemPicker<Object>> ItemsCountryName { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        /// <summary>
        /// Company picker for the FINRA group, filled from the personal-affiliation catalog; an
        /// Employment entry is queued only when this is set and Employer is not the empty string.
        /// </summary>
        public ItemPicker<Object> SelectedItemCompanyName
        {
            get
            {
                return this._selectedItemCompanyName;
            }
            set
            {
                _ = SetAsyncValue(this, ref this._selectedItemCompanyName, value);
            }
        }

        public ObservableCollection<ItemPicker<Object>> ItemsCompanyCountryName { get; set; } = new ObservableCollection<ItemPicker<Object>>();
        /// <summary>
        /// State picker. After each reported change ValidState follows whether a state is selected,
        /// e.g. clearing it to null sets ValidState to false.
        /// </summary>
        public ItemPicker<Object> SelectedItemEmployerState
        {
            get
            {
                return this._selectedItemEmployerState;
            }
            set
            {
                if (SetAsyncValue(this, ref this._selectedItemEmployerState, value))
                {
                    ValidState = this._selectedItemEmployerState != null;
                }
            }
        }

        /// <summary>
        /// Picking the code "Other" shows the free-text occupation input; any other code or a null
        /// selection hides it.
        /// </summary>
        public ItemPicker<Object> SelectedItemOccupation
        {
            get
            {
                return this._selectedItemOccupation;
            }
            set
            {
                if (SetAsyncValue(this, ref this._selectedItemOccupation, value))
                {
                    this.OccupationVisible = this._selectedItemOccupation?.Value?.ToString() == "Other";
                }
            }
        }

        /// <summary>
        /// Picking the code "Other" shows the previous-occupation input; any other pick or a null
        /// selection hides it.
        /// </summary>
        public ItemPicker<Object> SelectedItemPreviousOccupation
        {
            get
            {
                return this._selectedItemPreviousOccupation;
            }
            set
            {
                if (SetAsyncValue(this, ref this._selectedItemPreviousOccupation, value))
                {
                    this.PreviousOccupationVisible = this._selectedItemPreviousOccupation?.Value.ToString() == "Other";
                }
            }
        }

        /// <summary>
        /// State picker items in "abbreviation - description" form with the abbreviation as value;
        /// the zip handlers rebuild them after a lookup.
        /// </summary>
        public ObservableCollection<ItemPicker<Object>> ItemsEmployerState { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        /// <summary>
        /// Occupation picker items are appended during each load rather than replaced; ClearForm
        /// empties both occupation lists.
        /// </summary>
        public ObservableCollection<ItemPicker<Object>> ItemsOccupationList { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        public ObservableCollection<ItemPicker<Object>> ItemsPreviousOccupationList { get; set; } = new ObservableCollection<ItemPicker<Object>>();

        public bool ValidPreviousOccupation
        {
            private get
            {
                return this._validPreviousOccupation;
            }
            set
            {
                SetValue(ref this._validPreviousOccupation, value);
            }
        }

        public bool ValidOccupation
        {
            private get
            {
                return this._validOccupation;
            }
            set
            {
                SetValue(ref this._validOccupation, value);
            }
        }

        /// <summary>
        /// Also holds the FINRA affiliate firm, so CleanFieldsPrevOcc and CleanValuesJointSection
        /// blank it for both uses at once.
        /// </summary>
        public string Employer
        {
            get { return this._employer; }
            set { SetValue(ref this._employer, value); }
        }

        public bool ValidEmployer
        {
            private get { return this._validEmployer; }
            set { SetValue(ref this._validEmployer, value); }
        }

        public string EmployerAdress1
        {
            get { return this._employerAdress1; }
            set { SetValue(ref this._employerAdress1, value); }
        }

        public string EmployerAdress2
        {
            get { return this._employerAdress2; }
            set { SetValue(ref this._employerAdress2, value); }
        }

        public bool ValidEmployerAdress2
        {
            private get { return this._validEmployerAdress2; }
            set { SetValue(ref this._validEmployerAdress2, value); }
        }

        public bool ValidEmployerAdress1
        {
            private get { return this._validEmployerAdress1; }
            set { SetValue(ref this._validEmployerAdress1, value); }
        }

        public string ErrorMessage1
        {
            get { return this._errorMessage1; }
            set { SetValue(ref this._errorMessage1, value); }
        }

        public string ErrorMessage2
        {
            get { return this._errorMessage2; }
            set { SetValue(ref this._errorMessage2, value); }
        }

        public string ErrorMessage3
        {
            get { return this._errorMessage3; }
            set { SetValue(ref this._errorMessage3, value); }
        }

        public string ErrorMessage4
        {
            get { return this._errorMessage4; }
            set { SetValue(ref this._errorMessage4, value); }
        }

        public string StateErrorMessage
        {
            get { return this._stateErrorMessage; }
            set { SetValue(ref this._stateErrorMessage, value); }
        }

        /// <summary>
        /// Set false through the property after a zip lookup succeeds or falls back to defaults,
        /// and true again by ClearForm.
        /// </summary>
        public bool HasLeftIcon
        {
            private get { return this._hasLeftIcon; }
            set { SetValue(ref this._hasLeftIcon, value); }
        }

        public string ErrorMessage5
        {
            get { return this._errorMessage5; }
            set { SetValue(ref this._errorMessage5, value); }
        }

        public string EmployerErrorMessage
        {
            get { return this._employerErrorMessage; }
            set { SetValue(ref this._employerErrorMessage, value); }
        }

        /// <summary>
        /// Derived on each read from the employment selection; it is true when nothing is picked,
        /// because IsSelfEmployed is then false.
        /// </summary>
        public bool EmployerVisible => !IsSelfEmployed;

        /// <summary>
        /// Gate for the city and address rules; in this class it turns true through the zip lookup
        /// paths and USPSOnFocusCheckMethod.
        /// </summary>
        public bool ValidEmployerZipCode
        {
            private get { return this._validEmployerZipCode; }
            set { SetValue(ref this._validEmployerZipCode, value); }
        }

        public string EmployerZipCode
        {
            get { return this._employerZipCode; }
            set { SetValue(ref this._employerZipCode, value); }
        }

        /// <summary>
        /// City validity, made true by a lookup result, by USPSOnFocusCheckMethod, or by unfocus or
        /// completion of a non-blank city.
        /// </summary>
        public bool ValidCityEmployer
        {
            private get { return this._validCityEmployer; }
            set { SetValue(ref this._validCityEmployer, value); }
        }

        public string CityEmployer
        {
            get { return this._cityEmployer; }
            set { SetValue(ref this._cityEmployer, value); }
        }

        /// <summary>
        /// Written by KeyboardService_KeyboardChanged for the view to bind to.
        /// </summary>
        public bool IsKeyboardVisible
        {
            private get
            {
                return this._isKeyboardVisible;
            }
            set
            {
                SetValue(ref this._isKeyboardVisible, value);
            }
        }

        public bool NextButtonEnabled
        {
            private get
            {
                return this._isEnableNextButton;
            }
            set
            {
                SetValue(ref this._isEnableNextButton, value);
            }
        }

        #endregion

        #region IQueryAttributable Methods

        /// <summary>
        /// Title text taken from the shared enrollment resources.
        /// </summary>
        public string AdditionalPersonalInfoContentTitle => EnrollmentResources.SavingsJointAdditionalInformation_Title;

        /// <summary>
        /// ResidenceViewModel is the screen this one returns to.
        /// </summary>
        public Type BackNavigationViewModel => typeof(ResidenceViewModel);

        #endregion

        /// <summary>
        /// Subscribes to keyboard changes, which OnDisappearing removes, and starts the applicant
        /// load without awaiting it, so the pickers fill in later.
        /// </summary>
        public override void Initialize()
        {
            // Adds an opacity touch behaviour to SelectedChecks; the task returned by the helper
            // is discarded.
            _ = TouchEffectHelper.AddTouchToViews(BankingCore.Models.TouchBehaviorType.Opacity, new object[] { SelectedChecks });

            // The handler is attached on every Initialize, and OnDisappearing removes it again.
            this._keyboardService.KeyboardChanged += this.KeyboardService_KeyboardChanged;

            _ = LoadECPerson();

            // The toolbar gets the blue back icon and a back button that pops this page; the pop
            // task is not awaited.
            InitializeToolBar(toolBar =>
            {
                toolBar.LeftBtnIcon = ImageSource.FromResource(EnvironmentConstants.EmbeddedResources.BackIcon_Blue, GetType().Assembly);
                toolBar.LeftBtnCommandParameter = null;
                toolBar.LeftBtnCommand = new Command(() => _ = NavigationService.PopAsync());
            });

            // IconImageSets for Iconimages
            this.SetIconImageSets();
            // The Next button is enabled here, before the unawaited load checks NextButtonEnabled
            // at each step.
            isNavigating = false;
            this.NextButtonEnabled = true;

            // The drop icons are set up only while the joint section is hidden.
            if (!this.IsVisibleJointSection)
                this.InitDropIcons();
        }


        /// <summary>
        /// Initializes command objects
        /// used to bind controls in the view
        /// </summary>
        public override void InitializeCommands()
        {
            // Next runs OnNextCommand with extra validations and this screen's id; its result is
            // discarded because the method itself navigates on success.
            this.ButtonNextCommand = new Command(async (obj) => await this.OnNextCommand(obj, true, AppScreens.AdditionalPersonalInfo));

            // The status handler is async void and is passed directly, so the command cannot
            // observe when it finishes or fails.
            this.EmpoymentStatusChangedCommand = new Command(this.OnEmpoymentStatusChangedCommand);
            // Each lambda awaits its handler; the handlers catch their own exceptions and show the
            // error dialog.
            this.NameOfEntityTextCommand = new Command(async (obj) => await this.OnNameOfEntityTextCommand(obj));
            this.NameOfEntityFocusCommand = new Command(async (obj) => await this.OnNameOfEntityfocusCommand(obj));
            this.NameOfEntityCompletedCommand = new Command(async (obj) => await this.OnNameOfEntityCompletedCommand(obj));
            this.NameOfEntityUnfocusCommand = new Command(async (obj) => await this.OnNameOfEntityUnfocusCommand(obj));
            this.NameOfCompanyAndSymbolCompletedCommand = new Command(async (obj) => await this.OnNameOfCompanyAndSymbolCompletedCommand(obj));
            this.NameOfCompanyAndSymbolFocusCommand = new Command(async (obj) => await this.OnNameOfCompanyAndSymbolfocusCommand(obj));
            this.NameOfCompanyAndSymbolUnfocusCommand = new Command(async (obj) => await this.OnNameOfCompanyAndSymbolUnfocusCommand(obj));

            this.EmployerCompletedCommand = new Command(async (obj) => await this.OnEmployerCompletedCommand(obj));
            this.EmployerFocusCommand = new Command(async (obj) => await this.OnEmployerFocusCommand(obj));
            this.EmployerUnfocusCommand = new Command(async (obj) => await this.OnEmployerUnfocusCommand(obj));
            this.EmployerTextCommand = new Command(async (obj) => await this.OnEmployerTextCommand(obj));

            this.YearsEmployedFocusCommand = new Command(async (obj) => await this.OnYearsEmployedFocusCommand(obj));
            this.YearsEmployedUnfocusCommand = new Command(async (obj) => await this.OnYearsEmployedUnfocusCommand(obj));
            this.YearsEmployedCompletedCommand = new Command(async (obj) => await this.OnYearsEmployedCompletedCommand(obj));
            this.YearsEmployedTextCommand = new Command(async (obj) => await this.OnYearsEmployedTextCommand(obj));

            this.EmployerAdress1TextCommand = new Command(async (obj) => await this.OnEmployerAdress1TextCommand(obj));
            this.EmployerAdress2TextCommand = new Command(async (obj) => await this.OnEmployerAdress2TextCommand(obj));
            this.EmployerAdress1FocusCommand = new Command(async (obj) => await this.OnEmployerAdress1FocusCommand(obj));
            this.EmployerAdress1UnfocusCommand = new Command(async (obj) => await this.OnEmployerAdress1UnfocusCommand(obj));
            this.EmployerAdress2FocusCommand = new Command(async (obj) => await this.OnEmployerAdress2FocusCommand(obj));
            this.EmployerAdress2UnfocusCommand = new Command(async (obj) => await this.OnEmployerAdress2UnfocusCommand(obj));
            this.EmployerAdress1CompletedCommand = new Command(async (obj) => await this.OnEmployerAdress1CompletedCommand(obj));
            this.EmployerAdress2CompletedCommand = new Command(async (obj) => await this.OnEmployerAdress2CompletedCommand(obj));

            this.EmployerZipCodeFocusCommand = new Command(async (obj) => await this.OnEmployerZipCodeFocusCommand(obj));
            // Passed directly like the status handler, because OnEmployerZipCodeUnfocusCommand is
            // async void.
            this.EmployerZipCodeUnfocusCommand = new Command(this.OnEmployerZipCodeUnfocusCommand);
            this.EmployerZipCodeCompletedCommand = new Command(async (obj) => await this.OnEmployerZipCodeCompletedCommand(obj));
            this.EmployerZipCodeTextCommand = new Command(async (obj) => await this.OnEmployerZipCodeTextCommand(obj));

            this.EmployerCityTextCommand = new Command(async (obj) => await this.OnEmployerCityTextCommand(obj));
            this.EmployerCityFocusCommand = new Command(async (obj) => await this.OnEmployerCityFocusCommand(obj));
            this.EmployerCityUnfocusCommand = new Command(async (obj) => await this.OnEmployerCityUnfocusCommand(obj));
            this.EmployerCityCompletedCommand = new Command(async (obj) => await this.OnEmployerCityCompletedCommand(obj));

            this.NumberofDependentsCommand = new Command(async (obj) => await this.OnNumberofDependentsCommand(obj));
            this.NumberofDependentsFocusedCommand = new Command(async (obj) => await this.OnNumberofDependentsFocusedCommand(obj));
            this.NumberofDependentsUnFocusedCommand = new Command(async (obj) => await this.OnNumberofDependentsUnFocusedCommand(obj));
            // The label tap receives the checkbox id string as its parameter.
            this.CheckboxLabelTapCommand = new Command(async (obj) => await this.OnCheckboxLabelTapCommand(obj));
        }

        /// <summary>
        /// Loads the saved applicant and fills the pickers. Each saved value is restored only while
        /// NextButtonEnabled is true, and lookups match on description text, so a description
        /// missing from the catalog leaves its picker empty.
        /// </summary>
        private async Task LoadECPerson()
        {
            // CasePersonId is refreshed from the monitoring data first, because the applicant
            // lookup below is keyed by it together with the application id.
            base.CasePersonId = this.GetCasePersonIdMonitoringData();
            ApplicantPerson applicantInfo = await this._enrollmentInfoHelper
                .GetApplicantInformationAsync(this.AppContainer.EnrollmentState.ApplicationId, CasePersonId);

            // With no saved applicant nothing is restored and no picker source is filled; the
            // method just ends.
            if (applicantInfo != null)
            {
                // None saved is ticked first: its check clears the employer, which is restored below.
                if (NextButtonEnabled && applicantInfo.NoAffiliation)
                    checkBoxTrading.Checks.First(check => check.ElementId == EnvironmentConstants.TradingMemberShip.None).Checked = true;

                // The occupation catalog is read once and used both for the restore lookups and
                // for the picker items.
                List<Occupation> occupationList = await ServiceManager.Instance.CatalogService.GetOccupationAsync();

                // The list is copied so that the picker items and the description lookups are
                // built from independent lists.
                List<Occupation> ListOccupations = occupationList.ToList();

                if (NextButtonEnabled)
                {
                    if (applicantInfo.Occupation != null)
                    {
                        // The saved occupation is matched by description, not code, and the first
                        // match wins; e.g. a saved description absent from the catalog leaves the
                        // picker empty and ValidOccupation unchanged.
                        Occupation occupation = occupationList.Where(x => x.Description == applicantInfo.Occupation.Description).FirstOrDefault();

                        if (occupation != null)
                        {
                            // Assigned through the property so its setter can show the free-text
                            // input when the code is "Other".
                            SelectedItemOccupation = new ItemPicker<object>()
                            {
                                DisplayMember = occupation.Description.ToString(),
                                Value = occupation.OccupationCode
                            };

                            ValidOccupation = true;
                        }
                    }
                }

                foreach (Occupation item in ListOccupations)
                {
                    // Each item shows the description and stores the occupation code.
                    ItemsOccupationList.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.OccupationCode });

                    // Previous occupations are filled only if the status is already Employed when
                    // this loop runs.
                    if (IsEmployed)
                    {
                        ItemsPreviousOccupationList.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.OccupationCode });
                    }
                }

                // Unlike the other saved values, the previous occupation is restored without
                // checking NextButtonEnabled.
                if (applicantInfo.PreviousOccupation != null)
                {
                    Occupation previousOccupation = occupationList.Where(x => x.Description == applicantInfo.PreviousOccupation.Description).FirstOrDefault();

                    if (previousOccupation != null)
                    {
                        SelectedItemPreviousOccupation = new ItemPicker<object>()
                        {
                            DisplayMember = previousOccupation.Description.ToString(),
                            Value = previousOccupation.OccupationCode
                        };
                    }

                    // The previous occupation is marked valid whenever the applicant has one
                    // saved, even when no catalog description matches it.
                    ValidPreviousOccupation = true;
                }

                // The country list is reordered in place, so moving the United States changes the
                // list the catalog call returned.
                List<Country> countryList = await ServiceManager.Instance.CatalogService.GetCountriesAsync();
                // The United States is moved to the top of the country list, e.g. a list of [CA,
                // MX, US] becomes [US, CA, MX].
                int indexOfUSA = countryList.FindIndex(x => x.CountryCode == "US");
                // FindIndex gives -1 when the catalog has no US entry, and the list then keeps its
                // order.
                if (indexOfUSA > -1)
                {
                    Country USA = countryList[indexOfUSA];
                    countryList.RemoveAt(indexOfUSA);
                    countryList.Insert(0, USA);
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.Citizenship != null)
                    {
                        // Citizenship is matched by description; the stored value is the country
                        // code, which the zip handlers later map for the lookup.
                        Country countryName = countryList.FirstOrDefault(x => x.Description == applicantInfo.Citizenship.Description);

                        if (countryName != null)
                        {
                            SelectedItemCitizenship = new ItemPicker<object>()
                            {
                                DisplayMember = countryName.Description.ToString(),
                                Value = countryName.CountryCode
                            };

                            // Valid Contry Citizen
                            IsValidContryCitizen = true;
                        }

                    }

                }

                // A new collection replaces ItemsCitizenship only after the saved selection has
                // been set.
                ObservableCollection<ItemPicker<Object>> collectionCitizenship = new ObservableCollection<ItemPicker<Object>>();

                foreach (Country item in countryList)
                {
                    collectionCitizenship.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.CountryCode });
                }
                ItemsCitizenship = collectionCitizenship;

                List<State> employeStates = await ServiceManager.Instance.CatalogService.GetStateAsync();
                // Only states whose CountryCode is "US" go into the picker and into the lookups
                // below.
                var filteredOutStates = employeStates.Where(item => item.CountryCode == "US").ToList();

                foreach (State item in filteredOutStates)
                {
                    // Items show "abbreviation - description" and store the abbreviation, e.g. "CA
                    // - California" with the value "CA".
                    ItemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{item.Abbreviation} - {item.Description}", Value = item.Abbreviation });
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.EmployerState != null)
                    {
                        // The saved state is matched by description within the US states; no match
                        // leaves the picker empty.
                        State employState = filteredOutStates.Where(x => x.Description == applicantInfo.EmployerState.Description).FirstOrDefault();

                        if (employState != null)
                        {
                            SelectedItemEmployerState = new ItemPicker<object>()
                            {
                                DisplayMember = $"{employState.Abbreviation} - {employState.Description}",
                                Value = employState.Abbreviation
                            };
                        }
                    }
                }

                // Requested California as main empstate for user
                State findState = filteredOutStates.Where(x => x.Description == "California").FirstOrDefault();

                // California is moved to the front of the state picker. The removal index is taken
                // from the filtered list, whose order matches the picker items added above.
                if (findState != null)
                {
                    int findStateIndex = filteredOutStates.IndexOf(findState);
                    if (findStateIndex != -1)
                    {
                        filteredOutStates.RemoveAt(findStateIndex);
                    }

                    // Example: with picker items [AK, CA, NY] and California at index 1, that item
                    // is removed and a new one is inserted at 0, giving [CA, AK, NY].
                    ItemsEmployerState.RemoveAt(findStateIndex);
                    ItemsEmployerState.Insert(0, new ItemPicker<object>() { DisplayMember = $"{findState.Abbreviation} - {findState.Description}", Value = findState.Abbreviation });
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.MaritalStatus != null)
                    {
                        ItemPicker<object> maritalStatus;

                        // Marital status is matched by description against the fixed list; a value
                        // not in the list becomes the factory's "None" item and still counts as
                        // valid.
                        var index = maritalStatusList.FindIndex(a => a == applicantInfo.MaritalStatus.Description);

                        if (index > -1)
                        {
                            // Example: a saved description "Widowed" is found at index 3 and
                            // paired with the value at index 3.
                            maritalStatus = new ItemPicker<object>() { DisplayMember = maritalStatusList[index], Value = maritalStatusValueList[index] };
                        }
                        else
                            maritalStatus = maritalStatusFactory.CreateNoneMaritalStatus();

                        // Set even when the saved description was unknown, so the factory's none
                        // item then becomes the selection.
                        SelectedMaritalStatus = maritalStatus;

                        IsValidSelectedMaritalStatus = true;
                    }
                }

                ObservableCollection<ItemPicker<Object>> collectionMaritalStatus = new ObservableCollection<ItemPicker<Object>>();

                // IndexOf returns the first match and the four entries are distinct, so
                // itemPosition equals the loop position.
                foreach (string maritalStatus in maritalStatusList)
                {
                    int itemPosition = maritalStatusList.IndexOf(maritalStatus);
                    collectionMaritalStatus.Add(new ItemPicker<Object>() { DisplayMember = maritalStatusList[itemPosition], Value = maritalStatusValueList[itemPosition] });
                }
                MaritalStatusList = collectionMaritalStatus;

                // Employement Status
                if (NextButtonEnabled)
                {
                    if (applicantInfo.EmploymentType != null)
                    {
                        ItemPicker<object> employStatus;

                        // Employment status follows the same rule, falling back to the factory's
                        // none item.
                        int indexEmploymentList = employmentList.FindIndex(a => a == applicantInfo.EmploymentType.Description);

                        if (indexEmploymentList > -1)
                        {
                            employStatus = new ItemPicker<object>() { DisplayMember = employmentList[indexEmploymentList], Value = employmentValueList[indexEmploymentList] };
                        }
                        else
                            employStatus = maritalStatusFactory.CreateNoneEmployementStatus();

                        // The status is restored here, after the occupation loop, so that loop saw
                        // whatever status was held before this call.
                        SelectedItemEmploymentStatus = employStatus;

                        IsValidEmploymentStatus = true;
                    }

                    // The employment picker source is built only inside this NextButtonEnabled
                    // block, unlike the marital list.
                    ObservableCollection<ItemPicker<Object>> collectionEmployStatus = new ObservableCollection<ItemPicker<Object>>();

                    foreach (string employStatus in employmentList)
                    {
                        int itemPosition = employmentList.IndexOf(employStatus);
                        collectionEmployStatus.Add(new ItemPicker<Object>() { DisplayMember = employmentList[itemPosition], Value = employmentValueList[itemPosition] });
                    }
                    ItemsEmploymentStatus = collectionEmployStatus;
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.EmployerName != null)
                    {
                        // The employer name is restored as saved, without a blank check, and
                        // marked valid.
                        this.Employer = applicantInfo.EmployerName;
                        this.ValidEmployer = true;
                    }
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.EmployerAddress != null)
                    {
                        // Both address lines are copied even when empty; only their validity flags
                        // depend on the text.
                        this.EmployerAdress1 = applicantInfo.EmployerAddress.AddressLine1;
                        this.EmployerAdress2 = applicantInfo.EmployerAddress.AddressLine2;
                        // Line 1 counts as valid when it is not null or empty, while line 2 needs
                        // non-whitespace text.
                        ValidEmployerAdress1 = !string.IsNullOrEmpty(applicantInfo.EmployerAddress.AddressLine1);
                        ValidEmployerAdress2 = !string.IsNullOrWhiteSpace(applicantInfo.EmployerAddress.AddressLine2);
                    }
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.EmployerZip != null)
                    {
                        // Zip and city are restored without a lookup and without touching their
                        // validity flags or icons.
                        this.EmployerZipCode = applicantInfo.EmployerZip;
                    }
                }

                if (NextButtonEnabled)
                {
                    if (applicantInfo.EmployerCity != null)
                    {
                        this.CityEmployer = applicantInfo.EmployerCity;
                    }

                    if (applicantInfo.YearsEmployed != null)
                    {
                        // The saved years value is already text and is shown as is; it is parsed
                        // only when the text command runs.
                        this.YearsEmployed = applicantInfo.YearsEmployed;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the monitoring timer when the page appears
        /// </summary>
        public override void OnAppearing()
        {
            // The monitoring timer restarts before the base class handles the appearance.
            this.ResetMonitoringTimer();
            base.OnAppearing();
        }

        /// <summary>
        /// Unsubscribes from keyboard events
        /// </summary>
        public override void OnDisappearing()
        {
            // Removing the handler here balances the subscription made in Initialize.
            this._keyboardService.KeyboardChanged -= this.KeyboardService_KeyboardChanged;
            base.OnDisappearing();
        }

        /// <summary>
        /// Sets the next enrollment step and applies the query attributes
        /// </summary>
        /// <param name="query"></param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The next step is set before the base class applies the query, so the base sees the
            // signature step.
            this.NextStep = EnrollmentBaseViewModel.NextStepTypes.EnrollmentServices;

            base.ApplyQueryAttributes(query);
        }


        /// <summary>
        /// Event when keyboard is show or hidden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            // IsClosed false means the keyboard is showing, so the flag is its negation.
            this.IsKeyboardVisible = !e.IsClosed;
        }

        /// <summary>
        /// Method to get info when checkboxes are changed.
        /// </summary>
        public void SelectedCheckboxesChanged(object obj, EventArgs e)
        {
            // Runs on the main thread because it resets bound visibility flags and collections
            // before awaiting the catalog calls.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Any checkbox change opens the joint section, which OnNextCommand then validates.
                this.IsVisibleJointSection = true;
                this.AffiliatedInputsVisible = (false);
                this.ShareholderInputsVisible = (false);
                this.PoliticalInputsVisible = (false);
                // The company and title sources are emptied so the branches below refill them
                // without duplicates on repeated changes.
                this.ItemsCompanyCountryName.Clear();
                this.ItemsTitle.Clear();
                // All affiliation state is cleared first, so only the section of the tapped
                // checkbox is shown and reloaded.
                this.AppContainer.AffiliationsState.Affiliations.Clear();
                // CleanValuesJointSection contains no await, so it runs to completion before this
                // handler continues even though its task is not awaited.
                this.CleanValuesJointSection();
                // The checkbox StyleId selects the section; an unknown id leaves every section
                // hidden.
                var checkboxId = ((CheckBox)obj).StyleId;

                if (checkboxId == "CheckPoliticalAffiliation")
                {
                    PoliticalInputsVisible = (true);

                    // The saved political affiliation, if any, supplies the entity name and marks
                    // the group valid; with none saved the name stays blank from the cleanup
                    // above.
                    TradingAffiliation affiliationPolitical = await this._enrollmentInfoHelper.GetPoliticalAffiliationAsync(this.AppContainer.EnrollmentState.ApplicationId);

                    if (affiliationPolitical != null)
                    {
                        this.NameOfEntity = affiliationPolitical.AffiliateFirm;

                        this.IsValidPoliticalAffilation = true;
                    }
                    // Each branch returns, so one change loads at most one group.
                    return;
                }

                if (checkboxId == "CheckShareholder")
                {
                    // Titles come from the company-title catalog with the code as value.
                    List<CompanyTitle> companyTitle = await ServiceManager.Instance.CatalogService.GetCompanyTitlesAsync();

                    foreach (CompanyTitle item in companyTitle)
                    {
                        this.ItemsTitle.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.Code });


                    }

                    ShareholderInputsVisible = (true);
                    PoliticalInputsVisible = (false);

                    // A saved director fills only the company name; the title and country flags
                    // are marked valid while their pickers stay unselected.
                    TradingAffiliation affiliationDirector = await this._enrollmentInfoHelper.GetDirectorsAffiliationAsync(this.AppContainer.EnrollmentState.ApplicationId);

                    if (affiliationDirector != null)
                    {
                        this.NameOfCompanyAndSymbol = affiliationDirector.CompanyName;
                        this.IsValidShareholderTitle = true;
                        this.IsValidShareholderCountry = true;
                    }
                    return;
                }

                if (checkboxId == "AffiliatedFINRAExchangeMember")
                {
                    // The FINRA company picker is filled from the personal-affiliation catalog
                    // with the code as value.
                    List<TradingSecuritiesPersonalAffiliation> tradingSecuritiesPersonalAffiliation = await ServiceManager.Instance.
                        CatalogService.GetTradingSecuritiesPersonalAffiliationAsync();

                    foreach (TradingSecuritiesPersonalAffiliation item in tradingSecuritiesPersonalAffiliation)
                    {
                        this.ItemsCompanyCountryName.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.Code });

                    }

                    AffiliatedInputsVisible = (true);
                    PoliticalInputsVisible = (false);

                    TradingAffiliation affiliationEmployment = await this._enrollmentInfoHelper
                        .GetTradingSecuritiesPersonalAffiliationAsync(this.AppContainer.EnrollmentState.ApplicationId);

                    if (affiliationEmployment != null)
                    {
                        // The saved affiliate firm goes into Employer, the same field the
                        // employment section uses.
                        this.Employer = affiliationEmployment.AffiliateFirm;
                        this.IsValidAffiliatedInput = true;
                    }
                    return;
                }
            });
        }

        /// <summary>
        /// Change apperance if neccesary, depending on what drop option retains the model.
        /// </summary>
        /// <param name="obj">DropDownView</param>
        private async void OnEmpoymentStatusChangedCommand(object obj)
        {
            // Switching status resets messages and also clears the saved occupation and previous
            // occupation values, so they have to be picked again.
            if (this.SelectedItemEmploymentStatus != null)
            {
                // For Employed, the employer and first three messages are cleared, with the
                // previous-occupation message kept only when that picker is visible.
                if (this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Employed)
                {
                    this.EmployerErrorMessage = string.Empty;
                    this.ErrorMessage1 = string.Empty;

                    if (!this.PreviousOccupationVisible)
                    {
                        this.ErrorMessage2 = string.Empty;
                    }
                    else
                    {
                        this.ErrorMessage2 = this._preoccupationErrorMessage;
                    }

                    this.ErrorMessage3 = string.Empty;
                    // The zip and city icons are refreshed from the current zip and city in both
                    // branches.
                    await this.ChangeImageCitystate();
                }
                
                else
                {
                    this.EmployerErrorMessage = this._employerErrorMessage;
                    this.ErrorMessage1 = this._errorMessage1;
                    this.ErrorMessage2 = this._preoccupationErrorMessage;
                    this.ErrorMessage3 = this._errorMessage3;
                    await this.ChangeImageCitystate();
                }

                // The new status is copied into the personal information's employer record when
                // that whole chain exists.
                if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.PersonalInformation is null == false)
                {
                    Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;
                    if (employment is null == false)
                    {
                        if (employment.EmploymentStatus is null == false)
                        {
                            employment.EmploymentStatus.Value = this.SelectedItemEmploymentStatus.Value.ToString();
                            employment.EmploymentStatus.Description = this.SelectedItemEmploymentStatus.DisplayMember;
                        }
                    }
                }

                // Only self-employment drops the previous-occupation object entirely; the other
                // statuses only blank its fields.
                if ((this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Self_EmployedLower) && this.AppContainer.EnrollmentState is null == false
                     && this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false)
                {
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation = null;
                }

                // The occupational record takes the new status, and its occupation and previous
                // occupation lose their value and description, so both pickers must be chosen
                // again.
                if (this.AppContainer.EnrollmentState is null == false
                    && this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false
                    && this.SelectedItemEmploymentStatus is null == false)
                {
                    OccupationalInformation occInformation = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation;
                    if (occInformation is null == false)
                    {
                        if (occInformation.EmploymentStatus is null == false)
                        {
                            occInformation.EmploymentStatus.Value = this.SelectedItemEmploymentStatus.Value.ToString();
                            occInformation.EmploymentStatus.Description = this.SelectedItemEmploymentStatus.DisplayMember;
                        }

                        if (occInformation.Occupation is null == false)
                        {
                            occInformation.Occupation.Value = null;
                            occInformation.Occupation.Description = null;
                        }

                        if (occInformation.PreviousOccupation is null == false)
                        {
                            occInformation.PreviousOccupation.Value = null;
                            occInformation.PreviousOccupation.Description = null;
                        }
                    }
                }
                // CleanFieldsPrevOcc is started without being awaited, so its resets may run after
                // this handler returns.
                CleanFieldsPrevOcc();
            }
        }

        /// <summary>
        /// Method to check the text change to update the values of the Model
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnNameOfEntityTextCommand(object obj)
        {
            try
            {
                // Typing a non-blank name clears ValidNameOfEntity; unfocus or completion sets it
                // again.
                if (!string.IsNullOrWhiteSpace(this.NameOfEntity))
                {
                    ValidNameOfEntity = false;
                }
                // The typed entity name is copied into the state only while the political checkbox
                // is selected.
                if (checkBoxTrading != null && checkBoxTrading.OptionSelected &&
                    this.checkBoxTrading.SelectedValues.Contains("CheckPoliticalAffiliation"))
                {
                    if (AppContainer.EnrollmentState.AdditionalPersonalInformation != null)
                    {
                        if (AppContainer.EnrollmentState.AdditionalPersonalInformation.PoliticalAffiliation is null == false)
                        {
                            AppContainer.EnrollmentState.AdditionalPersonalInformation.PoliticalAffiliation.AffiliateFirm = this.NameOfEntity;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// When the entity text box is focused, it resets the validation
        /// </summary>
        /// <param name="obj"></param>
        private async Task OnNameOfEntityfocusCommand(object obj)
        {
            try
            {
                if (!this.ValidNameOfEntity)
                {
                    this.ValidNameOfEntity = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// When CompanyEntityTextBox finish to enter information
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnNameOfEntityCompletedCommand(object obj)
        {
            try
            {
                // Completion marks a non-blank name valid and leaves a blank name's flag as it
                // was.
                if (!string.IsNullOrWhiteSpace(this.NameOfEntity))
                {
                    this.ValidNameOfEntity = true;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// When the entity text box loses focus, it validates the text
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnNameOfEntityUnfocusCommand(object obj)
        {
            try
            {
                // Unfocus sets the flag both ways: non-blank text is valid, blank or whitespace
                // text is not.
                if (!string.IsNullOrWhiteSpace(this.NameOfEntity))
                {
                    this.ValidNameOfEntity = true;
                }
                else
                {
                    this.ValidNameOfEntity = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// Completion marks the company name valid when it has non-blank text; a blank entry leaves
        /// the flag unchanged.
        /// </summary>
        private async Task OnNameOfCompanyAndSymbolCompletedCommand(object obj)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this.NameOfCompanyAndSymbol))
                {
                    this.ValidNameOfCompanyAndSymbol = true;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnNameOfCompanyAndSymbolfocusCommand(object obj)
        {
            try
            {
                if (!ValidNameOfCompanyAndSymbol)
                {
                    this.ValidNameOfCompanyAndSymbol = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// Unfocus sets the company flag from the text both ways; e.g. "   " counts as blank and
        /// clears it.
        /// </summary>
        private async Task OnNameOfCompanyAndSymbolUnfocusCommand(object obj)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this.NameOfCompanyAndSymbol))
                {
                    ValidNameOfCompanyAndSymbol = true;
                }
                else
                {
                    ValidNameOfCompanyAndSymbol = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// Same completion rule as the other text fields: only non-blank text changes the flag.
        /// </summary>
        private async Task OnEmployerCompletedCommand(object obj)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this.Employer))
                    this.ValidEmployer = true;
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// On focusing the Textbox of the Employer, it updates the model
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnEmployerFocusCommand(object obj)
        {
            try
            {
                if (!this.ValidEmployer)
                {
                    this.ValidEmployer = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// It performs the validation of the Employer text box, in case of error it marks the red exclamation point next to the Employer text box
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnEmployerUnfocusCommand(object obj)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this.Employer))
                {
                    this.ValidEmployer = true;
                }
                else
                {
                    this.ValidEmployer = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// It performs the validation of the Employer text box, saves the Employer entered in the model
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnEmployerTextCommand(object obj)
        {
            try
            {
                // Only the Employed status writes the name into the personal information's
                // employer record; Self-Employed does not.
                if (this.IsEmployed)
                {
                    if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.PersonalInformation is null == false)
                    {
                        Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;

                        if (employment is null == false)
                        {
                            employment.EmployerName = this.Employer;
                        }
                    }
                }

                // While the previous occupation is visible, Employer text is stored as the
                // previous occupation's free text, creating the object if needed.
                if (this.PreviousOccupationVisible && this.AppContainer.EnrollmentState != null && this.AppContainer.EnrollmentState.AdditionalPersonalInformation != null)
                {
                    if (this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation is not null)
                    {
                        // Blank text is not written, so clearing the field leaves the last saved
                        // free text in place.
                        if (!string.IsNullOrWhiteSpace(this.Employer))
                        {
                            if (this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation is null == false)
                            {
                                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation.OccupationOther = this.Employer;
                            }

                            else
                            {
                                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation = new EmploymentPrevOcc()
                                {
                                    OccupationOther = this.Employer
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// It marks no yellow error to capture years employed
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnYearsEmployedFocusCommand(object obj) => this.ValidYearsEmployed = false;

        private async Task OnYearsEmployedUnfocusCommand(object obj)
        {
            // Here ValidYearsEmployed is false when text is present and true when blank, the
            // opposite of the other fields' flags.
            try
            {
                if (!string.IsNullOrWhiteSpace(this.YearsEmployed))
                {
                    this.ValidYearsEmployed = false;
                }
                else
                {
                    this.ValidYearsEmployed = true;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }


        /// <summary>
        /// Completion sets the flag false whatever the text holds.
        /// </summary>
        private async Task OnYearsEmployedCompletedCommand(object obj)
        {
            try
            {
                this.ValidYearsEmployed = false;
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// When Working years had changes in Entry Years, it updates the model
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task OnYearsEmployedTextCommand(object obj)
        {
            try
            {
                if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.PersonalInformation is null == false)
                {
                    Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;

                    if (employment is null == false)
                    {
                        // Non-numeric or blank years are saved as 0, since TryParse leaves 0 on
                        // failure.
                        int yearsEmployedInt = 0;

                        // Examples: "7" saves 7, "7a" saves 0, and an empty entry saves 0 without
                        // parsing.
                        if (!string.IsNullOrWhiteSpace(this.YearsEmployed))
                            int.TryParse(this.YearsEmployed, out yearsEmployedInt);

                        employment.YearsEmployed = yearsEmployedInt;
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }

        }

        private async Task OnEmployerAdress1TextCommand(object obj)
        {
            // The address rule runs before the save and outside the try, so its exceptions are not
            // caught by this handler.
            await this.OnSpecialCharAddress1Validation();
            try
            {
                if (!string.IsNullOrWhiteSpace(this.EmployerAdress1))
                {
                    if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.PersonalInformation is null == false)
                    {
                        // Address line 1 goes to the Employer address when employed, and to the
                        // previous occupation's employer address when self-employed; it is created
                        // on demand from the current city, state and zip.
                        if (this.SelectedItemEmploymentStatus is null == false)
                        {
                            if (this.SelectedItemEmploymentStatus.Value.ToString() ==
                                EnvironmentConstants.EmploymentStatuses.Employed)
                            {
                                Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;

                                if (employment is null == false)
                                {
                                    Address address = employment.EmployerAddress;

                                    if (address is null == false)
                                    {
                                        address.AddressLine1 = this.EmployerAdress1;
                                    }
                                }
                            }

                            if (this.SelectedItemEmploymentStatus.Value.ToString() ==
                                EnvironmentConstants.EmploymentStatuses.Self_EmployedLower)
                            {
                                if (this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false)
                                {
                                    OccupationalInformation occInformation =
                                        this.AppContainer.EnrollmentState.AdditionalPersonalInformation
                                            .OccupationalInformation;

                                    if (occInformation is null == false)
                                    {
                                        if (occInformation.PreviousOccupation is null == false)
                                        {
                                            if (occInformation.PreviousOccupation.EmployerAddress is null == false)
                                            {
                                                occInformation.PreviousOccupation.EmployerAddress.AddressLine1 =
                                                    this.EmployerAdress1;
                                            }
                                            else
                                            {
                                                // The address object is built from the other current
                                                // fields; with no employer state selected the Value
                                                // read throws and the catch shows the error dialog.
                                                occInformation.PreviousOccupation.EmployerAddress =
                                                    new EmployerAddress()
                                                    {
                                                        AddressLine1 = this.EmployerAdress1,
                                                        City = this.CityEmployer,
                                                        State = this.SelectedItemEmployerState.Value.ToString(),
                                                        PostalCode = this.EmployerZipCode
                                                    };
                                            }
                                        }
                                        else
                                        {
                                            // With no previous occupation yet, one is created that
                                            // holds only the employer address.
                                            occInformation.PreviousOccupation = new EmploymentPrevOcc()
                                            {
                                                EmployerAddress = new EmployerAddress()
                                                {
                                                    AddressLine1 = this.EmployerAdress1,
                                                    City = this.CityEmployer,
                                                    State = this.SelectedItemEmployerState.Value.ToString(),
                                                    PostalCode = this.EmployerZipCode
                                                }
                                            };
                                        }
                                    }
                                }
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnSpecialCharAddress1Validation()
        {
            // The address rule applies only once both city and zip are valid; otherwise all three
            // flags are reset to true so that no error shows.
            if (!string.IsNullOrWhiteSpace(this.EmployerAdress1) && this.ValidCityEmployer && this.ValidEmployerZipCode)
            {
                // Only ValidAddress1 is recomputed in this branch; ValidCity and ValidZip keep
                // their values.
                this.ValidAddress1 = this.IsRuleAddressCity(this.EmployerAdress1);
            }
            else
            {
                this.ValidAddress1 = true;
                this.ValidCity = true;
                this.ValidZip = true;
            }

        }

        private async Task OnEmployerAdress2TextCommand(object obj)
        {
            await this.OnSpecialCharAddress2Validation();
            try
            {
                if (!string.IsNullOrWhiteSpace(this.EmployerAdress2))
                {
                    if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.PersonalInformation is null == false)
                    {
                        if (this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Employed)
                        {
                            Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;

                            if (employment is null == false)
                            {
                                Address address = employment.EmployerAddress;

                                if (address is null == false)
                                {
                                    address.AddressLine2 = this.EmployerAdress2;
                                }
                            }
                        }

                        if (this.SelectedItemEmploymentStatus.Value.ToString() == EnvironmentConstants.EmploymentStatuses.Self_EmployedLower)
                        {
                            if (this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false)
                            {
                                OccupationalInformation occInformation = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation;

                                if (occInformation is null == false)
                                {
                                    if (occInformation.PreviousOccupation is null == false)
                                    {
                                        if (occInformation.PreviousOccupation.EmployerAddress is null == false)
                                        {
                                            occInformation.PreviousOccupation.EmployerAddress.AddressLine2 = this.EmployerAdress2;
                                        }
                                        else
                                        {
                                            occInformation.PreviousOccupation.EmployerAddress = new EmployerAddress()
                                            {
                                                AddressLine1 = this.EmployerAdress1,
                                                City = this.CityEmployer,
                                                State = this.SelectedItemEmployerState.Value.ToString(),
                                                PostalCode = this.EmployerZipCode
                                            };
                                        }
                                    }
                                    else
                                    {
                                        occInformation.PreviousOccupation = new EmploymentPrevOcc()
                                        {
                                            EmployerAddress = new EmployerAddress()
                                            {
                                                AddressLine1 = this.EmployerAdress1,
                                                City = this.CityEmployer,
                                                State = this.SelectedItemEmployerState.Value.ToString(),
                                                PostalCode = this.EmployerZipCode
                                            }
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnSpecialCharAddress2Validation()
        {
            if (!string.IsNullOrWhiteSpace(this.EmployerAdress2) && this.ValidCityEmployer && this.ValidEmployerZipCode)
            {
                this.ValidAddress1 = this.IsRuleAddressCity(this.EmployerAdress2);
            }
            else
            {
                this.ValidAddress1 = true;
                this.ValidCity = true;
                this.ValidZip = true;
            }

        }

        private async Task OnEmployerAdress1FocusCommand(object obj)
        {
            this._isEmployerAddrs1Focus = true;
            this.ValidEmployerAdress1 = false;
        }

        /// <summary>
        /// Sets the address, city and zip flags to valid only when every address field, line 2
        /// included, is filled, and resets the error method to Initialize.
        /// </summary>
        private void USPSOnFocusCheckMethod()
        {
            if (!string.IsNullOrWhiteSpace(this.EmployerAdress1) && !string.IsNullOrWhiteSpace(this.EmployerAdress2) &&
                  this.SelectedItemEmployerState is null == false && !string.IsNullOrWhiteSpace(this.CityEmployer)
                  && !string.IsNullOrWhiteSpace(this.EmployerZipCode))
            {
                this.ValidEmployerAdress1 = true;
                this.ValidCityEmployer = true;
                this.ValidEmployerZipCode = true;
                _errorMethod = ErrorMethod.Initialize;
            }
        }

        private async Task OnEmployerAdress1UnfocusCommand(object obj)
        {
            await this.OnSpecialCharAddress1Validation();
            try
            {
                if (!string.IsNullOrWhiteSpace(this.EmployerAdress1))
                {
                    this.ValidEmployerAdress1 = true;
                }
                else
                {
                    // An empty line 1 is marked invalid only when the city and zip are already
                    // valid.
                    if (!string.IsNullOrWhiteSpace(this.CityEmployer) && this.ValidCityEmployer && this.ValidEmployerZipCode)
                    {
                        this.ValidEmployerAdress1 = false;
                    }
                }
                // The focus mark is dropped before the all-fields check runs.
                this._isEmployerAddrs1Focus = false;
                this.USPSOnFocusCheckMethod();
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnNumberofDependentsCommand(object obj)
        {
            try
            {
                // Dependents parsing: non-numeric input resets the count to 0 and shows "0";
                // values under 20 are stored; 20 or more are stored only when the private flag was
                // set. The backing field is written directly, so no change notice is raised.
                if (!string.IsNullOrWhiteSpace(this.NumberOfDependents))
                {
                    if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.PersonalInformation is null == false)
                    {
                        Applicant applicant = this.AppContainer.EnrollmentState.PersonalInformation.Applicant;

                        if (applicant is null == false)
                        {
                            // Examples with the flag false: "5" stores 5; "25" stores nothing; "x"
                            // sets the flag, stores 0 and shows "0". With the flag true, "25" is
                            // stored and the flag is cleared.
                            int parsedValue = 0;
                            if (!int.TryParse(this.NumberOfDependents, out parsedValue))
                            {
                                if (!this._isValidNumberOfDependents)
                                {
                                    this._isValidNumberOfDependents = true;
                                    applicant.NumberofDependents = 0;
                                    // Written through the property so the entry shows the "0" that
                                    // was stored.
                                    this.NumberOfDependents = applicant.NumberofDependents.ToString();
                                }
                            }
                            else
                                if (parsedValue < 20)
                            {
                                this._isValidNumberOfDependents = false;
                                applicant.NumberofDependents = parsedValue;
                            }
                            else
                                if (this._isValidNumberOfDependents)
                            {
                                this._isValidNumberOfDependents = false;
                                applicant.NumberofDependents = parsedValue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }

        }

        private async Task OnNumberofDependentsFocusedCommand(object obj)
        {
            try
            {
                if (!this.IsValidNumberOfDependents)
                {
                    this.IsValidNumberOfDependents = false;
                }
                // An empty dependents field is shown as "0" on focus and again on unfocus.
                if (string.IsNullOrEmpty(this.NumberOfDependents))
                {
                    this.NumberOfDependents = "0";
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }

        }

        private async Task OnNumberofDependentsUnFocusedCommand(object obj)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.NumberOfDependents) && !this.IsValidNumberOfDependents)
                {
                    // Unfocusing a filled field sets the flag through the property, which lets the
                    // next count of 20 or more be stored by OnNumberofDependentsCommand.
                    this.IsValidNumberOfDependents = true;
                }
                if (string.IsNullOrEmpty(this.NumberOfDependents))
                {
                    this.NumberOfDependents = "0";
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }

        }

        private async Task OnEmployerAdress2FocusCommand(object obj)
        {
            this._isEmployerAddrs2Focus = true;
            this.ValidEmployerAdress2 = false;
        }

        private async Task OnEmployerAdress2UnfocusCommand(object obj)
        {
            await this.OnSpecialCharAddress2Validation();
            try
            {
                if (!string.IsNullOrWhiteSpace(this.EmployerAdress2))
                {
                    this.ValidEmployerAdress2 = true;
                }
                else
                {
                    this.ValidEmployerAdress2 = false;
                }

                this._isEmployerAddrs2Focus = false;
                // The all-fields check runs after each unfocus of either address line.
                this.USPSOnFocusCheckMethod();
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnEmployerAdress1CompletedCommand(object obj)
        {
            if (!string.IsNullOrWhiteSpace(this.EmployerAdress1))
            {
                this.ValidEmployerAdress1 = false;
            }
        }

        private async Task OnEmployerAdress2CompletedCommand(object obj)
        {
            if (!string.IsNullOrWhiteSpace(this.EmployerAdress2))
            {
                this.ValidEmployerAdress2 = false;
            }
        }

        private async Task OnEmployerZipCodeFocusCommand(object obj)
        {
            // Focus clears the zip flag, which also disables the city and address rules until a
            // lookup or the all-fields check sets it again.
            this._isEmployeZipFocus = true;
            this.ValidEmployerZipCode = false;
        }

        private async void OnEmployerZipCodeUnfocusCommand(object obj)
        {
            try
            {
                // The zip is looked up only at the final postal length; any other length shows the
                // empty icons and the state message.
                if (obj != null)
                {
                    // The flag is cleared first, so it stays false unless the lookup sets it.
                    this.ValidEmployerZipCode = false;

                    if (!string.IsNullOrWhiteSpace(this.EmployerZipCode))
                    {
                        if (this.EmployerZipCode.Length == EnvironmentConstants.Numbers.PostalCodeLengthFinal)
                        {
                            this.ValidEmployerZipCode = false;
                            // The lookup is async void and not awaited, so anything after its
                            // first await may finish after this handler has returned.
                            this.ZipAddressResponseMethod();
                        }
                        else
                        {
                            // A zip that is not the final length resets the error mark and shows
                            // the empty zip and city icons with the state message.
                            this._isZipCodeErorr = false;
                            // The backing field is set directly here, so HasLeftIcon raises no
                            // change notice.
                            this._hasLeftIcon = true;
                            this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                            this.StateErrorMessage = EnrollmentResources.EmptyTextFieldState_Message;
                            this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);

                            this.ValidEmployerZipCode = false;
                        }
                    }
                    else
                    {
                        // An empty zip gets the same reset as one of the wrong length.
                        this._isZipCodeErorr = false;
                        this._hasLeftIcon = true;
                        this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                        this.StateErrorMessage = EnrollmentResources.EmptyTextFieldState_Message;
                        this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);

                        this.ValidEmployerZipCode = false;
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// Async void: exceptions are caught inside, since the callers cannot await this method.
        /// </summary>
        private async void ZipAddressResponseMethod()
        {
            // The citizenship code is mapped to the abbreviation the zip service expects.
            string countryCode = this.SelectedItemCitizenship?.Value.ToString();
            // Example: a citizenship value equal to UsaCitizenshipCode is sent as
            // UsaAbbrevationCode; any other value, or null when nothing is picked, is sent as it
            // is.
            if (countryCode == EnvironmentConstants.UsaCitizenshipCode)
                countryCode = EnvironmentConstants.UsaAbbrevationCode;

            State findState;

            try
            {
                GetAddressZipModel uniqAddressGetAPIZip = new GetAddressZipModel(this.EmployerZipCode, countryCode);

                // A null response leaves every field and icon unchanged.
                ZipAddress data = await this.USPSDataService.Instance.GetCityState(uniqAddressGetAPIZip);

                if (data != null)
                {
                    // An Error of 0 means success: the state picker is rebuilt with the matched
                    // state flagged and the city is filled from the response.
                    if (data.Error == default(int))
                    {
                        // The old selection is cleared before its items are removed.
                        if (this.SelectedItemEmployerState != null)
                            this.SelectedItemEmployerState = null;

                        this.ItemsEmployerState.Clear();

                        if (data.ZipAddresState is null == false)
                        {
                            // The state name is compared by upper-casing both sides, so e.g.
                            // "TEXAS" matches "Texas".
                            findState = this.AppContainer.CatalogState.States.FirstOrDefault(x => x.Description.ToUpper() == data.ZipAddresState.ToUpper());

                            if (findState is null == false)
                            {
                                this.SelectedItemEmployerState = new ItemPicker<Object>()
                                {
                                    DisplayMember = $"{findState.Abbreviation} - {findState.Description}",
                                    Value = findState.Abbreviation
                                };

                                List<State> employeStates = this.AppContainer.CatalogState.States;

                                employeStates = employeStates.Where(item => item.CountryCode == "US").ToList();
                                foreach (State filteredState in employeStates)
                                {
                                    // IsSelected marks the item whose abbreviation equals the new
                                    // selection's value.
                                    this.ItemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{filteredState.Abbreviation} - {filteredState.Description}", Value = filteredState.Abbreviation, IsSelected = (filteredState.Abbreviation == this.SelectedItemEmployerState.Value.ToString()) });
                                }
                            }
                        }


                        // The city comes from the response even when its state was missing or not
                        // found in the catalog.
                        this.CityEmployer = data.ZipAddresCity;
                        this.ValidCityEmployer = true;

                        this.ValidEmployerZipCode = true;
                        this.HasLeftIcon = false;
                        this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.FillZipIcon);
                        this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);

                        this.USPSOnFocusCheckMethod();
                    }
                    else
                    {
                        // On a lookup error the service's default state and city are applied and
                        // both are marked valid.
                        if (this.AppContainer.CatalogState is not null && this.AppContainer.CatalogState.States.Any())
                        {
                            // The fallback state is found by exact description against
                            // USPDataService.DefaultState.
                            State catalogDefaultState = this.AppContainer.CatalogState.States.FirstOrDefault(x => x.Description == USPDataService.DefaultState);

                            if (catalogDefaultState is null == false)
                            {
                                this.SelectedItemEmployerState = new ItemPicker<Object>()
                                {
                                    DisplayMember = $"{catalogDefaultState.Abbreviation} - {catalogDefaultState.Description}",
                                    Value = catalogDefaultState.Abbreviation
                                };

                                List<State> employeStates = this.AppContainer.CatalogState.States;

                                employeStates = employeStates.Where(item => item.CountryCode == "US").ToList();
                                foreach (State filteredState in employeStates)
                                {
                                    this.ItemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{filteredState.Abbreviation} - {filteredState.Description}", Value = filteredState.Abbreviation, IsSelected = (filteredState.Abbreviation == this.SelectedItemEmployerState.Value.ToString()) });
                                }
                            }
                        }

                        // The default city is applied even when no default state was found in the
                        // catalog.
                        this.CityEmployer = USPDataService.DefaultCity;
                        this.ValidCityEmployer = true;

                        this.ValidEmployerZipCode = true;
                        this.HasLeftIcon = false;
                        this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.FillZipIcon);
                        this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);

                        this.USPSOnFocusCheckMethod();
                    }
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();

                // The message is written to the console after the error dialog call completes.
                Console.WriteLine(ex.Message);
            }
        }

        private async Task OnEmployerZipCodeCompletedCommand(object obj)
        {
            // Same country-code mapping as ZipAddressResponseMethod.
            string countryCode = this.SelectedItemCitizenship?.Value.ToString();
            if (countryCode == EnvironmentConstants.UsaCitizenshipCode)
                countryCode = EnvironmentConstants.UsaAbbrevationCode;

            ObservableCollection<ItemPicker<Object>> itemsEmployerState;
            try
            {


                State findState;

                // The zip is looked up whether or not a city is present; the two branches differ
                // only in that precondition.
                if (!string.IsNullOrEmpty(this.EmployerZipCode) && string.IsNullOrWhiteSpace(this.CityEmployer))
                {
                    GetAddressZipModel uniqAddressGetAPIZip = new GetAddressZipModel(this.EmployerZipCode, countryCode);

                    ZipAddress data = await this.USPSDataService.Instance.GetCityState(uniqAddressGetAPIZip);

                    if (data != null)
                    {
                        if (data.Error == default(int))
                        {
                            // A new collection is built and assigned, instead of clearing the
                            // existing items as the unfocus path does.
                            itemsEmployerState = new ObservableCollection<ItemPicker<Object>>();

                            this.ValidEmployerZipCode = true;

                            if (data.ZipAddresState != null)
                            {
                                findState = this.AppContainer.CatalogState.States.FirstOrDefault(x => x.Description.ToUpper() == data.ZipAddresState.ToUpper());

                                if (findState != null)
                                {
                                    this.SelectedItemEmployerState = new ItemPicker<Object>()
                                    {
                                        DisplayMember = $"{findState.Abbreviation} - {findState.Description}",
                                        Value = findState.Abbreviation
                                    };

                                    List<State> employeStates = this.AppContainer.CatalogState.States;

                                    employeStates = employeStates.Where(item => item.CountryCode == "US").ToList();

                                    foreach (State filteredState in employeStates)
                                    {
                                        itemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{filteredState.Abbreviation} - {filteredState.Description}", Value = filteredState.Abbreviation, IsSelected = (filteredState.Abbreviation == this.SelectedItemEmployerState.Value.ToString()) });
                                    }
                                }
                            }

                            // If the state is missing or unknown, an empty collection still
                            // replaces the picker items while the city is filled.
                            this.ItemsEmployerState = itemsEmployerState;
                            this.CityEmployer = data.ZipAddresCity;

                            this.ValidCityEmployer = true;
                            this.HasLeftIcon = false;
                            this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                            this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);

                            this.USPSOnFocusCheckMethod();
                        }
                        else
                        {
                            // Without a default state in the catalog this error branch changes
                            // nothing.
                            if (this.AppContainer.CatalogState is not null && this.AppContainer.CatalogState.States.Any())
                            {
                                State catalogDefaultState = this.AppContainer.CatalogState.States.FirstOrDefault(x => x.Description == USPDataService.DefaultState);

                                if (catalogDefaultState is null == false)
                                {
                                    itemsEmployerState = new ObservableCollection<ItemPicker<Object>>();

                                    this.ValidEmployerZipCode = true;

                                    this.SelectedItemEmployerState = new ItemPicker<Object>()
                                    {
                                        DisplayMember = $"{catalogDefaultState.Abbreviation} - {catalogDefaultState.Description}",
                                        Value = catalogDefaultState.Abbreviation
                                    };

                                    List<State> employeStates = this.AppContainer.CatalogState.States;

                                    employeStates = employeStates.Where(item => item.CountryCode == "US").ToList();

                                    foreach (State filteredState in employeStates)
                                    {
                                        itemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{filteredState.Abbreviation} - {filteredState.Description}", Value = filteredState.Abbreviation, IsSelected = (filteredState.Abbreviation == this.SelectedItemEmployerState.Value.ToString()) });
                                    }

                                    this.ItemsEmployerState = itemsEmployerState;
                                    CityEmployer = USPDataService.DefaultCity;
                                    this.ValidCityEmployer = true;
                                    this.HasLeftIcon = false;
                                    this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                                    // The fallback shows the checked zip icon with the empty city
                                    // icon, and unlike the success path it does not run
                                    // USPSOnFocusCheckMethod.
                                    this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);

                                }
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(this.EmployerZipCode) && !string.IsNullOrEmpty(this.CityEmployer))
                {
                    // Same steps as the branch above, reached when a city is already present.
                    GetAddressZipModel uniqAddressGetAPIZip = new GetAddressZipModel(this.EmployerZipCode, countryCode);

                    ZipAddress data = await this.USPSDataService.Instance.GetCityState(uniqAddressGetAPIZip);

                    if (data != null)
                    {
                        if (data.Error == default(int))
                        {
                            itemsEmployerState = new ObservableCollection<ItemPicker<Object>>();

                            this.ValidEmployerZipCode = true;

                            if (data.ZipAddresState != null)
                            {
                                findState = this.AppContainer.CatalogState.States.FirstOrDefault(x => x.Description.ToUpper() == data.ZipAddresState.ToUpper());

                                if (findState != null)
                                {
                                    this.SelectedItemEmployerState = new ItemPicker<Object>()
                                    {
                                        DisplayMember = $"{findState.Abbreviation} - {findState.Description}",
                                        Value = findState.Abbreviation
                                    };

                                    List<State> employeStates = this.AppContainer.CatalogState.States;

                                    employeStates = employeStates.Where(item => item.CountryCode == "US").ToList();

                                    foreach (State filteredState in employeStates)
                                    {
                                        itemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{filteredState.Abbreviation} - {filteredState.Description}", Value = filteredState.Abbreviation, IsSelected = (filteredState.Abbreviation == this.SelectedItemEmployerState.Value.ToString()) });
                                    }
                                }
                            }

                            this.ItemsEmployerState = itemsEmployerState;
                            this.CityEmployer = data.ZipAddresCity;

                            this.ValidCityEmployer = true;
                            this.HasLeftIcon = false;
                            this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                            this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);

                            this.USPSOnFocusCheckMethod();
                        }
                        else
                        {
                            if (this.AppContainer.CatalogState is not null && this.AppContainer.CatalogState.States.Any())
                            {
                                State catalogDefaultState = this.AppContainer.CatalogState.States.FirstOrDefault(x => x.Description == USPDataService.DefaultState);

                                if (catalogDefaultState is null == false)
                                {
                                    itemsEmployerState = new ObservableCollection<ItemPicker<Object>>();

                                    this.ValidEmployerZipCode = true;

                                    this.SelectedItemEmployerState = new ItemPicker<Object>()
                                    {
                                        DisplayMember = $"{catalogDefaultState.Abbreviation} - {catalogDefaultState.Description}",
                                        Value = catalogDefaultState.Abbreviation
                                    };

                                    List<State> employeStates = this.AppContainer.CatalogState.States;

                                    employeStates = employeStates.Where(item => item.CountryCode == "US").ToList();

                                    foreach (State filteredState in employeStates)
                                    {
                                        itemsEmployerState.Add(new ItemPicker<Object>() { DisplayMember = $"{filteredState.Abbreviation} - {filteredState.Description}", Value = filteredState.Abbreviation, IsSelected = (filteredState.Abbreviation == this.SelectedItemEmployerState.Value.ToString()) });
                                    }

                                    this.ItemsEmployerState = itemsEmployerState;
                                    CityEmployer = USPDataService.DefaultCity;
                                    this.ValidCityEmployer = true;
                                    this.HasLeftIcon = false;
                                    this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                                    this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);

                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no zip the field is marked invalid and shows the empty zip icon and the
                    // state message.
                    this.ValidEmployerZipCode = false;
                    this.HasLeftIcon = true;
                    this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                    this.StateErrorMessage = EnrollmentResources.EmptyTextFieldState_Message;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();

                Console.WriteLine(ex.Message);
            }


        }

        private async Task OnEmployerZipCodeTextCommand(object obj)
        {
            try
            {
                // The zip is saved only while it is shorter than MaxLengthFourtyCharAddress;
                // longer or blank text is not written.
                if (!string.IsNullOrWhiteSpace(this.EmployerZipCode) &&
                    this.EmployerZipCode.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress)
                {
                    // Assumes the personal information, its employer and the employer address all
                    // exist; a null in that chain goes to the catch and shows the error dialog.
                    Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;

                    employment.EmployerAddress.PostalCode = this.EmployerZipCode;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnEmployerCityTextCommand(object obj)
        {
            // The city rule runs first, outside the try.
            await this.OnSpecialCharCityValidation();
            try
            {
                // The city is saved only while it is shorter than MaxLengthThirthyCharAddress.
                if (!string.IsNullOrWhiteSpace(this.CityEmployer) &&
                    this.CityEmployer.Length < EnvironmentConstants.Numbers.MaxLengthThirthyCharAddress)
                {
                    Employment employment = this.AppContainer.EnrollmentState.PersonalInformation.Employer;

                    employment.EmployerAddress.City = this.CityEmployer;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        /// <summary>
        /// Focus only records the city focus; no validity flag changes.
        /// </summary>
        private async Task OnEmployerCityFocusCommand(object obj) => this._isEmployeCityFocus = true;

        private async Task OnSpecialCharCityValidation()
        {
            if (!string.IsNullOrWhiteSpace(this.CityEmployer) && !string.IsNullOrWhiteSpace(this.EmployerAdress1) && this.ValidEmployerZipCode)
            {
                // The city flag is computed from address line 1, not from the city text.
                this.ValidCity = this.IsRuleAddressCity(this.EmployerAdress1);
            }
            else
            {
                this.ValidAddress1 = true;
                this.ValidCity = true;
                this.ValidZip = true;
            }
        }

        private async Task OnEmployerCityUnfocusCommand(object obj)
        {
            await this.OnSpecialCharCityValidation();
            try
            {
                // Unfocus marks a non-blank city valid; a blank one keeps its flag.
                if (!string.IsNullOrWhiteSpace(this.CityEmployer))
                {
                    this.ValidCityEmployer = true;
                }

                this._isEmployeCityFocus = false;
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnEmployerCityCompletedCommand(object obj)
        {
            try
            {
                // Completion sets the city flag both ways from the text.
                if (!string.IsNullOrWhiteSpace(this.CityEmployer))
                {
                    this.ValidCityEmployer = true;
                }

                else
                {
                    this.ValidCityEmployer = false;
                }
            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        private async Task OnCheckboxLabelTapCommand(object obj)
        {
            try
            {
                if (this.checkBoxTrading?.Checks != null)
                {
                    // The parameter must be the check's id string; any other object type makes the
                    // cast throw and the error dialog show.
                    var checkboxId = (string)obj;
                    // Tapping the "None" label hides the checkbox panel and all individual checks.
                    this.checkBoxTrading.Visible = checkboxId != "None";

                    if (this.checkBoxTrading.Visible)
                    {
                        // A label whose value is already selected shows its check and removes the
                        // element; otherwise the check is hidden.
                        if (this.checkBoxTrading.SelectedValues.Contains(checkboxId))
                        {
                            // FirstOrDefault yields null when no check has that id, and setting
                            // Visible on null throws into the catch.
                            this.checkBoxTrading.Checks.FirstOrDefault(check => check.ElementId == checkboxId).Visible = true;
                            this.RemoveElementCheckboxes(checkboxId);
                        }
                        else
                            this.checkBoxTrading.Checks.FirstOrDefault(check => check.ElementId == checkboxId).Visible = false;
                    }
                    else
                    {
                        // Both branches hide the check, so every check ends hidden when the panel
                        // is hidden.
                        foreach (var item in this.checkBoxTrading.Checks)
                        {
                            if (item.ElementId == checkboxId)
                            {
                                item.Visible = false;
                            }
                            else
                                item.Visible = false;
                        }
                    }

                    // The title and FINRA catalogs are loaded only on the first tap, while the
                    // collections are still empty.
                    if (checkboxId == "CheckShareholder" && !this.ItemsTitle.Any())
                    {
                        List<CompanyTitle> companyTitle = await ServiceManager.Instance.CatalogService.GetCompanyTitlesAsync();

                        foreach (CompanyTitle item in companyTitle)
                        {
                            this.ItemsTitle.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.Code });
                        }
                    }

                    if (checkboxId == "AffiliatedFINRAExchangeMember" && !this.ItemsCompanyCountryName.Any())
                    {
                        List<TradingSecuritiesPersonalAffiliation> tradingSecuritiesPersonalAffiliation = await ServiceManager.Instance.
                            CatalogService.GetTradingSecuritiesPersonalAffiliationAsync();

                        foreach (TradingSecuritiesPersonalAffiliation item in tradingSecuritiesPersonalAffiliation)
                        {
                            this.ItemsCompanyCountryName.Add(new ItemPicker<Object>() { DisplayMember = item.Description, Value = item.Code });
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }

        #region PRIVATE METHODS

        #region ZipCode

        /// <summary>
        /// Change the configuration of the zip fields and the City/State depending on whether the first field is the correct length.
        /// </summary>
        /// <returns>Task</returns>
        private async Task ChangeImageCitystate()
        {
            // Icon choice: an empty zip shows empty icons, a flagged zip error at the base postal
            // length also does, and otherwise the zip shows a check, with the city checked only
            // when its length reaches the thirty-character limit.
            if (string.IsNullOrEmpty(this.EmployerZipCode))
            {
                this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);
            }
            else if (this._isZipCodeErorr && this.EmployerZipCode.Length == EnvironmentConstants.Numbers.PostalCodeLength)
            {
                this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);
            }
            else if (string.IsNullOrWhiteSpace(this.CityEmployer) || this.CityEmployer.Length < EnvironmentConstants.Numbers.MaxLengthThirthyCharAddress)
            {
                // Example: a non-empty zip without the error mark and a blank city show a zip
                // check and an empty city icon.
                this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);                
            }
            else
            {
                // Reached for a city at least as long as MaxLengthThirthyCharAddress.
                this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
            }
        }
        #endregion ZipCode

        /// <summary>
        /// Clean other textboxes depending wheter user wrote it 
        /// </summary>
        /// <returns>Task</returns>
        private async Task CleanFieldsPrevOcc()
        {
            // Previous-occupation free text is cleared only when the whole chain exists and the
            // current occupation has free text of its own.
            if (this.AppContainer.EnrollmentState is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.Occupation is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation is null == false)
            {
                if (!string.IsNullOrEmpty(this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.Occupation.OccupationOther))
                {
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation.OccupationOther = null;
                }
                if (!string.IsNullOrEmpty((this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.Occupation.OccupationOther)))
                {
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.OccupationalInformation.PreviousOccupation.OccupationOther = null;
                }
            }

            // The previous-occupation input is hidden whatever the state holds.
            this.PreviousOccupationVisible = false;

            // The selection is cleared through the property so its setter runs again with null.
            if (this._selectedItemPreviousOccupation != null)
            {
                this.SelectedItemPreviousOccupation = null;
            }

            // Employer is blanked for both of its uses, the employment name and the FINRA
            // affiliate firm.
            this.Employer = string.Empty;
            this.ValidEmployer = false;

            if (this.checkBoxTrading != null)
            {
                this.checkBoxTrading.Visible = false;
                // Setting ResetChecks to true and then false triggers the reset through change
                // notifications.
                this.checkBoxTrading.ResetChecks = true;
                this.checkBoxTrading.ResetChecks = false;
            }

            // The monitoring timer restarts after the reset.
            this.ResetMonitoringTimer();
        }

        /// <summary>
        /// Clean Joint memebers Fields if user has disabled the option.
        /// </summary>
        /// <returns></returns>
        private async Task CleanValuesJointSection()
        {
            // The joint fields and groups are blanked first; the pickers are cleared through their
            // setters.
            this.ValidNameOfCompanyAndSymbol = false;
            this.ValidNameOfEntity = false;
            this.NameOfCompanyAndSymbol = string.Empty;
            this.NameOfEntity = string.Empty;
            this.AffiliatedInputsVisible = false;
            this.ShareholderInputsVisible = false;
            this.PoliticalInputsVisible = false;
            this.Employer = string.Empty;
            this.SelectedItemCompanyName = null;
            this.SelectedItemCountryName = null;
            this.SelectedItemTitle = null;

            // State affiliations are touched only when the chain exists and holds at least one
            // entry.
            if (this.AppContainer.EnrollmentState is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation is null == false &&
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations.Any())
            {
                ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> affiliationEmployment = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations
                     .Where(affiliation => affiliation.Type == TradingAffiliationType.Employment)
                     .ToList();

                // The three affiliation types are each removed from the state in full; the ToList
                // copies are taken before removal.
                if (affiliationEmployment is null == false)
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations.RemoveAll(affiliation => affiliation.Type == TradingAffiliationType.Employment);

                ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> affiliationDirector = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations
                    .Where(affiliation => affiliation.Type == TradingAffiliationType.Director)
                    .ToList();

                // ToList does not return null, so each RemoveAll runs once this block is entered;
                // a list without that type is left as is.
                if (affiliationDirector is null == false)
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations.RemoveAll(affiliation => affiliation.Type == TradingAffiliationType.Director);

                ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> affiliationPolitical = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations
                    .Where(affiliation => affiliation.Type == TradingAffiliationType.Political)
                    .ToList();

                if (affiliationPolitical is null == false)
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations.RemoveAll(affiliation => affiliation.Type == TradingAffiliationType.Political);
            }

            // The monitoring timer restarts after the reset.
            this.ResetMonitoringTimer();
        }

        /// <summary>
        /// Function to identify if anyone membership has changed, to display number of dependents question
        /// </summary>
        /// <param name="memberShips"></param>
        /// <returns></returns>
        private bool AnyMemberShipChecked(IList<string> memberShips)
        {
            // True when at least one membership is selected and "None" is not among them; an empty
            // list gives false.
            bool anyMemberShipChecked = 
                (!memberShips.Contains(EnvironmentConstants.TradingMemberShip.None)
                && memberShips.Any());

            // Examples: ["CheckShareholder"] gives true, ["CheckShareholder", None] gives false,
            // and [] gives false.
            return anyMemberShipChecked;
        }

        #endregion

        /// <summary>
        /// OnNextCommand PERSONAL INFORMATION EMPLOYMENT, AdditionlPersonalInformation ,
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="extraValidations"></param>
        /// <param name="screen"></param>
        /// <returns>Task</returns>
        public override async Task<(bool Valid, string nextStep)> OnNextCommand(object obj, bool extraValidations = true, AppScreens screen = AppScreens.None)
        {
            // CasePersonId is refreshed before the applicant is fetched; the applicant's
            // IsJointApplicant is copied into the state later.
            base.CasePersonId = this.GetCasePersonIdMonitoringData();

            //Applicant is applicant information
            ApplicantPerson applicantInfo = await this._enrollmentInfoHelper.GetApplicantInformationAsync(this.AppContainer.EnrollmentState.ApplicationId, CasePersonId);

            //Employment...
            bool isValidAffiliationWhenEmployeed = false;
            // Per-type flags set when a Political, Director or Employment entry is queued.
            bool isValidEntity = false, isValidDirector = false, isValidEmployment = false;

            // Entries are queued here and added to the state only after every check below passes.
            List<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> affiliationTemporaly = new List<TradingAffiliation>();

            // An empty trading checkbox selection ends validation at once with (false, empty); no
            // occupation, employer or address check runs until at least one box, "None" included,
            // is selected.
            if (base.checkBoxTrading.SelectedValues.Any())
            {
                // With boxes selected but no employment status chosen, the command returns (false,
                // empty) before any occupation check.
                if (this.SelectedItemEmploymentStatus != null)
                {
                    //if user selected employed he needs to select the secondary questions
                    if ((IsEmployed || IsSelfEmployed) && !string.IsNullOrEmpty(Employer))
                    {
                        // Example: Employed with an employer name and FINRA selected gives true,
                        // and without FINRA gives false; the joint-section rules are skipped in
                        // both cases.
                        isValidAffiliationWhenEmployeed = base.checkBoxTrading.SelectedValues.Any(x => x == "AffiliatedFINRAExchangeMember");
                    }
                    else if (base.checkBoxTrading.SelectedValues.Contains("None"))
                    {
                        // Reached without an employer name or for other statuses; selecting the
                        // literal "None" makes the affiliations valid.
                        isValidAffiliationWhenEmployeed = true;
                    }
                    else if (IsUnemployed || IsRetired || IsEmployed || IsSelfEmployed)
                    {
                        // Insert into Political if other memberships are None
                        if (IsVisibleJointSection)
                        {
                            // Political
                            if (!AnyMemberShipChecked(base.checkBoxTrading.SelectedValues))
                            {
                                // A Political entry carries the entity name as its affiliate firm
                                // and marks neither employee nor owner.
                                affiliationTemporaly.Add(new TradingAffiliation()
                                {
                                    Type = TradingAffiliationType.Political,
                                    Location = TradingAffiliationLocation.None,
                                    AffiliateFirm = this.NameOfEntity,
                                    Employee = false,
                                    Owner = false
                                });

                                isValidEntity = true;
                            }

                            if ((IsUnemployed || IsRetired || IsEmployed || IsSelfEmployed) && base.checkBoxTrading.SelectedValues.Contains(EnvironmentConstants.TradingMemberShip.Director))
                            {
                                // Insert into Director...
                                if (this.SelectedItemTitle != null && this.SelectedItemCountryName != null)
                                {
                                    // Exactly one of Employee and Officer is true, chosen by
                                    // whether the title value equals CompanyTitleType.Employee;
                                    // AffiliateFirm is the text "None".
                                    affiliationTemporaly.Add(new TradingAffiliation()
                                    {
                                        Type = TradingAffiliationType.Director,
                                        Location = TradingAffiliationLocation.None,
                                        CompanyName = this.NameOfCompanyAndSymbol,
                                        Employee = this.SelectedItemTitle.Value.ToString() == CompanyTitleType.Employee,
                                        Officer = this.SelectedItemTitle.Value.ToString() != CompanyTitleType.Employee,
                                        IsHolding = false,
                                        AffiliateFirm = "None",
                                        Owner = false

                                    });
                                    isValidDirector = true;
                                }
                            }
                            if ((IsUnemployed || IsRetired || IsEmployed || IsSelfEmployed)
                                && base.checkBoxTrading.SelectedValues.Contains(EnvironmentConstants.TradingMemberShip.AttiliatedOfFINRA))
                            {
                                // isValidEmployment needs a chosen company and an employer that is
                                // not exactly the empty string.
                                isValidEmployment = SelectedItemCompanyName != null && Employer != string.Empty;

                                if (isValidEmployment)
                                {
                                    // The Employment entry uses Employer as its affiliate firm and
                                    // marks the person as employee.
                                    affiliationTemporaly.Add(new TradingAffiliation()
                                    {
                                        Type = TradingAffiliationType.Employment,
                                        Location = TradingAffiliationLocation.None,
                                        AffiliateFirm = this.Employer,
                                        Employee = true,
                                        Owner = false
                                    });
                                }
                            }
                            else
                            {
                                if (base.checkBoxTrading.SelectedValues.Any() && !base.checkBoxTrading.SelectedValues.Contains("None"))
                                {
                                    var affiliationId = base.checkBoxTrading.SelectedValues;
                                    if (affiliationId.Contains(EnvironmentConstants.TradingMemberShip.AttiliatedOfFINRA))
                                    {
                                        isValidEmployment = SelectedItemCompanyName != null && Employer != string.Empty;

                                        if (isValidEmployment)
                                        {
                                            affiliationTemporaly.Add(new TradingAffiliation()
                                            {
                                                Type = TradingAffiliationType.Employment,
                                                Location = TradingAffiliationLocation.None,
                                                AffiliateFirm = this.Employer,
                                                Employee = true,
                                                Owner = false
                                            });
                                        }
                                    }
                                }
                            }

                            // These two checks return early with an error message when only one of
                            // the company and the employer is filled in.
                            if (IsVisibleJointSection && AnyMemberShipChecked(base.checkBoxTrading.SelectedValues))
                            {
                                // SelectedItemCompanyName may be null here, which counts as no
                                // company chosen.
                                if (string.IsNullOrWhiteSpace(this.SelectedItemCompanyName?.Value?.ToString()) && !string.IsNullOrWhiteSpace(this.Employer))
                                {
                                    isValidAffiliationWhenEmployeed = false;
                                    this._errorMethod = ErrorMethod.NextCommand;
                                    // Company missing but employer given: the employer error
                                    // message is shown.
                                    this.EmployerErrorMessage = EnrollmentResources.EmptyTextFieldFS_Message;
                                    return (false, string.Empty);
                                }

                                if (!string.IsNullOrWhiteSpace(this.SelectedItemCompanyName?.Value?.ToString()) && string.IsNullOrWhiteSpace(this.Employer))
                                {
                                    isValidAffiliationWhenEmployeed = false;
                                    this._errorMethod = ErrorMethod.NextCommand;
                                    // Company given but employer missing: the employer-name
                                    // message goes into ErrorMessage1.
                                    this.ErrorMessage1 = EnrollmentResources.EmptyTextFieldEmpName_Message;
                                    return (false, string.Empty);
                                }
                            }

                            bool hasShareholderInformation = false;

                            if (IsEmployed || IsSelfEmployed)
                            {
                                if (base.checkBoxTrading.SelectedValues.Any() && AnyMemberShipChecked(base.checkBoxTrading.SelectedValues))
                                {
                                    if (this.SelectedItemTitle is null == false)
                                    {
                                        // Example: with CheckShareholder selected, a title other
                                        // than Employee counts; an Employee title counts only
                                        // while ItemsTitle is empty.
                                        hasShareholderInformation = base.checkBoxTrading.SelectedValues.Any(x => x == "CheckShareholder")
                                                                    && (this.SelectedItemTitle.Value.ToString() != CompanyTitleType.Employee || !this.ItemsTitle.Any());
                                    }
                                }
                                else
                                {
                                    if ((IsEmployed || IsSelfEmployed) && this.SelectedItemTitle is null == false)
                                    {
                                        // Without real memberships, any picked title other than
                                        // empty or EnrollmentPicker.PleaseSelect counts.
                                        hasShareholderInformation = !string.IsNullOrEmpty(this.SelectedItemTitle.Value.ToString())
                                                                    &&
                                                                    this.SelectedItemTitle.Value.ToString() !=
                                                                    EnrollmentPicker.PleaseSelect;
                                    }
                                }
                            }

                            // The result is true when there are no real memberships, when the
                            // joint section is hidden, or when every flag holds and at least one
                            // affiliation was queued.
                            if (!AnyMemberShipChecked(base.checkBoxTrading.SelectedValues) || hasShareholderInformation)
                            {
                                isValidAffiliationWhenEmployeed =
                                                                isValidEntity && isValidDirector && isValidDirector
                                                                && isValidEmployment && affiliationTemporaly.Any()
                                                                || !AnyMemberShipChecked(base.checkBoxTrading.SelectedValues)
                                                                || !IsVisibleJointSection;
                            }
                            else
                            {
                                // Real memberships without shareholder information fail the
                                // affiliation check.
                                isValidAffiliationWhenEmployeed = false;
                            }
                        }
                        else
                        {
                            // A hidden joint section needs no affiliations.
                            isValidAffiliationWhenEmployeed = true;
                        }
                    }
                }
                else
                {
                    // Checkboxes selected but no employment status: the command stops here.
                    return (false, string.Empty);
                }
            }
            else
            {
                isValidAffiliationWhenEmployeed = false;
                return (false, string.Empty);
            }

            // The occupation checks below run in a fixed order, and the first failure returns
            // (false, empty) with the error method set to NextCommand.
            if (this.SelectedItemOccupation == null)
            {
                // From here each check returns (false, empty) on its first failure.
                this._errorMethod = ErrorMethod.NextCommand;
                return (false, string.Empty);
            }

            // An "Other" occupation must come with free text in Occupation; the same rule applies
            // to the previous occupation when it is visible.
            if (this.SelectedItemOccupation.Value?.ToString() == EnvironmentConstants.Occupations.Other && string.IsNullOrWhiteSpace(this.Occupation))
            {
                this._errorMethod = ErrorMethod.NextCommand;
                return (false, string.Empty);
            }

            // A visible previous-occupation picker must have a selection.
            if (this.PreviousOccupationVisible && this.SelectedItemPreviousOccupation == null)
            {
                this._errorMethod = ErrorMethod.NextCommand;
                return (false, string.Empty);
            }

            if (this.PreviousOccupationVisible && this.SelectedItemPreviousOccupation.Value?.ToString() == EnvironmentConstants.Occupations.Other && string.IsNullOrWhiteSpace(this.PreviousOccupation))
            {
                this._errorMethod = ErrorMethod.NextCommand;
                return (false, string.Empty);
            }

            // Employed and self-employed applicants must name an employer before the address is
            // checked.
            if ((this.IsEmployed || this.IsSelfEmployed) && string.IsNullOrWhiteSpace(this.Employer))
            {
                // Unemployed and retired applicants skip the employer name check.
                this._errorMethod = ErrorMethod.NextCommand;
                return (false, string.Empty);
            }

            // The two residence branches share the same address check and differ only in the state
            // test: living with relatives requires the employer state to equal the code, and any
            // other residence requires it to differ.
            if (this.AppContainer.EnrollmentState.PersonalInformation.Applicant.Residence == ResidenceStatus.LivingWithRelatives)
            {
                ZipAddress cityState = null;

                // The USPS address confirmation runs only after a Next attempt has set the error
                // method to NextCommand; focus checks reset it to Initialize.
                if (this._errorMethod == ErrorMethod.NextCommand)
                {
                    var resultZipvalidationBillingAddress = false;

                    // With no status selected the address check stays false and the confirmation
                    // is skipped.
                    if (this.SelectedItemEmploymentStatus is null == false)
                    {
                        if (this.IsEmployed)
                        {
                            // Employed applicants need a zip of the final postal length and a
                            // first address line shorter than the forty-character limit.
                            resultZipvalidationBillingAddress = !string.IsNullOrWhiteSpace(this.EmployerZipCode) && this.EmployerZipCode.Length == EnvironmentConstants.Numbers.PostalCodeLengthFinal
                                                                && !string.IsNullOrWhiteSpace(this.EmployerAdress1)
                                                                && this.EmployerAdress1.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress
                                                                && !this._isUpdatedState && this.SelectedItemEmployerState?.Value?.ToString().ToUpper() == EnvironmentConstants.Brasil.StateNameCode;
                        }
                        else if (this.IsSelfEmployed)
                        {
                            // Self-employed applicants may satisfy the address check with either
                            // line, provided that line is marked valid, is non-blank and is under
                            // the limit.
                            resultZipvalidationBillingAddress = !string.IsNullOrWhiteSpace(this.EmployerZipCode) && this.EmployerZipCode.Length == EnvironmentConstants.Numbers.PostalCodeLengthFinal
                                                                && ((this.ValidEmployerAdress1
                                                                && !string.IsNullOrWhiteSpace(this.EmployerAdress1)
                                                                && this.EmployerAdress1.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress)
                                                                || (this.ValidEmployerAdress2
                                                                && !string.IsNullOrWhiteSpace(this.EmployerAdress2)
                                                                && this.EmployerAdress2.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress))
                                                                && !this._isUpdatedState && this.SelectedItemEmployerState.Value.ToString().ToUpper() == EnvironmentConstants.Brasil.StateNameCode;
                        }
                    }

                    // The confirmation appears only when the address check passed and the lookup
                    // returned data; otherwise the save below runs.
                    if (resultZipvalidationBillingAddress)
                    {
                        // The state abbreviation is sent as the second argument of the lookup
                        // here, whereas the zip handlers send the country code.
                        cityState = await this.USPSDataService.Instance.GetCityState(new GetAddressZipModel(this.EmployerZipCode, this.SelectedItemEmployerState.Value.ToString()));

                        if (cityState != null)
                        {
                            // The country catalog is read again to give the citizenship's
                            // description in the alert text.
                            List<Country> countryList = await ServiceManager.Instance.CatalogService.GetCountriesAsync();

                            // The alert shows lines 1 and 2, the city, the state and the
                            // citizenship country's description. Line 2 is left out when blank, so
                            // the result reads like "1 Main St, Springfield, IL</br> United
                            // States".
                            await ShowAlert(
                                string.Format(EnrollmentResources.USPSAddressModalValidation_SubTitle,
                                this.EmployerAdress1 + ", " +
                                (string.IsNullOrWhiteSpace(this.EmployerAdress2) ? "" : this.EmployerAdress2 + ", ") +
                                this.CityEmployer + ", " + this.SelectedItemEmployerState.Value.ToString()) + "</br>" + " " + countryList
                                .Find(x => x.CountryCode == this.SelectedItemCitizenship.Value.ToString()).Description,
                                EnrollmentResources.USPSAddressValidation_Title,
                                DialogModalType.USPSValidation);

                            // Returning false here leaves the user on this screen until the
                            // suggested address has been dealt with.
                            return (false, string.Empty);
                        }
                    }
                }
            }
            else if (this.AppContainer.EnrollmentState.PersonalInformation.Applicant.Residence != ResidenceStatus.LivingWithRelatives)
            {
                // Same flow as the branch above, with the state test reversed.
                ZipAddress cityState = null;
                if (this._errorMethod == ErrorMethod.NextCommand)
                {
                    var resultZipvalidationBillingAddress = false;

                    if (this.SelectedItemEmploymentStatus is null == false)
                    {
                        if (this.IsEmployed)
                        {
                            resultZipvalidationBillingAddress = !string.IsNullOrWhiteSpace(this.EmployerZipCode) &&
                            this.EmployerZipCode.Length == EnvironmentConstants.Numbers.PostalCodeLengthFinal &&
                            !string.IsNullOrWhiteSpace(this.EmployerAdress1) &&
                            this.EmployerAdress1.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress &&
                            !this._isUpdatedState && this.SelectedItemEmployerState.Value.ToString().ToUpper() != EnvironmentConstants.Brasil.StateNameCode;
                        }
                        else if (this.IsSelfEmployed)
                        {
                            resultZipvalidationBillingAddress = !string.IsNullOrWhiteSpace(this.EmployerZipCode) &&
                                                                this.EmployerZipCode.Length == EnvironmentConstants.Numbers.PostalCodeLengthFinal
                                                                &&
                                                                ((this.ValidEmployerAdress1 &&
                                                                !string.IsNullOrWhiteSpace(this.EmployerAdress1) &&
                                                                this.EmployerAdress1.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress) ||
                                                                (this.ValidEmployerAdress2 &&
                                                                !string.IsNullOrWhiteSpace(this.EmployerAdress2) &&
                                                                this.EmployerAdress2.Length < EnvironmentConstants.Numbers.MaxLengthFourtyCharAddress))
                                                                && !this._isUpdatedState && this.SelectedItemEmployerState.Value.ToString().ToUpper() != EnvironmentConstants.Brasil.StateNameCode;
                        }
                    }

                    // As above, a passing check with a lookup result shows the alert and stops.
                    if (resultZipvalidationBillingAddress)
                    {
                        cityState = await this.USPSDataService.Instance.GetCityState(new GetAddressZipModel(this.EmployerZipCode, this.SelectedItemEmployerState.Value.ToString()));

                        if (cityState != null)
                        {
                            List<Country> countryList = await ServiceManager.Instance.CatalogService.GetCountriesAsync();

                            await ShowAlert(
                                string.Format(EnrollmentResources.USPSAddressModalValidation_SubTitle,
                                this.EmployerAdress1 + ", " +
                                (string.IsNullOrWhiteSpace(this.EmployerAdress2) ? "" : this.EmployerAdress2 + ", ") +
                                this.CityEmployer + ", " + this.SelectedItemEmployerState.Value.ToString()) + "</br>" + " " + countryList
                                .Find(x => x.CountryCode == this.SelectedItemCitizenship.Value.ToString()).Description,
                                EnrollmentResources.USPSAddressValidation_Title,
                                DialogModalType.USPSValidation);

                            return (false, string.Empty);
                        }
                    }
                }
            }


            // Hidden joint-section inputs are cleared before saving so that stale affiliations are
            // not persisted.
            if (!this.IsVisibleJointSection)
                this.CleanValuesJointSection();

            // IsJointApplicant is taken from the applicant fetched at the start of this call.
            this.AppContainer.EnrollmentState.AdditionalPersonalInformation.IsJointApplicant = applicantInfo.IsJointApplicant;

            if (this.AppContainer.EnrollmentState is null == false && this.AppContainer.EnrollmentState.AdditionalPersonalInformation is null == false)
            {
                // existingOccupation is read from the state before any new object is created.
                bool existingOccupation = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.Occupation != null;
                AdditionalPersonalInformation aditionalState = this.AppContainer.EnrollmentState.AdditionalPersonalInformation;

                // The occupation wrapper is created only when absent, so an occupation saved on an
                // earlier pass keeps its object and only its display member and value are
                // overwritten.
                if (!existingOccupation)
                {
                    aditionalState.Occupation = new ItemPickerTag<Occupation>();
                }

                aditionalState.Occupation.DisplayMember = this.SelectedItemOccupation.DisplayMember;
                // The value is rebuilt from the picked code and display text with the occupation
                // picker tag.
                aditionalState.Occupation.Value =
                    new Occupation(this.SelectedItemOccupation.Value.ToString(), this.SelectedItemOccupation.DisplayMember.ToString(), EnvironmentConstants.PickerTags.Occupation);

                // If the free-text occupation differs from the picked one, the free text replaces
                // the picked description.
                if (!aditionalState.Occupation.Value.Equals(new Occupation(this.Occupation)))
                    aditionalState.Occupation.Value.Description = this.Occupation;

                // A previous occupation is written only when one is picked; otherwise an object
                // already in the state is left as is.
                if (this.SelectedItemPreviousOccupation is null == false)
                {
                    bool existingPreviousOccupation = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.PreviousOccupation != null;

                    if (!existingPreviousOccupation)
                    {
                        aditionalState.PreviousOccupation = new ItemPickerTag<Occupation>();
                    }

                    aditionalState.PreviousOccupation.DisplayMember = this.SelectedItemPreviousOccupation.DisplayMember;
                    aditionalState.PreviousOccupation.Value = new Occupation(this.SelectedItemPreviousOccupation.Value.ToString(), this.SelectedItemPreviousOccupation.DisplayMember.ToString(), EnvironmentConstants.PickerTags.Occupation);

                    // The same free-text replacement applies to the previous occupation.
                    if (!aditionalState.PreviousOccupation.Value.Equals(new Occupation(this.PreviousOccupation)))
                        aditionalState.PreviousOccupation.Value.Description = this.PreviousOccupation;
                }

                
                // Queued affiliations are appended and never replace existing ones;
                // CleanValuesJointSection removes the earlier entries of each type.
                if (affiliationTemporaly.Any())
                {
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations.AddRange(affiliationTemporaly);
                }

                // The literal ids that count as exchange membership.
                List<string> sharesHoldingMembers = new List<string>() { "CheckShareholder", "AffiliatedFINRAExchangeMember", "None" };
                // The selected values are read from the state's membership object, not from
                // checkBoxTrading.
                var selectedValues = this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.SelectedValues;

                if (selectedValues is null == false)
                {
                    // MemberOfAnyExchange is true when any selected value is Shareholder, FINRA
                    // member, or "None".
                    this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.MemberOfAnyExchange = selectedValues.Count > 0 && selectedValues.Any(m => sharesHoldingMembers.Contains(m));
                }
            }

            // A failed update sets the error message and the icons and keeps the user on this
            // screen.
            bool request = await UpdateECPerson();

            if (!request)
            {
                // On a failed update the state message becomes the city-for-zip text.
                this.StateErrorMessage = EnrollmentResources.CityForMySelectedZip;

                // Icon choice on failure: an empty zip or one under five characters, e.g. "123",
                // shows empty icons; five or more, e.g. "12345", shows CircleCheckOut with a
                // checked city.
                bool changeIconState = string.IsNullOrEmpty(this.EmployerZipCode);
                if (changeIconState)
                {
                    this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                    this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);
                }

                else if (this.EmployerZipCode.Length < 5)
                {
                    this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                    this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);
                }

                else
                {
                    this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.CircleCheckOut);
                    this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.RightIconcheck);
                }

                return (false, string.Empty);
            }

            // Success moves on to the signature date screen with the EnrollmentServices step.
            await NavigationService.PushAsync<SignatureDateViewModel>(EnrollmentBaseViewModel.NextStepTypes.EnrollmentServices);

            return (true, string.Empty);
        }

        /// <summary>
        /// Reset updated property values from State.
        /// </summary>
        private void IsVisibleJointSectionMethod()
        {
            // Runs only when the joint section is hidden and affiliations exist. IsReset goes true
            // then false so that bound views see a reset pulse.
            if (!this.IsVisibleJointSection && this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations.Any())
            {
                // A new empty list replaces the affiliations instead of clearing the old one in
                // place.
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.Affiliations = new List<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation>();

                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.MemberOfAnyExchange = false;

                // The membership selection is emptied and its panel and None display are hidden.
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.SelectedValues.Clear();
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.Visible = false;
                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.NoneDisplay = false;

                // Every check is unticked and hidden.
                foreach (var item in this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.Checks)
                {
                    item.Checked = false;
                    item.Visible = false;
                }

                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.IsReset = true;

                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.IsCheckedAnyMemberShip = false;

                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.Error = string.Empty;

                this.AppContainer.EnrollmentState.AdditionalPersonalInformation.TradingAffiliation.membershipAndAffiliation.IsReset = false;

            }
        }



        #region PUBLIC METHODS

        #region FORMAT INFO

        private void SetIconImageSets()
        {
            // All icons except the residence one come from the PersonalInfo asset source; the
            // residence icon uses MediaData.
            this.HomeIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.PersonalInfo, EnvironmentConstants.PersonalInformationAssets.FillIcon);
            this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.PersonalInfo, EnvironmentConstants.PersonalInformationAssets.FillZipIcon);
            this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.PersonalInfo, EnvironmentConstants.PersonalInformationAssets.FillCityIcon);
            this.EmployerIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.PersonalInfo, EnvironmentConstants.PersonalInformationAssets.FillEmploymentIcon);
            this.State = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.PersonalInfo, EnvironmentConstants.PersonalInformationAssets.FillStateIcon);
            this.ResidenceIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.FillResidenceIcon);
        }

        /// <summary>
        /// Método de ver icono de error
        /// </summary>
        /// <returns></returns>
        private async Task CheckErrorIcon()
        {
            // Account and home icons start at None on each run; the marital, egress and contact
            // icons keep their earlier values until a branch sets them.
            accountRightIcon = EnvironmentConstants.IconResource.None;
            homeRightIcon = EnvironmentConstants.IconResource.None;

            // Icon evaluation runs only when the employment and marital selections exist and
            // continueToMe is true; ShouldCrossCheckInProcess stays set until the method ends.
            if (this._selectedItemEmploymentStatus != null && continueToMe == true &&
               this._selectedMaritalStatus != null)
            {
                this.ShouldCrossCheckInProcess = true;

                if (this.SelectedMaritalStatus != null)
                {
                    // A marital value of "None" marks the marital, account and home icons as
                    // wrong.
                    if (this._selectedMaritalStatus.Value.ToString() != "None")
                    {
                        // Any marital value other than "None" is right.
                        maritalRightIcon = EnvironmentConstants.IconResource.Right;
                    }
                    else
                    {
                        maritalRightIcon = EnvironmentConstants.IconResource.Wrong;
                        accountRightIcon = EnvironmentConstants.IconResource.Wrong;
                        homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                    }
                }

                //Validamos que todos los campos esten diligenciados 
                if (this.IsEmployed || this.IsSelfEmployed)
                {
                    // With ValidXlsAndXmlResult true and occupations loaded, the home icon starts
                    // as wrong and a half-second pause follows.
                    if (this.ValidXlsAndXmlResult)
                    {
                        if (this.ItemsOccupationList.Any())
                        {
                            homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                            await Task.Delay(500);
                        }
                    }

                    // This branch needs both joint names valid and filled, the section visible
                    // with the affiliated and shareholder groups hidden, and the marital, egress,
                    // contact and home icons all wrong; the title alone then decides egress.
                    if (this._validNameOfCompanyAndSymbol == true && string.IsNullOrWhiteSpace(this.NameOfCompanyAndSymbol) == false &&
                       this._validNameOfEntity == true && string.IsNullOrWhiteSpace(this.NameOfEntity) == false && maritalRightIcon == EnvironmentConstants.IconResource.Wrong &&
                       egressRightIcon == EnvironmentConstants.IconResource.Wrong && _affiliatedInputsVisible == false &&
                       contactRightIcon == EnvironmentConstants.IconResource.Wrong && _isVisibleJointSection == true && _shareholderInputsVisible == false
                       && homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                    {
                        //Marcamos si el titulo ha sido llenado
                        if (this.SelectedItemTitle != null)
                        {
                            egressRightIcon = EnvironmentConstants.IconResource.Right;
                        }

                        if (this.SelectedItemTitle == null)
                        {
                            egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                        }
                    }
                    else
                    {
                        // When securities is false, director is true and the joint section is
                        // visible, egress is right only when political is false and a title is
                        // picked.
                        if (isSecurities == false && isDirector == true && isPolitical == true
                            && _isVisibleJointSection == true || (isSecurities == false && isDirector == true && isPolitical == false
                            && _isVisibleJointSection == true))
                        {
                            if (isSecurities == false && isDirector == true && isPolitical == false &&
                            this.SelectedItemTitle != null)
                            {
                                egressRightIcon = EnvironmentConstants.IconResource.Right;
                            }
                            else
                                egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                        }

                        //Marcamos si la politica principal ha sido llenada
                        if ((maritalRightIcon == EnvironmentConstants.IconResource.Wrong) && (isSecurities == true && isDirector == true
                           && this._selectedItemCompanyName != null) &&
                           string.IsNullOrWhiteSpace(this.Employer) == false || (isSecurities == true && isDirector == false && string.IsNullOrWhiteSpace(this.Employer) == false
                            && _validEmployer == true && this._selectedItemCompanyName != null))
                        {
                            // Contact turns right with securities set, a company picked and an
                            // employer name; with director also set this needs a wrong marital
                            // icon, and without director it needs the employer flag valid.
                            contactRightIcon = EnvironmentConstants.IconResource.Right;
                        }

                        if (isPolitical == true && isSecurities == false && isDirector == false && string.IsNullOrWhiteSpace(this.NameOfEntity) == false &&
                            _validNameOfEntity == true || (((isPolitical == true || isSecurities == true) && isDirector == true)
                            && this._selectedItemCompanyName != null
                            && string.IsNullOrWhiteSpace(this.Employer) == false && _validEmployer == true && string.IsNullOrWhiteSpace(this.NameOfEntity) == false &&
                            _validNameOfEntity == true))
                        {
                            contactRightIcon = EnvironmentConstants.IconResource.Right;
                        }

                        if ((maritalRightIcon == EnvironmentConstants.IconResource.Wrong && isPolitical == false && isSecurities == false
                            && isDirector == false ||
                            this._selectedItemCompanyName == null || string.IsNullOrWhiteSpace(this.Employer) == true || _validEmployer == false
                            || string.IsNullOrWhiteSpace(this.NameOfEntity) == true || _validNameOfEntity == false)
                            || (_isVisibleJointSection == false) && (maritalRightIcon == EnvironmentConstants.IconResource.Wrong))
                        {
                            // A missing company, employer or entity value or flag, no affiliation
                            // flags with a wrong marital icon, or a hidden section with a wrong
                            // marital icon, resets contact to wrong after the checks above.
                            contactRightIcon = EnvironmentConstants.IconResource.Wrong;
                        }
                    }

                    if (homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                    {
                        // A wrong home icon forces egress to wrong.
                        egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                    }
                    if (this._isValidNumberOfDependents == true)
                    {
                        // A half-second pause runs when the dependents flag is set.
                        await Task.Delay(500);
                    }

                    if (this.ValidXlsAndXmlResult)
                    {
                        if (this.ItemsOccupationList.Any())
                        {
                            //Validamos que todos los campos esten diligenciados el oficio y la previous ocupation
                            if (this.SelectedItemOccupation == null)
                            {
                                // Occupation gaps mark the home icon wrong: no occupation, no
                                // previous occupation while the free-text input is visible, or
                                // "Other" with null free text.
                                homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                            }

                            if (this.OccupationVisible && this.SelectedItemPreviousOccupation == null)
                            {
                                homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                            }

                            if (this.SelectedItemOccupation != null)
                            {

                                if (this.SelectedItemOccupation.Value?.ToString() == EnvironmentConstants.Occupations.Other && this.Occupation == null)
                                {
                                    this.ValidOccupation = false;
                                    homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                                }
                            }

                            if (this.PreviousOccupationVisible)
                            {
                                if (this.SelectedItemPreviousOccupation?.Value?.ToString() == EnvironmentConstants.Occupations.Other && this.PreviousOccupation == null)
                                {
                                    this.ValidPreviousOccupation = false;
                                    homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                                }
                            }
                        }
                    }
                    

                    //Validamos que todos los campos esten diligenciados 
                    if (this.PreviousOccupationVisible == true && this.SelectedItemPreviousOccupation != null &&
                        this._isValidNumberOfDependents == true && string.IsNullOrWhiteSpace(this.Employer) == false
                        && string.IsNullOrWhiteSpace(this.EmployerAdress1) == false
                        && string.IsNullOrWhiteSpace(this.CityEmployer) == false &&
                        string.IsNullOrWhiteSpace(this.YearsEmployed) == false && string.IsNullOrWhiteSpace(this.EmployerZipCode) == false && this.ValidCityEmployer
                        == true
                        && this.ValidEmployerZipCode == true &&
                        this.ValidEmployerAdress1 == true && _validEmployer == true && egressRightIcon == EnvironmentConstants.IconResource.Wrong
                        && _validYearsEmployed == true && contactRightIcon == EnvironmentConstants.IconResource.Wrong
                        && this.SelectedItemEmployerState != null
                        && maritalRightIcon == EnvironmentConstants.IconResource.Wrong)
                    {
                        if (string.IsNullOrWhiteSpace(this.EmployerAdress2) == false && _isEmployerAddrs2Error == true
                            || string.IsNullOrWhiteSpace(this.EmployerAdress2) == true
                            || _isEmployerAddrs2Error == true)
                        {
                            if (maritalRightIcon == EnvironmentConstants.IconResource.Wrong && this._isValidNumberOfDependents == true)
                            {
                                this.NumberOfDependents = this._numberOfDependents;

                                if (homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                                {
                                    homeRightIcon = EnvironmentConstants.IconResource.Right;
                                }

                                if (egressRightIcon == EnvironmentConstants.IconResource.Wrong)
                                {
                                    egressRightIcon = EnvironmentConstants.IconResource.Right;
                                }
                            }
                        }
                        else
                        {
                            if (homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                            {
                                homeRightIcon = EnvironmentConstants.IconResource.Wrong;

                            }
                            if (maritalRightIcon == EnvironmentConstants.IconResource.Wrong)
                            {
                                homeRightIcon = EnvironmentConstants.IconResource.Wrong;

                            }
                            if (egressRightIcon == EnvironmentConstants.IconResource.Wrong)
                            {
                                egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                            }
                        }
                    }
                    else
                    {
                        if (this.PreviousOccupationVisible == false)
                        {

                            //Validamos que todos los campos esten diligenciados 
                            if (this._isValidNumberOfDependents == true && maritalRightIcon == EnvironmentConstants.IconResource.Wrong
                                && string.IsNullOrWhiteSpace(this.Employer) == false
                                && string.IsNullOrWhiteSpace(this.EmployerAdress1) == false && this.SelectedItemEmployerState != null &&
                                string.IsNullOrWhiteSpace(this.CityEmployer) == false &&
                                string.IsNullOrWhiteSpace(this.YearsEmployed) == false && string.IsNullOrWhiteSpace(this.EmployerZipCode) == false && this.ValidCityEmployer == true
                                && this.ValidEmployerZipCode == true &&
                                this.ValidEmployerAdress1 == true && _validEmployer == true && egressRightIcon == EnvironmentConstants.IconResource.Wrong &&
                                 _validYearsEmployed == true && contactRightIcon == EnvironmentConstants.IconResource.Wrong)
                            {
                                if (string.IsNullOrWhiteSpace(this.EmployerAdress2) == false && _isEmployerAddrs2Error == true
                               || string.IsNullOrWhiteSpace(this.EmployerAdress2) == true
                               || _isEmployerAddrs2Error == true)
                                {
                                    if (homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                                    {
                                        homeRightIcon = EnvironmentConstants.IconResource.Right;
                                    }
                                    if (egressRightIcon == EnvironmentConstants.IconResource.Wrong)
                                    {
                                        egressRightIcon = EnvironmentConstants.IconResource.Right;
                                    }
                                    else
                                    {
                                        if (homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                                        {
                                            homeRightIcon = EnvironmentConstants.IconResource.Wrong;

                                        }
                                        if (maritalRightIcon == EnvironmentConstants.IconResource.Wrong)
                                        {
                                            homeRightIcon = EnvironmentConstants.IconResource.Wrong;

                                        }
                                        if (egressRightIcon == EnvironmentConstants.IconResource.Wrong)
                                        {
                                            egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                                        }
                                    }
                                }
                            }
                        }

                    }

                    //Marcamos si la politica principal ha sido llenada
                    if (_isVisibleJointSection == false || this._selectedItemCompanyName != null && string.IsNullOrWhiteSpace(this.Employer) == false &&
                       this.SelectedItemTitle != null && string.IsNullOrWhiteSpace(this.NameOfEntity) == false)
                    {
                        // A hidden joint section, or a company, employer, title and entity all
                        // filled, makes egress and contact right.
                        egressRightIcon = EnvironmentConstants.IconResource.Right;
                        contactRightIcon = EnvironmentConstants.IconResource.Right;
                    }

                    else
                    {
                        if (_isVisibleJointSection == true)
                        {
                            if (isSecurities == true && isDirector == false)
                            {
                                // Securities without director leaves egress at None and contact
                                // wrong.
                                egressRightIcon = EnvironmentConstants.IconResource.None;
                                contactRightIcon = EnvironmentConstants.IconResource.Wrong;
                            }

                            else if (this._selectedItemCompanyName == null && string.IsNullOrWhiteSpace(this.Employer) == true)
                            {
                                egressRightIcon = EnvironmentConstants.IconResource.None;
                                contactRightIcon = EnvironmentConstants.IconResource.Wrong;
                            }
                        }

                        else
                        {
                            if (isPolitical == true)
                            {
                                contactRightIcon = EnvironmentConstants.IconResource.None;
                                egressRightIcon = EnvironmentConstants.IconResource.Right;

                            }
                            else if (isPolitical == false && this.SelectedItemTitle == null && _shareholderInputsVisible == true)
                            {
                                contactRightIcon = EnvironmentConstants.IconResource.None;
                                egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                                contactRightIcon = EnvironmentConstants.IconResource.None;

                                egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                            }

                            else if (isPolitical == false && _isVisibleJointSection == false)
                            {
                                contactRightIcon = EnvironmentConstants.IconResource.None;
                                if (this.SelectedItemTitle != null)
                                {
                                    egressRightIcon = EnvironmentConstants.IconResource.Right;
                                }
                                if (this.SelectedItemTitle == null)
                                {
                                    egressRightIcon = EnvironmentConstants.IconResource.Wrong;
                                }
                            }
                        }
                    }
                }

                    //Validamos que todos los campos esten diligenciados 
                else if (this.IsEmployed == false)
                {
                   
                    // Reached for any status other than Employed or Self-Employed; contact starts
                    // at None.
                    contactRightIcon = EnvironmentConstants.IconResource.None;

                    if (isPolitical == true)
                    {
                        // Political selected, or the joint section hidden, makes egress right.
                        egressRightIcon = EnvironmentConstants.IconResource.Right;
                    }

                    else if (this._isVisibleJointSection == false)
                    {
                        egressRightIcon = EnvironmentConstants.IconResource.Right;
                    }

                    else
                    {
                        if (this.SelectedItemTitle != null && contactRightIcon == EnvironmentConstants.IconResource.Wrong &&
                            string.IsNullOrWhiteSpace(this.NameOfCompanyAndSymbol) == false)
                        {
                            egressRightIcon = EnvironmentConstants.IconResource.Right;
                        }

                        if (this.SelectedItemTitle == null)
                        {
                            // A missing title makes egress wrong and contact None.
                            egressRightIcon = EnvironmentConstants.IconResource.Wrong;

                            contactRightIcon = EnvironmentConstants.IconResource.None;
                        }

                    }

                    if (this._isValidNumberOfDependents == true)
                    {
                        await Task.Delay(500);
                    }
                    if (!this.PreviousOccupationVisible)
                    {
                        //Validamos que todos los campos esten diligenciados el oficio y la previous ocupation
                        if (this.SelectedItemOccupation == null)
                        {
                            // Without a previous-occupation input, a missing occupation makes home
                            // wrong; a picked one turns a wrong home right when its code is not
                            // "Other" or it has free text.
                            homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                        }
                        else
                        {
                            if (homeRightIcon == EnvironmentConstants.IconResource.Wrong && this.SelectedItemOccupation != null)
                            {
                                if (this.SelectedItemOccupation.Value?.ToString() == EnvironmentConstants.Occupations.Other ? !string.IsNullOrWhiteSpace(this.Occupation) : true)
                                {
                                    homeRightIcon = EnvironmentConstants.IconResource.Right;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.SelectedItemPreviousOccupation == null || this.SelectedItemOccupation == null)
                        {
                            // With the previous-occupation input visible, an empty picker first
                            // marks home wrong; a wrong home is then set right when the previous
                            // pick is not "Other" or has free text, and the occupation needs free
                            // text only when its input is visible or its code is "Other".
                            homeRightIcon = EnvironmentConstants.IconResource.Wrong;
                        }

                        if (homeRightIcon == EnvironmentConstants.IconResource.Wrong)
                        {
                            if (this.SelectedItemPreviousOccupation?.Value?.ToString() == EnvironmentConstants.Occupations.Other ?
                                    !string.IsNullOrWhiteSpace(this.PreviousOccupation) : true)
                            {
                                if (this.OccupationVisible || this.SelectedItemOccupation?.Value?.ToString() == EnvironmentConstants.Occupations.Other ?
                                    !string.IsNullOrWhiteSpace(this.Occupation) : true)
                                {
                                    homeRightIcon = EnvironmentConstants.IconResource.Right;
                                }

                                
                            }

                        }
                    }
                }
            }

            // The in-process flag is cleared at the end whether or not the icon checks ran.
            this.ShouldCrossCheckInProcess = false;
        }

        /// <summary>
        /// Función de actualizar los iconos de error
        /// </summary>
        /// <returns></returns>
        private async Task SaveAdditionalPersonalInfo()
        {
            #region Muestra el icon de error
            await CheckErrorIcon();

            await CheckErrorIconTradingAffiliation();
            #endregion Muestra el icon de error
        }

        /// <summary>
        /// Función de verificar Checkbox
        /// </summary>
        /// <returns></returns>
        private async Task CheckErrorIconTradingAffiliation()
        {
            // Nothing is saved after a failed edit.
            if (checkBoxTrading.IsEditFailed == false)
            {
                // Checkbox state is saved only when the last edit did not fail; an empty selection
                // with an error stores the single entry "None".
                if (checkBoxTrading.SelectedValues != null && checkBoxTrading.SelectedValues.Any() || this.checkBoxTrading.Error == string.Empty)
                {
                    // With no political, director or securities flag, the first pass
                    // (selectionmark false) resets the results and the stored checkbox states.
                    if (isDirector == false && isPolitical == false && isSecurities == false)
                    {
                        if (selectionmark == false)
                        {
                            // ValuesResult is started with an empty string and its task is
                            // discarded.
                            _ = checkBoxTrading.ValuesResult(string.Empty);
                            selectionmark = true;
                            AppContainer.EnrollmentState.LocalAdditionalInformationData.SelectionMark = true;
                            AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.Checkboxstates.Clear();

                            if (checkboxInitialize == true)
                            {
                                if (this.checkBoxTrading.SelectedValues != null && this.checkBoxTrading.SelectedValues.Any())
                                {
                                    // The value at position Index is saved while values exist;
                                    // otherwise the element at Index, or null when out of range,
                                    // is deleted.
                                    AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.SaveCheckBoxState(this.checkBoxTrading.SelectedValues[Index]);
                                }
                                else
                                {
                                    AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.DeleteCheckBoxState(this.checkBoxTrading.SelectedValues?.ElementAtOrDefault(Index));
                                }
                            }
                            else
                            {
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.SelectionMark = true;
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.Checkboxstates.Clear();
                                // Outside initialization the stored list is cleared and the value
                                // at Index is passed to CheckIfExistInList.
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.CheckIfExistInList(this.checkBoxTrading.SelectedValues[Index]);
                            }
                        }
                    }

                    else
                    {
                        // With an affiliation flag set, the checkbox error is cleared and
                        // selectionmark reset, so the next pass without flags resets again.
                        this.checkBoxTrading.Error = string.Empty;
                        selectionmark = false;

                        if (checkboxInitialize == true && this.AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.Checkboxstates.Count == 0)
                        {
                            if (this.checkBoxTrading.SelectedValues != null && this.checkBoxTrading.SelectedValues.Any())
                            {
                                // During initialization with no stored states, the first save ends
                                // the initialization mode.
                                checkboxInitialize = false;
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.SaveCheckBoxState(this.checkBoxTrading.SelectedValues[Index]);
                            }
                            else
                            {
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.DeleteCheckBoxState(this.checkBoxTrading.SelectedValues?.ElementAtOrDefault(Index));
                            }
                        }
                        else
                        {
                            if (this.checkBoxTrading.SelectedValues != null && this.checkBoxTrading.SelectedValues.Any())
                            {
                                // Otherwise SelectionMark is cleared in the shared data and the
                                // value at Index is checked against the list.
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.SelectionMark = false;
                                AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.CheckIfExistInList(this.checkBoxTrading.SelectedValues[Index]);
                            }
                        }
                    }
                }
                else
                {
                    selectionmark = true;
                    AppContainer.EnrollmentState.LocalAdditionalInformationData.SelectionMark = true;
                    AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.Checkboxstates.Clear();
                    AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.Checkboxstates.Add("None");
                }
            }
        }

        /// <summary>
        /// Borrado del formulario
        /// </summary>
        /// <returns></returns>
        public override async Task ClearForm()
        {
            try
            {
                #region Clear in screen all the information and take to user to the first view and first fields
                this.ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
                this.CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);
                this.HasLeftIcon = true;
                this.ValidNameOfEntity = false;
                this.ValidNameOfCompanyAndSymbol = false;
                this.NameOfEntity = string.Empty;
                this.NameOfCompanyAndSymbol = string.Empty;
                // Hiding the joint section makes OnNextCommand treat the affiliations as valid
                // until a checkbox changes again.
                this.IsVisibleJointSection = false;
                this.ShareholderInputsVisible = false;
                this.PoliticalInputsVisible = false;
                this.Employer = string.Empty;
                this.EmployerAdress1 = string.Empty;
                this.EmployerAdress2 = string.Empty;
                this.EmployerZipCode = string.Empty;
                this.CityEmployer = string.Empty;
                this.YearsEmployed = string.Empty;
                // Dependents go back to "0", and the flag field is cleared directly without a
                // change notice.
                this.NumberOfDependents = "0";
                // checkboxInitialize true sends CheckErrorIconTradingAffiliation down its
                // initialization path.
                this.checkboxInitialize = true;
                this.ValidXlsAndXmlResult = true;
                this._isValidNumberOfDependents = false;
                this.ItemsCompanyCountryName.Clear();
                // The occupation lists are emptied, so a later LoadECPerson refills them from
                // scratch.
                this.ItemsOccupationList.Clear();
                this.ItemsPreviousOccupationList.Clear();
                this.ItemsTitle.Clear();
                this.AppContainer.AffiliationsState.Affiliations.Clear();

                // The trading selection is replaced with a new empty collection instead of being
                // cleared in place.
                checkBoxTrading.SelectedValues = new ObservableCollection<string>();

                this.Occupation = string.Empty;
                this.IsValidSelectedMaritalStatus = false;

                this.PreviousOccupation = string.Empty;
                this.SelectedItemCitizenship = null;
                this.SelectedItemYourAffiliation = null;
                this.SelectedItemOccupation = null;
                this.SelectedItemEmploymentStatus = null;
                // Stored local states and checkbox states are emptied before the icons are
                // recomputed.
                this.AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.States.Clear();
                this.AppContainer.EnrollmentState.LocalAdditionalInformationData.Instance.Checkboxstates.Clear();

                // Icons are recomputed after all fields are reset, so they reflect the empty form.
                await CheckErrorIconTradingAffiliation();

                await CheckErrorIcon();

                #endregion Clear in screen all the information and take to user to the first view and first fields

            }
            catch (Exception ex)
            {
                await ShowErrorMessageError();
                return;
            }
        }


        #region BusquedaInfoSavedModel
        /// <summary>
        /// Search for Employment if is empty
        /// </summary>
        /// <param name="listCollection"></param>
        private void SearchEmployment(ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> listCollection)
        {
            // The found flag is reset first, so each search reflects only the list passed in.
            isEmploymentFound = false;

            // Returns at the first Employment entry; isEmploymentFound stays false for an empty
            // list.
            foreach (Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation employmentAffiliation in listCollection)
            {
                if (employmentAffiliation.Type == TradingAffiliationType.Employment)
                {
                    isEmploymentFound = true;
                    return;
                }
            }
        }


        /// <summary>
        /// Search for Employment if is empty
        /// </summary>
        /// <param name="list"></param>
        private void SearchIndexEmployment(ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> list)
        {
            // Every Employment entry is applied in turn, so the last one with a firm decides
            // Employer and the company.
            foreach (Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation employmentAffiliation in list)
            {
                if (employmentAffiliation.Type == TradingAffiliationType.Employment)
                {
                    // Entries without an affiliate firm are skipped.
                    if (this.ItemsCompanyCountryName is null == false && employmentAffiliation.AffiliateFirm is null == false)
                    {
                        this.Employer = employmentAffiliation.AffiliateFirm;
                        this.ValidEmployer = true;

                        // The company item is matched by the affiliation's Location text against
                        // the picker values.
                        var removeResult = this.ItemsCompanyCountryName.Where(memberUS => memberUS.Value?.ToString() == employmentAffiliation.Location.ToString()).FirstOrDefault();

                        if (removeResult is null == false)
                        {
                            this.SelectedItemCompanyName = removeResult;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Search for Director if is empty
        /// </summary>
        /// <param name="list"></param>
        private void SearchDirector(ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> list)
        {
            // Same pattern as SearchEmployment, for Director entries.
            isDirectorFound = false;

            foreach (Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation employmentAffiliation in list)
            {
                if (employmentAffiliation.Type == TradingAffiliationType.Director)
                {
                    isDirectorFound = true;

                    return;
                }
            }
        }

        /// <summary>
        /// Search for Director index if is empty
        /// </summary>
        /// <param name="list"></param>
        private void SearchIndexDirector(ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> list)
        {
            foreach (Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation directorAffiliation in list)
            {
                if (directorAffiliation.Type == TradingAffiliationType.Director)
                {
                    // A Director entry with a company name fills the field and marks it valid.
                    if (directorAffiliation.CompanyName is null == false)
                    {
                        this.NameOfCompanyAndSymbol = directorAffiliation.CompanyName;
                        this.ValidNameOfCompanyAndSymbol = true;
                    }

                    if (this.ItemsTitle is null == false)
                    {
                        // Employee takes precedence over Officer when both flags are set.
                        if (directorAffiliation.Employee == true)
                        {
                            // The title is found by the literal value "Employee"; if no item has
                            // it, the selection is kept.
                            ItemPicker<Object> employee = this.ItemsTitle.ToList().Where(employeeUs => employeeUs.Value.ToString() == "Employee").FirstOrDefault();

                            if (employee is null == false)
                            {
                                this.SelectedItemTitle = employee;
                            }
                        }
                        else if (directorAffiliation.Officer == true)
                        {
                            // Officer is looked up the same way, with the value "Officer".
                            ItemPicker<Object> officer = this.ItemsTitle.ToList().Where(employeeUs => employeeUs.Value.ToString() == "Officer").FirstOrDefault();

                            if (officer is null == false)
                            {
                                this.SelectedItemTitle = officer;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Search for Political if is empty
        /// </summary>
        /// <param name="list"></param>
        private void SearchPolitical(ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> list)
        {
            // Same pattern, for Political entries.
            isPoliticalFound = false;

            foreach (Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation employmentAffiliation in list)
            {
                if (employmentAffiliation.Type == TradingAffiliationType.Political)
                {
                    isPoliticalFound = true;

                    return;
                }
            }
        }

        /// <summary>
        /// Search for Political index if is empty
        /// </summary>
        /// <param name="list"></param>
        private void SearchIndexPolitical(ICollection<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation> list)
        {
            foreach (Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliation politicalAffiliation in list)
            {
                if (politicalAffiliation.Type == TradingAffiliationType.Political)
                {
                    // If several Political entries exist, the last one wins.
                    this.NameOfEntity = politicalAffiliation.AffiliateFirm;
                    this.ValidNameOfEntity = true;
                }
            }
        }

        #endregion BusquedaInfoSavedModel

        #endregion PUBLIC METHODS


        #endregion
    }

}
