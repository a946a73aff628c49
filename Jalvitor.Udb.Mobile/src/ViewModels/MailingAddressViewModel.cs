/*
 * Drives an enrollment screen that collects a mailing address: street, apartment or suite, city,
 * state and ZIP code. OnAppearing loads the saved address for the primary or joint applicant,
 * builds the state picker list from cached or fetched states and preselects a state. Commands
 * bound from the view copy each Entry's text into a property, check it with Validator, and run a
 * character check when a field loses focus or the keyboard hides; each check recomputes the
 * private Next gate as the AND of five validity flags. When the ZIP field loses focus,
 * ZipAddressResponseMethod looks up the ZIP and then the full address, toggling the shared
 * _isInvalidUSPSAddress flag that the per-field right-icon flags mirror.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Newtonsoft.Json.Linq;
using Syncfusion.SfProgressBar.XForms.ProgressBarCore;
using Xamarin.Forms;
using Address = Jalvitor.Udb.Models.Enrollment.Person.Address;
using StateModel = Jalvitor.Udb.Mobile.Core.Models.State;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations;
using EnrollmentConstants = Jalvitor.Udb.Mobile.Core.Utilities.Constants.EnrollmentConstants;
using UIConstants = Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.UIConstants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class MailingAddressViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region core references

        /// <summary>
        /// Services kept from the constructor so this class can call them directly; the same
        /// instances are also handed to the base class.
        /// </summary>
        private readonly Core.Interfaces.General.INavigationService _navigationService;
        private readonly Core.Interfaces.General.IDialogService _dialogService;
        private readonly Core.Interfaces.General.IAlertService _alertService;
        private readonly IKeyboardService _keyboardService;
        private readonly IEnrollCommonApiHandler _enrollCommonApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly IEnrollWorkflowService _enrollWorkflowService;

        #endregion
        #region local variables

        private string _zipCode;
        private string _streetAddress;
        private string _pageTitle;
        private string _apartmentOrSuite;
        private string _city;
        private bool _validZipCode;
        private bool _validStreetAddress;
        private bool _validApartmentOrSuite;
        private bool _validCity;
        private string _streetAddressErrorPlaceholder;
        private ItemPicker<object> _selectedStateItem;
        private bool _validState;
        private string _savedAddressLine1;
        private string _savedAddressLine2;
        private bool _isKeyboardVisible;
        /// <summary>
        /// Static, so one value is shared by every instance of this view model; OnAppearing sets it
        /// true while it loads states and the selection, and sets it false again after its
        /// try/catch.
        /// </summary>
        public static bool FromMailAddr;
        /// <summary>
        /// When non-null with a State value, OnAppearing selects the state whose abbreviation
        /// equals that value instead of falling back to the default abbreviation search.
        /// </summary>
        private Address _addressModel;
        private string _contentTitle;
        private bool _individualApplicant;
        private bool _primaryApplicant;
        private bool _secondaryApplicant;
        /// <summary>
        /// Filled by OnAppearing from the cached ResidentialAddress, and the next field from the
        /// cached MailingAddress; a null part in the cache leaves the earlier value in place.
        /// </summary>
        private Address _addressData1;
        private Address _addressData2;
        private ObservableCollection<ItemPicker<object>> _stateItemsList;
        private string _errorMessage1, _errorMessage2, _errorMessage3, _errorMessage4;
        private bool _empAddressRightIconEnable;
        private bool _empAddress2RightIconEnable;
        private bool _empCityRightIconEnable;
        private bool _empZipRightIconEnable;
        /// <summary>
        /// Private Next gate: starts true in Initialize and is recomputed as ValidZipCode
        /// &amp;&amp; ValidStreetAddress &amp;&amp; ValidApartmentOrSuite &amp;&amp; ValidCity
        /// &amp;&amp; ValidState after most edits, so one false flag turns it off.
        /// </summary>
        private bool _isEnableNextButton;
        private bool _savedAddressTab;
        private string _backButtonParameter;
        private bool _isZipCodeErorr;
        private bool _isEmployerAddrs2Error;
        private bool _isEmployerAddrs1Error;
        private bool _isCityError;
        /// <summary>
        /// Shared flag read by the text commands to set the right-icon flags; the character checks
        /// set it true when a field passes its Required check, USPSOnFocusCheckMethod clears it,
        /// and ZipAddressResponseMethod sets or clears it from the lookup result.
        /// </summary>
        private bool _isInvalidUSPSAddress;
        private bool _showAddressList;
        /// <summary>
        /// Records which operation raised the retry dialog; every assignment in this class uses
        /// OnAppearingAsync, including those in the text commands.
        /// </summary>
        public Errormethod errormethod;
        #endregion       

        #region private bindable properties

        /// <summary>
        /// Rebuilt on every OnAppearing; each entry holds a StateModel in Item and the state's name
        /// in DisplayText, and the lookups below depend on that shape.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> StateItemsList { get; set; }

        #endregion

        #region public bindable commands
        /// <summary>
        /// All commands are created in InitializeCommands, so they stay null until it has run.
        /// </summary>
        public ICommand ButtonNextCommand { get; set; }
        public ICommand StreetAddressTextCommand { get; set; }
        public ICommand ApartmentOrSuiteTextCommand { get; set; }
        public ICommand CityTextCommand { get; set; }
        public ICommand ZipCodeTextCommand { get; set; }
        public ICommand StateDorpdownUnfocusedCommand { get; set; }
        public ICommand HomeAddressTappedCommand { get; set; }
        public ICommand StreetAddressFocusedCommand { get; set; }
        public ICommand StreetAddressUnfocusedCommand { get; set; }
        public ICommand ApartmentOrSuiteFocusedCommand { get; set; }
        public ICommand ApartmentOrSuiteUnfocusedCommand { get; set; }
        public ICommand CityFocusedCommand { get; set; }
        public ICommand CityUnfocusedCommand { get; set; }
        public ICommand ZipCodeFocusedCommand { get; set; }
        public ICommand ZipCodeUnFocusedCommand { get; set; }
        public bool NextButtonEnabled { get; set; }
        public string ContentTitle { get; set; }
        public string PageTitle { get; set; }
        /// <summary>
        /// Zip Code
        /// </summary>
        public string ZipCode { get; set; }
        /// <summary>
        /// Set by the ZIP text command through UsZipCodeRequired and by ZipAddressResponseMethod;
        /// BindSavedAddress sets it with only a Required(true) check.
        /// </summary>
        public bool ValidZipCode { get; set; }
        public string BackButtonParameter { get; set; }
        /// <summary>
        /// Address
        /// </summary>
        public string StreetAddress { get; set; }
        public bool ValidStreetAddress { get; set; }
        /// <summary>
        /// Address Line2
        /// </summary>
        public string ApartmentOrSuite { get; set; }
        /// <summary>
        /// The apartment or suite line is optional, so it is validated with Required(false) rather
        /// than Required(true).
        /// </summary>
        public bool ValidApartmentOrSuite { get; set; }
        /// <summary>
        /// City
        /// </summary>
        public string City { get; set; }
        public bool ValidCity { get; set; }
        /// <summary>
        /// Holder for Address Line1
        /// </summary>
        public string StreetAddressErrorPlaceholder { get; set; }
        /// <summary>
        /// State Items
        /// </summary>
        public ItemPicker<object> SelectedStateItem { get; set; }
        /// <summary>
        /// Turned true only when the state picker loses focus with a non-null DisplayText or when
        /// BindSavedAddress selects a state; the preselection in OnAppearing leaves it unchanged,
        /// so the Next gate can stay false until the picker is touched.
        /// </summary>
        public bool ValidState { get; set; }
        public string SavedAddressLine1 { get; set; }
        public string SavedAddressLine2 { get; set; }
        public bool IndividualApplicant { get; set; }
        public bool PrimaryApplicant { get; set; }
        public bool SecondaryApplicant { get; set; }
        /// <summary>
        /// Mirrors the visibility reported by the keyboard service events.
        /// </summary>
        public bool IsKeyboardVisible { get; set; }
        /// <summary>
        /// ErrorMessage1 holds the street address error, ErrorMessage2 the apartment error and also
        /// the missing-state error, ErrorMessage3 the city error and ErrorMessage4 the ZIP error.
        /// </summary>
        public string ErrorMessage1 { get; set; }
        public string ErrorMessage2 { get; set; }
        public string ErrorMessage3 { get; set; }
        public string ErrorMessage4 { get; set; }
        /// <summary>
        /// Right-icon flags for the four fields; they copy _isInvalidUSPSAddress at most points and
        /// are forced false when a field fails its checks.
        /// </summary>
        public bool EmpAddressRighIconEnable { get; set; }
        public bool EmpAddress2RighIconEnable { get; set; }
        public bool EmpCityRighIconEnable { get; set; }
        public bool EmpZipCodeRighIconEnable { get; set; }
        public bool SavedAddressTab { get; set; }
        bool _isCDPageActive;
        /// <summary>
        /// Initialize sets this false; the page-inactive flag below is set false when a field gains
        /// focus or a state is chosen, and true after the city character check.
        /// </summary>
        public bool IsCDPageActive { get; set; }
        public bool IsCDPageIsInActive { get; set; }
        string _mailingAddressContentDescriptionLable;

        /// <summary>
        /// Most services go straight to the base class; only those this class calls are kept in
        /// fields.
        /// </summary>
        public MailingAddressViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IKeyboardService keyboardService, IEnrollCommonApiHandler enrollCommonApiHandler, IEnrollWorkflowService enrollWorkflowService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _alertService = alertService;
            _keyboardService = keyboardService;
            _enrollCommonApiHandler = enrollCommonApiHandler;
            _resourceManager = resourceManager;
            _enrollWorkflowService = enrollWorkflowService;
        }

        /// <summary>
        /// Filled from ContentTitle in OnDisappearing just before it is saved through the
        /// enrollment API handler.
        /// </summary>
        public string MailingAddressContentDescriptionLabel { get; set; }
        #endregion

        #region initialization methods

        /// <summary>
        /// Sets the starting titles and flags before the page is shown; the four error messages
        /// start as empty strings so OnAppearing and the text commands begin from non-null values.
        /// </summary>
        public sealed override void Initialize()
        {
            ContentTitle = "What is your current address?";
            BackButtonParameter = "Mailing Address(BackButtonParameter)";
            _isEnableNextButton = true;
            IsCDPageActive = false;
            PageTitle = _resourceManager.FindString(EnrollmentMobileConstants.EnrollmentPersonalDetailsTitle);
            EmpAddressRighIconEnable = false;
            EmpAddress2RighIconEnable = false;
            EmpCityRighIconEnable = false;
            EmpZipCodeRighIconEnable = false;
            ErrorMessage1 = ErrorMessage2 = ErrorMessage3 = ErrorMessage4 = "";
        }

        /// <summary>
        /// Hooks keyboard visibility and binds each command to its handler; each call adds another
        /// keyboard subscription, so calling it twice would run the handler twice per event.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            KeyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
            ButtonNextCommand = new Command<object>(async o => await OnNextCommand(o));
            StreetAddressTextCommand = new Command<object>(OnStreetAddressTextCommand);
            ApartmentOrSuiteTextCommand = new Command<object>(OnApartmentOrSuiteTextCommand);
            CityTextCommand = new Command<object>(OnCityTextCommand);
            ZipCodeTextCommand = new Command<object>(OnZipCodeTextCommand);
            StreetAddressFocusedCommand = new Command<object>(OnStreetAddressFocusedCommand);
            StreetAddressUnfocusedCommand = new Command<object>(OnStreetAddressUnfocusedCommand);
            ApartmentOrSuiteFocusedCommand = new Command<object>(OnApartmentOrSuiteFocusedCommand);
            ApartmentOrSuiteUnfocusedCommand = new Command<object>(OnApartmentOrSuiteUnfocusedCommand);
            CityFocusedCommand = new Command<object>(OnCityFocusedCommand);
            CityUnfocusedCommand = new Command<object>(OnCityUnfocusedCommand);
            ZipCodeFocusedCommand = new Command<object>(OnZipCodeFocusCommand);
            ZipCodeUnFocusedCommand = new Command<object>(OnZipCodeUnFocusCommand);
            StateDorpdownUnfocusedCommand = new Command<object>(OnStateDorpdownUnfocusedCommand);
            // The command parameter is ignored here; the handler reads only the cached address.
            HomeAddressTappedCommand = new Command<object>(o => OnHomeAddressTappedCommand());
        }
        #endregion
        #region appearance and life cycle methods
        /// <summary>
        /// Loads the saved address and the state list when the page appears; async void, so callers
        /// cannot await it and the continuation runs after the await on the captured context.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            // Keeps ErrorMessage1 only when it equals the _backButtonParameter field, which is
            // separate from the BackButtonParameter property set in Initialize; otherwise it is
            // cleared.
            if (!ErrorMessage1.StringEquals(_backButtonParameter))
            {
                ErrorMessage1 = "";
            }

            // IsBusy is reset after the try/catch, so it also goes false when a caught exception
            // has shown the retry dialog.
            IsBusy = true;
            // ConfigureAwait(true) resumes on the captured context, which lets the bindable
            // properties below be set from the UI thread.
            var _addressDataCaches = await _enrollCommonApiHandler.GetSavedMailingAddressModelAsync().ConfigureAwait(true);
            try
            {
                // Picks the primary applicant's cache, or the co-applicant's cache when the shared
                // state marks a joint applicant flow.
                if (SharedState.FromJointApplicant == false)
                {
                    if (_addressDataCaches != null)
                    {
                        // Only non-null parts overwrite the stored residential and mailing
                        // addresses.
                        if (_addressDataCaches.ResidentialAddress != null)
                            _addressData1 = _addressDataCaches.ResidentialAddress;
                        if (_addressDataCaches.MailingAddress != null)
                            _addressData2 = _addressDataCaches.MailingAddress;
                    }
                }
                else
                {
                    var _addressDataCaches2 = await _enrollCommonApiHandler.GetSavedCoMailingAddressModelAsync().ConfigureAwait(true);
                    if (_addressDataCaches2 != null)
                    {
                        if (_addressDataCaches2.ResidentialAddress != null)
                            _addressData1 = _addressDataCaches2.ResidentialAddress;
                        if (_addressDataCaches2.MailingAddress != null)
                            _addressData2 = _addressDataCaches2.MailingAddress;
                    }
                }
                FromMailAddr = true;

                // The cached states are used when present; GetAllStates is awaited only when the
                // cache result is null, so an empty cached list does not fall back to fetching.
                var _states = await _enrollCommonApiHandler.GetStateCacheAsync().ConfigureAwait(true)?? await _enrollCommonApiHandler.GetAllStates().ConfigureAwait(true);

                if (_states != null)
                {
                    // A new collection replaces the old one rather than clearing it, so each
                    // appearance starts with a fresh list built from the current states.
                    StateItemsList = new ObservableCollection<ItemPicker<object>>();
                    foreach (StateModel state in _states)
                    {
                        // Each picker entry keeps the StateModel itself in Item, so later lookups
                        // cast Item back to StateModel to compare abbreviation, name or ID.
                        StateItemsList.Add(new ItemPicker<object>
                        {
                            Item = state,
                            DisplayText = state.Name,
                            AutomationId = state.Name.GetAutomationIdFromString(AutomationIdConstants.State)
                        });
                    }
                    if (_addressDataCaches != null)
                    {
                        if (_addressDataCaches.ResidentialAddress != null)
                        {
                            if (_addressDataCaches.ResidentialAddress.StateAbbreviation != null)
                            {
                                // Matches by abbreviation when the cached residential address has
                                // one, otherwise by state name; SingleOrDefault gives null when
                                // nothing matches and throws when more than one entry matches.
                                SelectedStateItem = StateItemsList.SingleOrDefault(x =>
                            ((x.Item as StateModel).Abbreviation.StringEquals(_addressDataCaches.ResidentialAddress.StateAbbreviation)));
                            }
                            else if (_addressDataCaches.ResidentialAddress.StateName != null)
                            {
                                SelectedStateItem = StateItemsList.SingleOrDefault(x =>
                            ((x.Item as StateModel).Name.StringEquals(_addressDataCaches.ResidentialAddress.StateName)));
                            }
                            IsKeyboardVisible = false;
                        }
                    }
                    // Either branch assigns SelectedStateItem, so this choice takes the place of
                    // any selection made from the cached residential address just above.
                    if (_addressModel != null && _addressModel.State != null)
                    {
                        SelectedStateItem = StateItemsList.SingleOrDefault(x =>
                            ((x.Item as StateModel).Abbreviation.StringEquals(_addressModel.State)));
                    }
                    else
                    {
                        // Matches any abbreviation that contains the text "CA", not only an exact
                        // match; with SingleOrDefault, more than one such abbreviation would
                        // throw.
                        SelectedStateItem = StateItemsList.SingleOrDefault(x => ((x.Item as StateModel).Abbreviation.Contains("CA")));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading shows a retry or go-back alert with the exception
                // message; this view model is passed to the dialog service along with the button
                // layout.
                errormethod = Errormethod.OnAppearingAsync;
                string message = $"The following error occurred while Onappearing Mailing Address, Please click on Try again button once.\nError Message:{ex.Message}";
                _dialogService.AlertAsync(EnrollmentConstants.SomethingWentWrongTitle, message, UIConstants.RetryButtonText, UIConstants.GoBackText, this, AlertButtonTypes.OneYesTwoCancel, "Application Error");
            }
            FromMailAddr = false;
            IsBusy = false;
        }
        /// <summary>
        /// Trims each address field that is not null and saves the current content title when the
        /// page goes away; any exception here is caught and dropped.
        /// </summary>
        public sealed override async void OnDisappearing()
        {
            try
            {
                if (ZipCode != null)
                {
                    ZipCode = ZipCode.Trim();
                }

                if (StreetAddress != null)
                {
                    StreetAddress = StreetAddress.Trim();
                }

                if (ApartmentOrSuite != null)
                {
                    ApartmentOrSuite = ApartmentOrSuite.Trim();
                }

                if (City != null)
                {
                    City = City.Trim();
                }

                MailingAddressContentDescriptionLabel = ContentTitle;
                await _enrollCommonApiHandler.SaveContentDescriptionScreenAsync(MailingAddressContentDescriptionLabel).ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// When the keyboard hides, the street, apartment and city character checks run again; the
        /// ZIP field is checked only through its unfocus command.
        /// </summary>
        void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsVisible;
            if (!e.IsVisible)
            {
                OnSpecialCharAddress1Validation();
                OnSpecialCharAddress2Validation();
                OnSpecialCharCityValidation();
            }
        }
        #endregion
        #region query attributes
        /// <summary>
        /// Store the Query Attributes that are in the query param that are sent through Naigation
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Any())
            {
                if (query.TryGetValue("SavedAddressLine1", out string savedAddressLine1))
                {
                    SavedAddressLine1 = savedAddressLine1;
                }
                if (query.TryGetValue("SavedAddressLine2", out string savedAddressLine2))
                {
                    SavedAddressLine2 = savedAddressLine2;
                }
                if (query.TryGetValue("IndividualApplicant", out string individualApplicant))
                {
                    IndividualApplicant = individualApplicant.ConvertToBool();
                }

                if (query.TryGetValue("PrimaryApplicant", out string primaryApplicant))
                {
                    PrimaryApplicant = primaryApplicant.ConvertToBool();
                }

                if (query.TryGetValue("SecondaryApplicant", out string secondaryApplicant))
                {
                    SecondaryApplicant = secondaryApplicant.ConvertToBool();
                }
                if (query.TryGetValue("SavedAddressTab", out string savedAddressTab))
                {
                    SavedAddressTab = savedAddressTab.ConvertToBool();

                    // Opening on the saved address tab shows a please-wait loading dialog as soon
                    // as the query arrives.
                    if (SavedAddressTab == true)
                    {
                        _dialogService.ShowLoading(UIConstants.PleaseWaitText);
                    }
                }
            }
        }
        #endregion

        #region method events for text
        /// <summary>
        /// Runs on each text change; the parameter must be the Entry itself, and any other type
        /// leaves all state untouched.
        /// </summary>
        private void OnStreetAddressTextCommand(object  obj)
        {
            if (obj is Entry entry)
            {
                StreetAddress = entry.Text;
                // Only the Required check runs while typing; the character check is deferred to
                // unfocus or keyboard hide.
                ValidStreetAddress = Validator<string>.Validate(StreetAddress, new Required(true));
                EmpAddressRighIconEnable = _isInvalidUSPSAddress;
                // A valid value clears ErrorMessage1, but an invalid one leaves whatever message
                // was already showing.
                if (ValidStreetAddress == true)
                {
                    ErrorMessage1 = "";
                }
                errormethod = Errormethod.OnAppearingAsync;
                // Example: if every flag is true except ValidState, the gate becomes false and
                // Next stays blocked.
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
        }
        /// <summary>
        /// Skipped entirely when StreetAddress is null; otherwise it runs the Required check first
        /// and the character check second, so a failed character check wins.
        /// </summary>
        private void OnSpecialCharAddress1Validation()
        {
            if (StreetAddress != null)
            {
                // Allows one or more letters, digits, spaces, periods, hashes or hyphens; "12 Main
                // St." passes, "12 Main St, Apt 4" fails on the comma, and an empty string fails
                // because at least one character is needed.
                Regex regex = new Regex("^[a-zA-Z0-9 .#-]+$");
                Match match = regex.Match(StreetAddress);
                ValidStreetAddress = Validator<string>.Validate(StreetAddress, new Required(true));
                if (ValidStreetAddress == false)
                {
                    EmpAddressRighIconEnable = false;
                }
                else
                {
                    // Passing the Required check sets the shared flag true, and it stays true even
                    // when the character check below fails.
                    _isInvalidUSPSAddress = true;
                    EmpAddressRighIconEnable = _isInvalidUSPSAddress;
                }
                if (match.Success == false)
                {
                    ValidStreetAddress = false;
                    // A failed character check puts the format message both in the placeholder and
                    // in ErrorMessage1 and hides the right icon.
                    StreetAddressErrorPlaceholder = EnrollmentConstants.TextValidOnlyFormat;
                    ErrorMessage1 = String.Concat(EnrollmentConstants.TextValidOnlyFormat);
                    EmpAddressRighIconEnable = false;
                }
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
        }
        /// <summary>
        /// Same flow as the street address command, but with the optional Required(false) check and
        /// ErrorMessage2.
        /// </summary>
        private void OnApartmentOrSuiteTextCommand(object  obj)
        {
            if (obj is Entry entry)
            {
                ApartmentOrSuite = entry.Text;
                ValidApartmentOrSuite = Validator<string>.Validate(ApartmentOrSuite, new Required(false));
                EmpAddress2RighIconEnable = _isInvalidUSPSAddress;
                if (ValidApartmentOrSuite == true)
                {
                    // When the value is valid the icon is turned off, taking the place of the flag
                    // copy made just above.
                    ErrorMessage2 = ""; EmpAddress2RighIconEnable = false;
                }
                errormethod = Errormethod.OnAppearingAsync;
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
        }
        /// <summary>
        /// Skipped when the value is null or empty, so a blank apartment line never gets the format
        /// error and ValidApartmentOrSuite keeps its last value.
        /// </summary>
        private void OnSpecialCharAddress2Validation()
        {
            if (!string.IsNullOrEmpty(ApartmentOrSuite))
            {
                ValidApartmentOrSuite = Validator<string>.Validate(ApartmentOrSuite, new Required(false));
                if (ValidApartmentOrSuite == false)
                {
                    EmpAddress2RighIconEnable = false;
                }
                else
                {
                    _isInvalidUSPSAddress = true;
                    EmpAddress2RighIconEnable = _isInvalidUSPSAddress;
                }
                // Same character rule as the street address; "Apt 4B" passes while "4/B" fails on
                // the slash.
                Regex regex = new Regex("^[a-zA-Z0-9 .#-]+$");
                Match match = regex.Match(ApartmentOrSuite);
                if (match.Success == false)
                {
                    ValidApartmentOrSuite = false;
                    EmpAddress2RighIconEnable = false;
                    ErrorMessage2 = String.Concat(EnrollmentConstants.TextValidOnlyFormat);
                }
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
        }
        /// <summary>
        /// Same flow as the street address command, writing City, ValidCity and ErrorMessage3.
        /// </summary>
        private void OnCityTextCommand(object obj)
        {
            if (obj is Entry entry)
            {
                City = entry.Text;
                ValidCity = Validator<string>.Validate(City, new Required(true));
                EmpCityRighIconEnable = _isInvalidUSPSAddress;
                if (ValidCity == true)
                {
                    ErrorMessage3 = "";
                }
                errormethod = Errormethod.OnAppearingAsync;
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
        }
        /// <summary>
        /// Checks the ZIP with UsZipCodeRequired while typing and clears ErrorMessage4 once it
        /// passes.
        /// </summary>
        private void OnZipCodeTextCommand(object  obj)
        {
            if (obj is Entry entry)
            {
                ZipCode = entry.Text;
                ValidZipCode = Validator<string>.Validate(ZipCode, new UsZipCodeRequired());
                EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
                if (ValidZipCode == true)
                {
                    ErrorMessage4 = "";
                }
                errormethod = Errormethod.OnAppearingAsync;
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
        }
        #endregion
        #region method events for focused or unfocused
        /// <summary>
        /// Copies and filters the Entry text only when the parameter is an Entry; the gate, title
        /// and USPS check run in every case.
        /// </summary>
        private void OnStreetAddressFocusedCommand(object  obj)
        {
            if (obj is Entry entry)
            {
                StreetAddress = entry.Text;
                StreetAddress = FilterAlphanumericAndHashCharsMethod(StreetAddress);
                IsCDPageIsInActive = false;
            }
            _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            SetContentTitle(_resourceManager.GetString("EnrollmentMailingAddressTitle1", AppResources.EnrollmentMailingAddressTitle1));
            USPSOnFocusCheckMethod();
        }
        /// <summary>
        /// When the shared flag is true, it finds the StateModel whose ID matches the current
        /// selection, or ID 0 when there is none, and puts a new Address with that state's name and
        /// abbreviation into SelectedStateItem.Item.
        /// </summary>
        private void USPSOnFocusCheckMethod()
        {
            if (_isInvalidUSPSAddress == true)
            {
                int value = SelectedStateItem?.Item is StateModel stateModel ? stateModel.ID : 0;
                StateModel state1 = StateItemsList.Where(x => x.Item is StateModel item && (item.ID == value))
                                                  .Select(x => x.Item as StateModel)?.FirstOrDefault();
                Address uspsAddressObject = new Address()
                {
                    StateName=state1.Name,
                    StateAbbreviation=state1.Abbreviation,
                };
                // After this, SelectedStateItem.Item holds an Address, so type tests for
                // StateModel here and in ZipAddressResponseMethod no longer match that entry; when
                // the selection is an entry of StateItemsList, as the selections made in this
                // class are, the list entry changes too.
                SelectedStateItem.Item = uspsAddressObject;
                _isInvalidUSPSAddress = false;
            }
            // All four right icons copy the flag, so they are all hidden after the flag has been
            // cleared above.
            EmpAddressRighIconEnable = _isInvalidUSPSAddress;
            EmpAddress2RighIconEnable = _isInvalidUSPSAddress;
            EmpCityRighIconEnable = _isInvalidUSPSAddress;
            EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
        }
        /// <summary>
        /// Trims before validating so leading or trailing spaces do not fail the character check.
        /// </summary>
        private void OnStreetAddressUnfocusedCommand(object  obj)
        {
            StreetAddress = StreetAddress?.Trim();
            OnSpecialCharAddress1Validation();
            if (ValidStreetAddress == false)
            {
                // Puts the Address1 text in the placeholder in place of the format message set by
                // the check, while ErrorMessage1 keeps the format message.
                StreetAddressErrorPlaceholder = EnrollmentConstants.Address1;
                EmpAddressRighIconEnable = false;
            }
        }
        /// <summary>
        /// Same flow as the street address focus handler, with the second title text.
        /// </summary>
        private void OnApartmentOrSuiteFocusedCommand(object  obj)
        {
            if (obj is Entry entry)
            {
                ApartmentOrSuite = entry.Text;
                ApartmentOrSuite = FilterAlphanumericAndHashCharsMethod(ApartmentOrSuite);
                IsCDPageIsInActive = false;
            }
            _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            SetContentTitle(_resourceManager.GetString("EnrollmentMailingAddressTitle2", AppResources.EnrollmentMailingAddressTitle2));
            USPSOnFocusCheckMethod();
        }
        /// <summary>
        /// Trims before running the apartment character check.
        /// </summary>
        private void OnApartmentOrSuiteUnfocusedCommand(object  obj)
        {
            ApartmentOrSuite = ApartmentOrSuite?.Trim();
            OnSpecialCharAddress2Validation();
        }
        /// <summary>
        /// Same flow as the street address focus handler, with the third title text.
        /// </summary>
        private void OnCityFocusedCommand(object  obj)
        {
            if (obj is Entry entry)
            {
                City = entry.Text;
                City = FilterAlphanumericAndHashCharsMethod(City);
                IsCDPageIsInActive = false;
            }
            _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            SetContentTitle(_resourceManager.GetString("EnrollmentMailingAddressTitle3", AppResources.EnrollmentMailingAddressTitle3));
            USPSOnFocusCheckMethod();
        }
        /// <summary>
        /// Skipped when City is null; otherwise it runs the Required and character checks like the
        /// street address and then marks the page inactive.
        /// </summary>
        private void OnSpecialCharCityValidation()
        {
            if (City != null)
            {
                ValidCity = Validator<string>.Validate(City, new Required(true));
                if (ValidCity == false)
                {
                    EmpCityRighIconEnable = false;
                }
                else
                {
                    _isInvalidUSPSAddress = true;
                    EmpCityRighIconEnable = _isInvalidUSPSAddress;
                }
                Regex regex = new Regex("^[a-zA-Z0-9 .#-]+$");
                Match match = regex.Match(City);
                if (match.Success == false)
                {
                    ValidCity = false;
                    EmpCityRighIconEnable = false;
                    ErrorMessage3 = String.Concat(EnrollmentConstants.TextValidOnlyFormat);
                }
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
                IsCDPageIsInActive = true;
            }
        }
        /// <summary>
        /// Trims before running the city character check.
        /// </summary>
        private void OnCityUnfocusedCommand(object  obj)
        {
            City = City?.Trim();
            OnSpecialCharCityValidation();
        }
        /// <summary>
        /// Unlike the other focus handlers it does not read the Entry or filter its text; it only
        /// sets the title and runs the USPS check.
        /// </summary>
        private void OnZipCodeFocusCommand(object  obj)
        {
            SetContentTitle(_resourceManager.GetString("EnrollmentMailingAddressTitle4", AppResources.EnrollmentMailingAddressTitle4));
            USPSOnFocusCheckMethod();
        }
        /// <summary>
        /// Trims the ZIP and starts the address lookup, which is async void and not awaited, so the
        /// lines after it run once the lookup reaches its first pending await.
        /// </summary>
        private void OnZipCodeUnFocusCommand(object  obj)
        {
            if (ZipCode != null)
            {
                ZipCode = ZipCode.Trim();
            }
            _isZipCodeErorr = true;
            ZipAddressResponseMethod();
            // Reads the flag as it stands at that first await, before the ZIP and address searches
            // finish.
            EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
            // ValidZipCode can already have been refreshed inside the lookup, since its validation
            // runs before the first await; a false value blocks Next.
            if (ValidZipCode == false)
            {
                _isZipCodeErorr = false;
                _isEnableNextButton = false;
            }
        }

        #endregion
        #region method events for zip response and state dropdown
        
        /// <summary>
        /// Zip Response Events
        /// </summary>
        async void ZipAddressResponseMethod()
        {
            try
            {
                // Needs a street address and a ZIP of at least five characters; a four-character
                // ZIP such as "1234" skips the lookup entirely.
                if (StreetAddress != null && ZipCode != null && ZipCode.Length > 4)
                {
                    ValidZipCode = Validator<string>.Validate(ZipCode, new UsZipCodeRequired());
                    if (ValidZipCode == true)
                    {
                        AddressDetailsQuery addressDetailsQuery = new AddressDetailsQuery
                        {
                            keyword=ZipCode,
                        };
                        AddressDetailsResponse data = await _enrollWorkflowService.ZipAddressSearchAsync(addressDetailsQuery).ConfigureAwait(true);
                        if (data != null)
                        {
                            // Only a status code of 200 goes on to read the addresses; any other
                            // code shows the fetch error in ErrorMessage4.
                            if(data.statusCode == 200)
                            {
                                try
                                {
                                    if (data.addresses != null)
                                    {
                                        if (data.addresses.Count >0)
                                        {
                                            ErrorMessage4 = "";
                                            AddressDetails addressDetails = new AddressDetails()
                                            {
                                                adr1 = StreetAddress,
                                                adr2 = ApartmentOrSuite,
                                                city = City,
                                                state = SelectedStateItem.DisplayText,
                                                zip = ZipCode
                                            };
                                            // Joins street, apartment, state, city and ZIP with
                                            // spaces in that order; with street "1 Main St", no
                                            // apartment, state "S", city "Town" and ZIP "12345"
                                            // the text is "1 Main St  S Town 12345", with two
                                            // spaces where the apartment would be.
                                            var searchValue = $"{addressDetails.adr1} {addressDetails?.adr2} {addressDetails.state} {addressDetails.city} {addressDetails.zip}";
                                            AddressDetailsQuery searchEntity = new AddressDetailsQuery();
                                            searchEntity.keyword = searchValue;
                                            IEnumerable<AddressDetails> data1 = await _enrollCommonApiHandler.GetAddressSearchResult(searchEntity).ConfigureAwait(true);
                                            if (data1 != null)
                                            {
                                                IEnumerable<AddressDetails> suggestedemployerlist = data1;
                                                // Needs a case-insensitive exact match between a
                                                // suggestion's full_address and the search text;
                                                // suggestions without a full_address are compared as
                                                // null.
                                                if (suggestedemployerlist.Select(x => x.full_address?.ToLower()).Contains(searchValue.ToLower()))
                                                {
                                                    AddressDetails selecteditem = suggestedemployerlist.Where(x => x.full_address?.ToLower() == searchValue.ToLower()).ToList().FirstOrDefault();
                                                    if(selecteditem!=null)
                                                    {
                                                        _isInvalidUSPSAddress = false;
                                                        EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
                                                        string _state = selecteditem.full_address;
                                                        // Splits the matched full_address on commas and then
                                                        // the third part on spaces; a third part of "X
                                                        // 12345" gives two pieces and sets ZipCode to
                                                        // "12345", while "X 12345-6789" keeps the current
                                                        // ZIP because of the hyphen.
                                                        string[] _statearray = _state.Split(',');
                                                        if (_statearray.Length > 2)
                                                        {
                                                            var stateandzip = _statearray?[2]?.Split(' ');
                                                            if (stateandzip.Length == 2)
                                                            {
                                                                string value = _statearray[2].Split(' ')[1];
                                                                int value2 = value.IndexOf("-");
                                                                if (value2 == -1)
                                                                {
                                                                    ZipCode = value;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // No match sets the flag and icon and returns early,
                                                    // which skips the reset at the end of the method, so
                                                    // the flag stays true.
                                                    _isInvalidUSPSAddress = true;
                                                    EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // A null search result is treated like a mismatch,
                                                // including the early return.
                                                _isInvalidUSPSAddress = true;
                                                EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
                                                return;
                                            }
                                            
                                            // Reselects the picker entry with the same
                                            // abbreviation so the selection points to an entry of
                                            // the current StateItemsList.
                                            if (SelectedStateItem?.Item is StateModel stateModel && StateItemsList != null)
                                            {
                                                ItemPicker<object> selectedState = StateItemsList.SingleOrDefault(state => ((state.Item as StateModel)?.Abbreviation == stateModel.Abbreviation));
                                                if (selectedState != null)
                                                    SelectedStateItem = selectedState;
                                            }
                                        }
                                        else
                                        {
                                            // The ZIP search answered with an empty address list.
                                            ErrorMessage4 = EnrollmentConstants.MinimumCharactersRequiredForAddress;
                                        }
                                    }
                                    else
                                    {
                                        ErrorMessage4 = EnrollmentConstants.SomethingWentWrongWhileFetchingZipAddress;
                                    }
                                }
                                catch (Exception E)
                                {
                                    // Failures while reading the response are logged through
                                    // FirstTimeLogger with the stack trace and show no dialog.
                                    var Errorlog = new ErrorLogger();
                                    Errorlog.Message = "Data Response has not Result";
                                    Errorlog.Milestone = "MailingAddress UI";
                                    Errorlog.StackTrace = E.StackTrace;
                                    System.Collections.Generic.List<ErrorLogger> logger = new System.Collections.Generic.List<ErrorLogger>();
                                    logger.Add(Errorlog);
                                    FirstTimeLogger.Log(logger);
                                }
                            }
                            else
                            {
                                ErrorMessage4 = EnrollmentConstants.SomethingWentWrongWhileFetchingZipAddress;
                            }
                        }
                        else if (data == null)
                        {
                            // A null ZIP search response flags the address, shows the icon and
                            // blocks Next, then logs the null response; the flag itself is cleared
                            // again at the end of the method.
                            _isInvalidUSPSAddress = true;
                            EmpZipCodeRighIconEnable = _isInvalidUSPSAddress;
                            _isEnableNextButton = false;

                            var Errorlog = new ErrorLogger();
                            Errorlog.Message = "Mailing Address Response is NULL";
                            Errorlog.Milestone = "MailingAddress";
                            Errorlog.StackTrace = "MailingAddress";
                            System.Collections.Generic.List<ErrorLogger> logger = new System.Collections.Generic.List<ErrorLogger>();
                            logger.Add(Errorlog);
                            FirstTimeLogger.Log(logger);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errormethod = Errormethod.OnAppearingAsync;
                string message = $"The following error occurred while Mailing Address Zipcode field, Please click on Try again button once.\nError Message:{ex.Message}";
                _dialogService.AlertAsync(EnrollmentConstants.SomethingWentWrongTitle, message, UIConstants.RetryButtonText, UIConstants.GoBackText, this, AlertButtonTypes.OneYesTwoCancel, "Application Error");
            }
           
            // Reached on every path except the two early returns above.
            _isInvalidUSPSAddress = false;
        }

        /// <summary>
        /// The parameter must be the picker entry; a null DisplayText marks the state invalid and
        /// uses ErrorMessage2 for the state error.
        /// </summary>
        private void OnStateDorpdownUnfocusedCommand(object  obj)
        {
            AutomationHintText = "";
            if (obj is ItemPicker<object> selectedItem)
            {
                if (selectedItem.DisplayText == null)
                {
                    ValidState = false;
                    ErrorMessage2 = AppResources.SelectStateErrorText;
                }
                else
                {
                    IsCDPageIsInActive = false;
                    ValidState = true;
                    // Checks SelectedStateItem rather than the entry passed in; "Custom State"
                    // always blocks Next even when every other flag is true.
                    if (SelectedStateItem.DisplayText.StringEquals("Custom State"))
                    {
                        _isEnableNextButton = false;
                    }
                    else
                    {
                        _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the fields from the primary applicant's cached residential address and marks
        /// street, city and ZIP valid without running their validators.
        /// </summary>
        async void OnHomeAddressTappedCommand()
        {
            var addressDataCaches = await _enrollCommonApiHandler.GetSavedMailingAddressModelAsync();
            if (addressDataCaches != null)
            {

                ApartmentOrSuite = addressDataCaches.ResidentialAddress.AddressLine2;
                StreetAddress = addressDataCaches.ResidentialAddress.AddressLine1;
                City = addressDataCaches.ResidentialAddress.City;
                ZipCode = addressDataCaches.ResidentialAddress.Zip;
                ValidStreetAddress = true;
                ValidCity = true;
                ValidZipCode = true;
                ErrorMessage1 = "";
                // ValidApartmentOrSuite and ValidState keep their earlier values, so the gate can
                // still be false after the fields are filled.
                _isEnableNextButton = ValidZipCode && ValidStreetAddress && ValidApartmentOrSuite && ValidCity && ValidState;
            }
            else
            {
                StreetAddressErrorPlaceholder = EnrollmentConstants.Address1;
            }
        }

        /// <summary>
        /// Method for restoring information from the cached model
        /// </summary>
        /// <param name="addressObj"></param>
        private void BindSavedAddress(Address addressObj)
        {
            if (addressObj == null)
            {
                errormethod = Errormethod.OnAppearingAsync;
                string message = $"The following error occurred while Onappearing Mailing Address, Please click on Try again button once.\nError Message: Address is Empty";
                _dialogService.AlertAsync(EnrollmentConstants.SomethingWentWrongTitle, message, UIConstants.RetryButtonText, UIConstants.GoBackText, this, AlertButtonTypes.OneYesTwoCancel, "Application Error");

                return;
            }
            else
            {
                ZipCode = addressObj.Zip;
                StreetAddress = addressObj.AddressLine1;
                ApartmentOrSuite = addressObj.AddressLine2;
                City = addressObj.City;
                // A positive state id from StateIdOf selects by matching ID; otherwise the state
                // is chosen by StateName.
                int? _stateId = StateIdOf(addressObj.State);
                if (_stateId.HasValue && _stateId.Value > 0)
                {
                    int value = StateIdOf(addressObj?.State) ?? 0;
                    StateModel state1 = StateItemsList.Where(x => x.Item is StateModel item && item.ID == value)
                                                      .Select(x => x.Item as StateModel)
                                                      .FirstOrDefault();
                    if(state1 != null)
                    {
                        // Single throws when no picker entry or more than one has this display
                        // text.
                        SelectedStateItem = StateItemsList.Single(p => p.DisplayText == state1.Name);
                        ValidState = true;
                    }
                }
                else
                {
                    SelectedStateItem = StateItemsList.Single(p => p.DisplayText == addressObj?.StateName);
                    ValidState = true;
                }
                ValidStreetAddress = Validator<string>.Validate(StreetAddress, new Required(true));
                ValidApartmentOrSuite = Validator<string>.Validate(ApartmentOrSuite, new Required(false));
                ValidCity = Validator<string>.Validate(City, new Required(true));
                // The ZIP is checked with Required(true) here, not with UsZipCodeRequired as while
                // typing.
                ValidZipCode = Validator<string>.Validate(ZipCode, new Required(true));

                // Only the first failing field, in the order ZIP, city, apartment, street, gets a
                // message; with both ZIP and city empty only ErrorMessage4 is set.
                if (ValidZipCode == false)
                {
                    ErrorMessage4 = EnrollmentConstants.EnterValidZipcode;
                }
                else if (ValidCity == false)
                {
                    ErrorMessage3 = EnrollmentConstants.EnterValidCity;
                }
                else if (ValidApartmentOrSuite == false)
                {
                    ErrorMessage2 = EnrollmentConstants.EnterValidApartment;
                }
                else if (ValidStreetAddress == false)
                {
                    ErrorMessage1 = EnrollmentConstants.EnterValidAddressLine1;
                }

            }
        }
        #endregion

        #region Errormethod Enum
        /// <summary>
        /// Values stored in errormethod to note which operation raised the retry dialog.
        /// </summary>
        public enum Errormethod
        {
            OnAppearingAsync, 
            NextAsync
        }
        #endregion
    }
}
