/*
 * Backs a form where an applicant confirms identity-document details: legal name and suffix, birth
 * date, street address, apartment, city, ZIP code, state, ID number and issue and expiry dates.
 * Most fields pair a backing value with a validity flag and an error label, and views follow them
 * through OnPropertyChanged. OnInitialize must run before OnAppearing: it builds the suffix list,
 * creates the keyboard service that OnAppearing re-subscribes to, reads the current applicant's ID
 * and sets the birth-date bounds. OnAppearing builds labels, reloads the ID-type options, fills
 * the state list on first use and, outside enrollment, copies profile data into the form.
 * OnDisappearing detaches the cache and keyboard handlers that OnAppearing attaches.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.CD
{
    public sealed partial class VerifyMITEKInformationViewModel : EnrollmentBaseViewModel
    {
        #region Private Variables

        /// <summary>
        /// Entered address and ID values; their public setters raise a change notification only
        /// when the new value differs from the stored one.
        /// </summary>
        string _zipCode;
        string _streetAddress;
        string _iDNumber;
        string _apartmentOrSuite;
        string _city;

        /// <summary>
        /// Validity flags for the fields above; their setters notify on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        bool _validZipCode;
        bool _validStreetAddress;
        bool _validIDNumber;
        bool _validApartmentOrSuite;
        bool _validCity;

        string _idNumberErrorPlaceholder;
        string _streetAddressErrorPlaceholder;
        /// <summary>
        /// Services received by the constructor and kept for the life of the view model.
        /// </summary>
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService _navigationService;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IDialogService _dialogService;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IAlertService _alertService;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.ISelectorDialogService _selectorDialogService;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler _enrollApiHandler;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollCommonApiHandler _enrollCommonApiHandler;
        readonly ILocalStorageManager _localStorageManager;
        readonly IPreferencesService _preferencesService;
        readonly ILoadingService _loadingService;
        readonly IResourceManager _resourceManager;
        readonly IApplicationProperties _applicationProperties;
        readonly Jalvitor.Udb.Client.Services.IEnrollWorkflowService _enrollWorkflowService;
        readonly IErrorService _errorService;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper _enrollmentInfoHelper;
        readonly Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IRefreshTokenHelper _refreshTokenHelper;
        readonly IProgressDialogService _progressDialogService;
        /// <summary>
        /// Residence state and issuing state, each picked from _stateItemsList.
        /// </summary>
        Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object> _selectedStateItem;
        Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object> _issuedStateItem;
        /// <summary>
        /// Raised by the state setters and by address lookups; OnAppearing clears it again outside
        /// enrollment.
        /// </summary>
        bool _validState = false;
        string _contentTitle;
        /// <summary>
        /// State picker items; OnAppearing builds this from local storage only when it is null or
        /// empty, so later appearances reuse the same list.
        /// </summary>
        ObservableCollection<Core.Models.ItemPicker<object>> _stateItemsList;
        public DateTime? _dateIssued = null;
        public DateTime? _dateExpired = null;
        /// <summary>
        /// Latest allowed birth date: today minus 18 years and one more day. OnInitialize and
        /// OnAppearing both overwrite it from registration constants.
        /// </summary>
        DateTime _maxDob = DateTime.Now.AddYears(-18).AddDays(-1);
        /// <summary>
        /// Earliest allowed birth date: today minus 122 years plus one day, so the exact boundary
        /// day itself is excluded. OnInitialize overwrites it.
        /// </summary>
        DateTime _minDob = DateTime.Now.AddYears(-122).AddDays(1);
        bool _isKeyboardVisible = false;
        IKeyboardService _keyboardService;
        /// <summary>
        /// When true, choosing a residence state no longer raises ValidState automatically.
        /// </summary>
        bool _isManualdata = false;
        /// <summary>
        /// Current user and applicant GUID, both read in OnInitialize.
        /// </summary>
        Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser udb_User;
        Guid ApplicantID;
        #endregion

        #region Public Properties
        /// <summary>
        /// Computed by ValidateFields on every read rather than stored, so it reflects the field
        /// values at the moment a binding asks for it.
        /// </summary>
        public bool NextButtonEnabled => ValidateFields();

        public string ContentTitle
        {
            get => _contentTitle;
            set
            {
                _contentTitle = value;
                OnPropertyChanged();
            }
        }
        string _issuingDateErrorLabel;
        public string IssuingDateErrorLabel
        {
            get => _issuingDateErrorLabel;
            set
            {
                _issuingDateErrorLabel = value;
                OnPropertyChanged();
            }
        }
        string _expirationDateErrorLabel;
        public string ExpirationDateErrorLabel
        {
            get => _expirationDateErrorLabel;
            set
            {
                _expirationDateErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public bool IsExpirationDate
        {
            get => _isExpirationDate;
            set
            {
                _isExpirationDate = value;
                OnPropertyChanged();
            }
        }

        public bool IsIssuingDate
        {
            get => _isIssuingDate;
            set
            {
                _isIssuingDate = value;
                OnPropertyChanged();
            }
        }

        public string ZipCode
        {
            get => _zipCode;
            set
            {
                // The equality guard keeps a repeated assignment, such as the same lookup result
                // arriving twice, from raising a redundant change notification.
                if (_zipCode != value)
                {
                    _zipCode = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool ValidZipCode
        {
            get => _validZipCode;
            set
            {
                _validZipCode = value;
                OnPropertyChanged();
            }
        }
        short _identificationTypeId;

        public short IdentificationTypeId
        {
            get => _identificationTypeId;
            set
            {
                _identificationTypeId = value;
                OnPropertyChanged();
            }
        }
        public string StreetAddress
        {
            get => _streetAddress;
            set
            {
                if (_streetAddress != value)
                {
                    _streetAddress = value;
                    OnPropertyChanged();
                }
            }
        }

        public string IDNumber
        {
            get => _iDNumber;
            set
            {
                if (_iDNumber != value)
                {
                    _iDNumber = value;
                    OnPropertyChanged();
                }
            }
        }
        string _iDTypeText;
        public string IDTypeText
        {
            get => _iDTypeText;
            set
            {
                if (_iDTypeText != value)
                {
                    _iDTypeText = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool ValidStreetAddress
        {
            get => _validStreetAddress;
            set
            {
                _validStreetAddress = value;
                OnPropertyChanged();
            }
        }

        public bool ValidIDNumber
        {
            get => _validIDNumber;
            set
            {
                _validIDNumber = value;
                OnPropertyChanged();
            }
        }

        public string ApartmentOrSuite
        {
            get => _apartmentOrSuite;
            set
            {
                if (_apartmentOrSuite != value)
                {
                    _apartmentOrSuite = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool ValidApartmentOrSuite
        {
            get => _validApartmentOrSuite;
            set
            {
                _validApartmentOrSuite = value;
                OnPropertyChanged();
            }
        }

        public string City
        {
            get => _city;
            set
            {
                if (_city != value)
                {
                    _city = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool ValidCity
        {
            get => _validCity;
            set
            {
                _validCity = value;
                OnPropertyChanged();
            }
        }

        public string IdNumberErrorPlaceholder
        {
            get => _idNumberErrorPlaceholder;
            set
            {
                _idNumberErrorPlaceholder = value;
                OnPropertyChanged();
            }
        }


        public ItemPicker<object> SelectedStateItem
        {
            get => _selectedStateItem;
            set
            {
                if (_selectedStateItem != value)
                {
                    _selectedStateItem = value;
                    OnPropertyChanged();
                    // A non-null choice marks the state valid unless the data is manual. Clearing
                    // the choice never resets the flag, so ValidState stays true after a later
                    // null.
                    if (_selectedStateItem != null && !_isManualdata)
                        ValidState = true;
                }
            }
        }

        public ItemPicker<object> IssuedStateItem
        {
            get => _issuedStateItem;
            set
            {
                if (_issuedStateItem != value)
                {
                    _issuedStateItem = value;
                    OnPropertyChanged();
                    // Unlike the residence state, the issuing state raises ValidState even for
                    // manual data.
                    if (_issuedStateItem != null)
                        ValidState = true;
                }
            }
        }

        public bool ValidState
        {
            get => _validState;
            set
            {
                _validState = value;
                OnPropertyChanged();
            }
        }

        public bool ValidIssueDate
        {
            get => _validIssueDate;
            set
            {
                _validIssueDate = value;
                OnPropertyChanged();
            }
        }

        public bool ValidExpireDate
        {
            get => _validExpireDate;
            set
            {
                _validExpireDate = value;
                OnPropertyChanged();
            }
        }

        bool _empZipRightIconEnable = false;
        public bool EmpZipCodeRighIconEnable
        {
            get => _empZipRightIconEnable;
            set
            {
                _empZipRightIconEnable = value;
                OnPropertyChanged();
            }
        }

        Jalvitor.Udb.Models.Enrollment.Person.Address _addressData1;
        DateTime? _dateOfBirth;
        bool _errorDateOfBirth;
        public DateTime? DateOfBirth
        {
            get { return _dateOfBirth; }
            set
            {
                _dateOfBirth = value;
                OnPropertyChanged();
                // The error label is rewritten on each date change only while ErrorDateOfBirth is
                // already true, so that flag must be set before the date for the message to
                // appear.
                if (_errorDateOfBirth)
                {
                    DateOfBirthErrorLabel = _resourceManager.GetString("valid_date");
                }
            }
        }
        public bool ErrorDateOfBirth
        {
            get { return _errorDateOfBirth; }
            set
            {
                _errorDateOfBirth = value;
                OnPropertyChanged();
            }
        }

        ApplicantIdentificationPip _aplicantIDData;
        private bool _validIssueDate;
        private bool _validExpireDate;

        private string _dateOfBirthErrorLabel;

        private string _legalFirstName;
        private string _legalInitialName;
        private string _legalLastName;

        private bool _validLegalFirstName;
        private bool _validLegalInitialName;
        private bool _validLegalLastName;
        private bool _validLegalNameSuffix;

        private ItemPicker<object> _selectedSuffixItem;

        private string _legalFirstNameErrorLabel;
        private string _legalInitialNameErrorLabel;
        private string _legalLastNameErrorLabel;
        public bool UseDiffAddr;
        public bool IsPOBoxValid;
        public bool _streetAddressFocused;

        private string _apartmentOrSuiteErrorLabel;
        private string _zipCodeErrorLabel;
        private string _cityErrorLabel;
        private string _stateErrorLabel;
        private string _suffixErrorLabel;
        public bool _isSateValid = false, _isValidState;
        /// <summary>
        /// Static, so its value is shared by every instance and outlives this page;
        /// LoadVerificationParameters sets it to true.
        /// </summary>
        public static bool FromVerifyMitekInfo;
        public bool _isExpirationDate = true, _isIssuingDate = true;

        Udb.Models.Enrollment.Person.PersonBasicInformation personalBasicInfoData;
        #endregion

        #region Overriden Methodes
        /// <summary>
        /// Gives OptionsSelected an empty collection after base setup so bindings have a non-null
        /// list; GetUserIDType replaces it with loaded data when the page appears.
        /// </summary>
        public sealed override async void Initialize()
        {
            base.Initialize();
            OptionsSelected = new ObservableRangeCollection<SelectorCardObservableModel>();
        }
        #endregion

        #region Private Methodes
    
        void OnLegalLastNameTextCommand(object obj)
        {
        }

        void OnLegalInitialNameTextCommand(object obj)
        {
        }

        void OnSuffixDropdownUnfocusedCommand(object obj)
        {
        }

        void OnLegalFirstNameTextCommand(object obj)
        {
        }

        void OnStreetAddressTextCommand(object obj)
        {
        }
        void OnIDNumberTextCommand(object obj)
        {
        }

        void OnApartmentOrSuiteTextCommand(object obj)
        {
        }

        void OnCityTextCommand(object obj)
        {
        }

        void OnZipCodeTextCommand(object obj)
        {
        }

        void OnStateDorpdownUnfocusedCommand(object obj)
        {
        }

        void OnIssuedStateDorpdownUnfocusedCommand(object obj)
        {
        }

        void OnIssueDateUnfocusedCommand(object obj)
        {
        }

        void OnExpireDateUnfocusedCommand(object obj)
        {
        }

        /// <summary>
        /// Wraps each handler in a Command; the command properties have private getters, so outside
        /// code can assign them but only this class can read them.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            HeaderLeftIconCommand = new Command(OnHeaderLeftIconCommand);
            LegalLastNameTextCommand = new Command(OnLegalLastNameTextCommand);
            LegalInitialNameTextCommand = new Command(OnLegalInitialNameTextCommand);
            LegalFirstNameTextCommand = new Command(OnLegalFirstNameTextCommand);
            SuffixDropdownUnfocusedCommand = new Command(OnSuffixDropdownUnfocusedCommand);
            StreetAddressTextCommand = new Command(OnStreetAddressTextCommand);
            IDNumberTextCommand = new Command(OnIDNumberTextCommand);
            ApartmentOrSuiteTextCommand = new Command(OnApartmentOrSuiteTextCommand);
            CityTextCommand = new Command(OnCityTextCommand);
            ZipCodeTextCommand = new Command(OnZipCodeTextCommand);
            StateDorpdownUnfocusedCommand = new Command(OnStateDorpdownUnfocusedCommand);
            IssuedStateDorpdownUnfocusedCommand = new Command(OnIssuedStateDorpdownUnfocusedCommand);
            IssueDateUnfocusedCommand = new Command(OnIssueDateUnfocusedCommand);
            ExpireDateUnfocusedCommand = new Command(OnExpireDateUnfocusedCommand);
            ButtonNextCommand = new Command(OnButtonNextCommand);
            ZipCodeUnFocusedCommand = new Command(OnzipCodeUnfocusedCommand);
            FirstNamefocusedCommand = new Command(OnFirstNamefocusedCommand);
            FirstNameUnfocusedCommand = new Command(OnFirstNameUnfocusedCommand);
            StreetAddressfocusedCommand = new Command(OnStreetAddressfocusedCommand);
            StreetAddressUnfocusedCommand = new Command(OnStreetAddressUnfocusedCommand);
            ApartmentOrSuitefocusedCommand = new Command(OnApartmentOrSuitefocusedCommand);
            ApartmentOrSuiteUnfocusedCommand = new Command(OnApartmentOrSuiteUnfocusedCommand);
        }

        private void OnzipCodeUnfocusedCommand(object obj)
        {

            // Leaving the ZIP field enables the right-hand icon. The lookup below also enables it
            // on every path it takes, success or failure.
            EmpZipCodeRighIconEnable = true;
        }

        private void OnFirstNamefocusedCommand(object obj)
        {
        }

        private void OnFirstNameUnfocusedCommand(object obj)
        {

        }

        private void OnStreetAddressfocusedCommand(object obj)
        {
        }

        private void OnStreetAddressUnfocusedCommand(object obj)
        {

        }

        private void OnApartmentOrSuitefocusedCommand(object obj)
        {
        }

        private void OnApartmentOrSuiteUnfocusedCommand(object obj)
        {

        }

        public string StreetAddressErrorPlaceholder
        {
            get => _streetAddressErrorPlaceholder;
            set
            {
                _streetAddressErrorPlaceholder = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region public Methodes

        /// <summary>
        /// This looks up the ZIP code and fills in the city, state and street. The ID type options
        /// are given an empty collection only when none exists yet, so loaded options are kept on
        /// both success and failure.
        /// </summary>
        async void ZipAddressResponseMethod()
        {
            // The lookup is keyed on the ZIP code as currently typed, and the call is awaited
            // before any field is touched.
            var data = await EnrollCommonApiHandler.GetSuffixAddressData(ZipCode);
            if (OptionsSelected == null)
                OptionsSelected=new ObservableRangeCollection<SelectorCardObservableModel>();
           
            // An error response and a result without a first address line lead to the same alert.
            // The alert is shown only when the resource string is found.
            if (data.HasErrorResponse)
            {
                var errorResponse = _resourceManager.GetString("ZIPCODE_ERROR_DESC");
                if (errorResponse != null)
                    _alertService.Error(errorResponse);
                EmpZipCodeRighIconEnable = true;
               
            }
            else
            {
                if (data.Result.Address1 != null)
                {
                    City = data.Result.City;
                    // The state is matched on its exact, case-sensitive name. If no item matches,
                    // the selection becomes null, and ValidState is still set to true a few lines
                    // below.
                    SelectedStateItem = _stateItemsList.Where(e => e.Name == data.Result.State).FirstOrDefault();
                    StreetAddress = data.Result.Address1;
                    EmpZipCodeRighIconEnable = true;
                    ValidStreetAddress = true;
                    ValidCity = true;
                    ValidState = true;
                }
                else
                {
                    var errorResponse = _resourceManager.GetString("ZIPCODE_ERROR_DESC");
                    if (errorResponse != null)
                        _alertService.Error(errorResponse);
                    EmpZipCodeRighIconEnable = true;

                }
                

            }
        }

        #endregion

        #region Commands
        public ICommand LegalFirstNameTextCommand { private get; set; }
        public ICommand LegalInitialNameTextCommand { private get; set; }
        public ICommand LegalLastNameTextCommand { private get; set; }

        public ICommand SuffixDropdownUnfocusedCommand { private get; set; }
        /// <summary>
        /// The getter is private; the setter replaces the backing list that every state lookup in
        /// this class reads.
        /// </summary>
        public ObservableCollection<Core.Models.ItemPicker<object>> StateItemsList
        {
            private get => _stateItemsList;
            set
            {
                _stateItemsList = value;
                OnPropertyChanged();
            }
        }
        #endregion

        public ICommand HeaderLeftIconCommand { private get; set; }
        public ICommand ButtonNextCommand { private get; set; }
        public ICommand StreetAddressTextCommand { private get; set; }
        public ICommand IDNumberTextCommand { private get; set; }
        public ICommand ApartmentOrSuiteTextCommand { private get; set; }
        public ICommand CityTextCommand { private get; set; }
        public ICommand ZipCodeTextCommand { private get; set; }

        public ICommand ZipCodeUnFocusedCommand { private get; set; }

        public ICommand StateDorpdownUnfocusedCommand { private get; set; }

        public ICommand IssuedStateDorpdownUnfocusedCommand { private get; set; }

        public ICommand IssueDateUnfocusedCommand { private get; set; }

        public ICommand ExpireDateUnfocusedCommand { private get; set; }
        public ICommand FirstNamefocusedCommand { private get; set; }
        public ICommand FirstNameUnfocusedCommand { private get; set; }
        public ICommand StreetAddressfocusedCommand { private get; set; }
        public ICommand StreetAddressUnfocusedCommand { private get; set; }
        public ICommand ApartmentOrSuitefocusedCommand { private get; set; }
        public ICommand ApartmentOrSuiteUnfocusedCommand { private get; set; }

        /// <summary>
        /// Written from keyboard events; only this class can read it.
        /// </summary>
        public bool IsKeyboardVisible
        {
            private get
            {
                return _isKeyboardVisible;
            }
            set
            {
                _isKeyboardVisible = value;
                OnPropertyChanged();
            }
        }

        public sealed override async void OnInitialize(params object[] args)
        {
            // True only when some argument is the boolean true and the app is not in enrollment.
            // For example, args of {true} outside enrollment gives true, {true} in enrollment
            // gives false, and {"x"} gives false.
            IsUploadMode = args.Any(arg => arg is bool isUpload && isUpload) && !_applicationProperties.IsEnrollment;

            if (!_applicationProperties.IsEnrollment)
            {
                VerifyIdentiyDescriptionText = _resourceManager.GetString("pip_description_8");
            }

            _resourceManager.RegisterPageResource<Pages.Enrollment.VerifyMITEKInformationPage>();
            // Builds the suffix list and selects the first state, if a state list has already been
            // assigned.
            GetNameSuffixItems();
            _keyboardService = DependencyService.Get<IKeyboardService>();
            // Subscribes once here. OnAppearing removes and re-adds this handler, so repeated
            // appearances still leave a single subscription.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;

            udb_User = _userManager.GetUserResponse;
            // GetValueOrDefault yields the default Guid when the user has no applicant GUID.
            ApplicantID = udb_User.ApplicantGuid.GetValueOrDefault();
            AcceptsSharingInformation = true;
            // Both bounds step one day inward from whole-year offsets. With a hypothetical minimum
            // age of 18, the latest allowed birth date is one day before the same calendar day 18
            // years ago.
            MaxDob = DateTime.Now.AddYears(-RegistrationConstants.ApplicantMinimumAge).AddDays(-1);
            MinDob = DateTime.Now.AddYears(-RegistrationConstants.ApplicantLocalExactAgeLimit).AddDays(1);
        }

        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            // Mirrors the platform keyboard's visibility into a bindable property.
            IsKeyboardVisible = e.IsVisible;
        }

        /// <summary>
        /// Copies a saved ID record into the form. Its Address must be non-null, because Line1,
        /// Line2, City and ZipCode are all read from it.
        /// </summary>
        private void BindSavedPersonIDDetails(Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantIdentification personIDDetails)
        {
            // IssueState is matched case-insensitively and fills both the residence state and the
            // issuing state. Assigning them also raises ValidState through their setters.
            SelectedStateItem = StateItemsList.FirstOrDefault(item => item.Name.Equals(personIDDetails.IssueState, StringComparison.OrdinalIgnoreCase));
            DateOfBirth = personIDDetails.DateOfBirth;
            LegalFirstName = personIDDetails.FirstName;
            LegalInitialName = personIDDetails.MiddleName;
            LegalLastName = personIDDetails.LastName;
            ApartmentOrSuite = personIDDetails.Address.Line2;
            City = personIDDetails.Address.City;
            ZipCode = personIDDetails.Address.ZipCode;
            IDNumber = personIDDetails.IdNumber;
            StreetAddress = personIDDetails.Address.Line1;
            IssuedStateItem = StateItemsList.FirstOrDefault(item => item.Name.Equals(personIDDetails.IssueState, StringComparison.OrdinalIgnoreCase));
            // The type comes from application properties, not from the saved record.
            IdentificationTypeId = _applicationProperties.ApplicantIdentificationTypeID;
            DateIssued = personIDDetails.DateIssued;
            // Hides options that are checked and shows those that are not; for example, a checked
            // option ends with IsVisible false.
            OptionsSelected?.ForEach(e => { e.IsVisible = e.IsOptionItemChecked == false; });
            DateExpired = personIDDetails.DateExpired;
            // With no suffix list the selection becomes null. A null saved suffix matches no item,
            // which also leaves no selection.
            SelectedSuffixItem = SuffixItemsList?.FirstOrDefault(item => item.Name.Equals(personIDDetails.Suffix, StringComparison.OrdinalIgnoreCase));
            EmpZipCodeRighIconEnable = true;
        }

        private void BindSavedPersonBasicInformation(Udb.Models.Enrollment.Person.PersonBasicInformation personBasicInfo)
        {
            // Sets the birth date first; LoadApplicantBasicData then handles the rest of the basic
            // information.
            DateOfBirth = personBasicInfo.BirthDate;
            LoadApplicantBasicData(personBasicInfo);
        }

        void GetNameSuffixItems()
        {
            // Puts a "none" entry at index -1 at the head of the list, so the suffix list is never
            // empty even when no suffixes are loaded.
            var items = new List<Core.Models.ItemPicker<object>>()
            {
                new Core.Models.ItemPicker<object>()
                {
                    Name = word.none,
                    Index = -1
                }
            };
            SuffixItemsList = new ObservableCollection<Core.Models.ItemPicker<object>>(items.Concat(_selectorDialogService.Load_NameSuffix_Data().ToList()));
            // The null-conditional leaves the state selection null when no state list exists yet.
            SelectedStateItem = _stateItemsList?.FirstOrDefault();
        }

        void LoadVerificationParameters(object[] args)
        {
            // Acts only when the first argument is this marker string; any other call returns
            // without changing anything.
            if (!args[0].Equals("ID_VERIFICAITON"))
                return;

            // Requires at least two arguments with the second of this parameter type; otherwise
            // the index or the cast throws.
            var parameters = (VerifyIdnetificationNavigationParamaters)args[1];
            FromVerifyMitekInfo = true;
            this.StreetAddress = parameters.Address1;
            this.City = parameters.City;
            this.ZipCode = parameters.PostalCode;
            this.LegalFirstName = parameters.PreferedName;
            // Exact-name state match, as in the ZIP lookup. Both ValidState and
            // ValidLegalFirstName are set true without checking the values just copied.
            SelectedStateItem = _stateItemsList.Where(e => e.Name == parameters.State).FirstOrDefault();
            ValidState = true;
            ValidLegalFirstName = true;
        }

        #region Bindable Properties

        /// <summary>
        /// Outside enrollment, OnInitialize replaces this text with the PIP description resource.
        /// </summary>
        public string VerifyIdentiyDescriptionText { get => _verifyIdentiyDescriptionText; set { _verifyIdentiyDescriptionText = value; OnPropertyChanged(); } }
        String _verifyIdentiyDescriptionText;

        public string LegalFirstName
        {
            get => _legalFirstName;
            set
            {
                if (_legalFirstName != value)
                {
                    _legalFirstName = value;
                    OnPropertyChanged();
                }
            }
        }

        public string LegalInitialName
        {
            get => _legalInitialName;
            set
            {
                if (_legalInitialName != value)
                {
                    _legalInitialName = value;
                    OnPropertyChanged();
                }
            }
        }

        public DateTime TodayDate { get; set; }

        public string LegalLastName
        {
            get => _legalLastName;
            set
            {
                if (_legalLastName != value)
                {
                    _legalLastName = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool ValidLegalFirstName
        {
            get => _validLegalFirstName;
            set
            {
                _validLegalFirstName = value;
                OnPropertyChanged();
            }
        }

        public bool ValidLegalInitialName
        {
            get => _validLegalInitialName;
            set
            {
                _validLegalInitialName = value;
                OnPropertyChanged();
            }
        }

        public bool ValidLegalLastName
        {
            get => _validLegalLastName;
            set
            {
                _validLegalLastName = value;
                OnPropertyChanged();
            }
        }

        public bool ValidLegalNameSuffix
        {
            get => _validLegalNameSuffix;
            set
            {
                _validLegalNameSuffix = value;
                OnPropertyChanged();
            }
        }

        public string SuffixErrorLabel
        {
            get => _suffixErrorLabel;
            set
            {
                _suffixErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string ApartmentOrSuiteErrorLabel
        {
            get => _apartmentOrSuiteErrorLabel;
            set
            {
                _apartmentOrSuiteErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string ZipCodeErrorLabel
        {
            get => _zipCodeErrorLabel;
            set
            {
                _zipCodeErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string CityErrorLabel
        {
            get => _cityErrorLabel;
            set
            {
                _cityErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string StateErrorLabel
        {
            get => _stateErrorLabel;
            set
            {
                _stateErrorLabel = value;
                OnPropertyChanged();
            }
        }

        ObservableCollection<Core.Models.ItemPicker<object>> _suffixItemsList;
        public ObservableCollection<Core.Models.ItemPicker<object>> SuffixItemsList
        {
            get => _suffixItemsList;
            set
            {
                _suffixItemsList = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The equality guard avoids a repeated notification when the same suffix item is chosen
        /// again.
        /// </summary>
        public ItemPicker<object> SelectedSuffixItem
        {
            get => _selectedSuffixItem;
            set
            {
                if (_selectedSuffixItem != value)
                {
                    _selectedSuffixItem = value;
                    OnPropertyChanged();
                }
            }
        }

        public string LegalFirstNameErrorLabel
        {
            get => _legalFirstNameErrorLabel;
            set
            {
                _legalFirstNameErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string DateOfBirthErrorLabel
        {
            get => _dateOfBirthErrorLabel;
            set
            {
                _dateOfBirthErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string LegalInitialNameErrorLabel
        {
            get => _legalInitialNameErrorLabel;
            set
            {
                _legalInitialNameErrorLabel = value;
                OnPropertyChanged();
            }
        }

        public string LegalLastNameErrorLabel
        {
            get => _legalLastNameErrorLabel;
            set
            {
                _legalLastNameErrorLabel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The setter notifies on every assignment with no comparison, so a binding refreshes even
        /// when the date is unchanged.
        /// </summary>
        public DateTime? DateIssued
        {
            get => _dateIssued;
            set
            {
                _dateIssued = value;
                OnPropertyChanged();
            }
        }

        public DateTime? DateExpired
        {
            get => _dateExpired;
            set
            {
                _dateExpired = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Replaced as a whole by GetUserIDType on each appearance, which discards any visibility
        /// changes made to the previous items.
        /// </summary>
        private ObservableRangeCollection<SelectorCardObservableModel> _optionsSelected;
        public ObservableRangeCollection<SelectorCardObservableModel> OptionsSelected
        {
            get => _optionsSelected;
            set
            {
                _optionsSelected = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Changing this affects only later residence-state selections; a ValidState value set
        /// earlier is left as it is.
        /// </summary>
        public bool IsManualdata
        {
            get { return _isManualdata; }
            set
            {
                _isManualdata = value;
                OnPropertyChanged();
            }
        }

        public bool IsSateValid
        {
            get { return _isSateValid; }
            set
            {
                _isSateValid = value;
                OnPropertyChanged();
            }
        }

        public bool IsValidState
        {
            get
            {
                return _isValidState;
            }
            set
            { 

                _isValidState = value;
                OnPropertyChanged();
                
            }
        }

        /// <summary>
        /// Recomputed in OnInitialize and again in OnAppearing; the OnAppearing version subtracts
        /// ApplicantAgeThreshold days instead of one.
        /// </summary>
        public DateTime MaxDob
        {
            get => _maxDob;
            set
            {
                _maxDob = value;
                OnPropertyChanged();
            }
        }

        public DateTime MinDob
        {
            get => _minDob;
            set
            {
                _minDob = value;
                OnPropertyChanged();
            }
        }

        public bool StreetAddressFocused
        {
            get { return _streetAddressFocused; }
            set
            {
                _streetAddressFocused = value; OnPropertyChanged();
            }
        }

        #endregion

        #region New Models

        private ApplicantIDModel _applicantIDObj;
        private LegalNameModel _legalNameObj;
        #endregion

        /// <summary>
        /// The base class gets the shared services. Selector, common-API, workflow, enrollment-info
        /// and refresh-token helpers are kept only in this class's fields.
        /// </summary>
        public VerifyMITEKInformationViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ISelectorDialogService selectorDialogService, IEnrollCommonApiHandler enrollCommonApiHandler, IEnrollWorkflowService enrollWorkflowService, IEnrollmentInfoHelper enrollmentInfoHelper, IRefreshTokenHelper refreshTokenHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _alertService = alertService;
            _selectorDialogService = selectorDialogService;
            _enrollApiHandler = enrollApiHandler;
            _enrollCommonApiHandler = enrollCommonApiHandler;
            _localStorageManager = localStorageManager;
            _preferencesService = preferencesService;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _applicationProperties = applicationProperties;
            _enrollWorkflowService = enrollWorkflowService;
            _errorService = errorService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _refreshTokenHelper = refreshTokenHelper;
            _progressDialogService = progressDialogService;
        }
        private void GetUserIDType()
        {
            // Loads the ID-type options and wraps them in a fresh collection each time this runs.
            var data = _selectorDialogService.Load_State_IDTypes_Data();
            OptionsSelected = new ObservableRangeCollection<SelectorCardObservableModel>(data);
        }

        public sealed override void OnAppearing()
        {
            if (!_applicationProperties.IsEnrollment)
            {
                // The title depends on whether the app is in enrollment or in the upload flow.
                ContentTitle = _resourceManager.GetString("ID_VERIFICATION_UPLOAD");
            }
            else
            {
                ContentTitle = _resourceManager.GetString("tell_us_about_yourself");
            }
            // The cache-change handler is attached only in enrollment when cached data is not
            // being served. Any earlier subscription is removed first, so there is only ever one.
            if (_applicationProperties.IsEnrollment && !CachedDataNeedsToBeSetToCachedAndServeData)
            {
                _localStorageManager.SecondaryCacheChanged -= LocalStorageManager_SecondaryCacheChanged;
                _localStorageManager.SecondaryCacheChanged += LocalStorageManager_SecondaryCacheChanged;
            }
            // Removing before adding keeps exactly one keyboard subscription. This needs the
            // service that OnInitialize creates.
            _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
            // Each prompt is built by joining localized words with single spaces, giving one short
            // and one "Legal" variant per name part.
            var nameLabelVal1s = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.First) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Name);
            var nameLabelVal2s = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Legal) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.First) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Name);

            if (!string.IsNullOrEmpty(nameLabelVal1s))
                FirstNameLabel1 = nameLabelVal1s;

            if (!string.IsNullOrEmpty(nameLabelVal2s))
                FirstNameLabel2 = nameLabelVal2s;

            var nameLabelVal1m = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Middle) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Initial);
            var nameLabelVal2m = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Legal) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Middle) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Initial);

            if (!string.IsNullOrEmpty(nameLabelVal1m))
                MiddleInitialLabel1 = nameLabelVal1m;


            if (!string.IsNullOrEmpty(nameLabelVal2m))
                MiddleInitialLabel2 = nameLabelVal2m;


            var nameLabelVal1L = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Last) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Name);
            var nameLabelVal2L = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Legal) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Last) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Name);

            if (!string.IsNullOrEmpty(nameLabelVal1L))
                LastNameLabel1 = nameLabelVal1L;

            if (!string.IsNullOrEmpty(nameLabelVal2L))
                LastNameLabel2 = nameLabelVal2L;
            var emailAddress = _resourceManager.GetString(Word.Enter) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.YourEmail) + Core.Common.Constants.Common.SingleSpace + _resourceManager.GetString(Word.Address);
            if (!string.IsNullOrEmpty(emailAddress))
                YourEmailID = emailAddress;

            // The preferred name is read from preferences with an empty default; HasPreferedName
            // is true only for a value that is not blank or whitespace.
            SelectedPointID = _preferencesService.GetValue(Core.Utilities.Constants.LoginConstants.PreferedNamePIP, string.Empty);
            HasPreferedName = !string.IsNullOrWhiteSpace(SelectedPointID);

            GetUserIDType();
            // Reports this step's share of overall progress as 0.15.
            PIPProgress = 0.15;

            var data = _applicationProperties.GetUser;

            MaxDob = DateTime.Now.AddYears(-RegistrationConstants.ApplicantMinimumAge).AddDays(-RegistrationConstants.ApplicantAgeThreshold);

            // The call waits synchronously on the task's Result. Each state item keeps its
            // position as Index and the original state object as OtherData.
            if (_stateItemsList == null || !_stateItemsList.Any())
                _stateItemsList = new ObservableCollection<ItemPicker<object>>(_localStorageManager.GetStatesList().Result.Data.Select((state, index) =>
                                                                               new ItemPicker<object>
                                                                               {
                                                                                   Name = state.Name,
                                                                                   Detail = state.MailingAbbreviation,
                                                                                   DetailLabel = state.CensusCode,
                                                                                   DetailLabelOne = state.Fips,
                                                                                   DetailLabelTwo = state.IsoNumeric.ToString(),
                                                                                   Index = index,
                                                                                   OtherData = state
                                                                               }));

            // Outside enrollment the name comes from the user's profile and all name flags are
            // marked valid. The suffix is matched by its exact name.
            if (!_applicationProperties.IsEnrollment)
            {
                LegalFirstName = data.BasicPersonalInformation.FirstName;
                LegalInitialName = data.BasicPersonalInformation.MiddleName;
                LegalLastName = data.BasicPersonalInformation.LastName;
                ValidLegalFirstName = true;
                ValidLegalLastName = true;
                ValidLegalInitialName = true;
                ValidLegalNameSuffix = true;
                SelectedSuffixItem = SuffixItemsList.Where(e => e.Name == data.BasicPersonalInformation.SuffixName).FirstOrDefault();

                // The address is copied only when AddressCountry equals the name of some state
                // item. For example, a country "X" with no state named "X" compares with null, is
                // false, and leaves the address fields untouched.
                if (data.BasicPersonalInformation.Address.AddressCountry == _stateItemsList.FirstOrDefault(c => c.Name == data.BasicPersonalInformation.Address.AddressCountry)?.Name)
                {
                    City = data.BasicPersonalInformation.Address.City;
                    StreetAddress = data.BasicPersonalInformation.Address.Line1;
                    ZipCode = data.BasicPersonalInformation.Address.ZipCode;

                    ValidZipCode = true;
                    ValidStreetAddress = true;
                    ValidCity = true;
                    EmpZipCodeRighIconEnable = true;
                }
                HasPreferedName = !string.IsNullOrWhiteSpace(SelectedPointID);
                // Outside enrollment the state choice is cleared and marked invalid, so the user
                // must pick it again. Clearing through the setter does not raise ValidState.
                ValidState = false;
                if (SelectedStateItem != null)
                {
                    SelectedStateItem = null;
                }
            }
            // The birth date is filled from the profile only when none is set; a date already
            // entered is kept.
            if (!DateOfBirth.HasValue)
            {
                DateOfBirth = data.BasicPersonalInformation.BirthDate;
            }

            // Keeps a copy of the basic information with its address removed by RemoveAddress.
            personalBasicInfoData = data.BasicPersonalInformation.RemoveAddress();
        }

        public sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            // Detaches the handlers that OnAppearing attached. The null check covers the case
            // where OnInitialize never created the keyboard service.
            _localStorageManager.SecondaryCacheChanged -= LocalStorageManager_SecondaryCacheChanged;
            if (_keyboardService != null)
                _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
        }
    }
}
