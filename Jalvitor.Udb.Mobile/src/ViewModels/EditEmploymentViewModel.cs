/*
 * Backs an enrollment step where the applicant edits employment status, occupation, employer name
 * and address, zip, city, state and years employed, then saves them as part of an applicant
 * record. Initialize loads application, applicant, affiliation, occupation and state data in
 * parallel and binds it. Each entry has focus, unfocus, completed and text commands that normalize
 * the input, raise a matching Valid* flag when the value is missing or malformed, and recompute
 * SaveButtonEnabled through ValidateFields. A five-digit or longer zip triggers a lookup through
 * the utility client that fills the city and picks the state item. Much of the address state lives
 * in static members of NameAddressInformationViewModel, so these handlers read and write counters
 * and values shared with that view model, and the order of focus and unfocus calls decides which
 * branches run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Identity.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using JalvitorClientException = Jalvitor.Udb.Client.Services.UdbApiException;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using EmploymentStatus = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Employment.EmploymentStatusEnum;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditEmploymentViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor. The keyboard service is also subscribed to there, so that
        /// IsKeyboardVisible follows the platform keyboard.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IKeyboardService _keyboardService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;

        private bool _isKeyboardVisible;
        /// <summary>
        /// Turned on by the first focus of the employer or address-1 entry, so the clearing in
        /// those focus handlers happens only on that first focus. Nothing in these handlers turns
        /// it back off.
        /// </summary>
        private bool _edited;
        private ObservableCollection<string> _selectedChecksValue;
        private ItemPicker<object> _selectedItemEmploymentStatus;
        private ItemPicker<object> _selectedItemEmployerState;
        private ItemPicker<object> _selectedItemOccupation;
        private ItemPicker<object> _selectedItemPreviousOccupation;
        /// <summary>
        /// Each Valid* flag below is set true when its field is empty, too short or fails its
        /// pattern. True therefore marks a field in error, not a field that passed.
        /// </summary>
        private bool _validEmployer;
        private string _employer;
        private bool _validYearsEmployed;
        private string _yearsEmployed;
        private string _errorMessage1;
        private string _errorMessage2;
        private string _errorMessage3;
        private string _errorMessage4;
        private string _errorMessage5;
        private string _occupationErrorMessage;
        private string _preoccupationErrorMessage;
        private string _employerErrorMessage;
        private string _employerAdress1;
        private string _employerAdress2;
        private bool _validEmployerAdress2;
        private bool _validState;
        private bool _validEmployerAdress1;
        private bool _validEmployerZipCode;
        private string _employerZipCode;
        private bool _validCityEmployer;
        private string _cityEmployer;
        private string _occupation;
        private string _previousOccupation;
        private bool _validPreviousOccupation;
        private bool _validOccupation;
        private bool _saveEnabled;
        private bool _isZipCodeErorr;
        private bool _isEmployerAddrs2Error;
        private bool _isEmployerAddrs1Error;
        private bool _isCityError;
        private bool _invalidAddress1;
        private bool _isInvalidUSPSAddress;
        /// <summary>
        /// Set to OnButtonSave each time the zip entry loses focus.
        /// </summary>
        public ErrorMethod _errorMethod;
        private ObservableCollection<ItemPicker<object>> _itemsEmploymentStatus;
        private ObservableCollection<ItemPicker<object>> _itemsOccupationList;
        private ObservableCollection<ItemPicker<object>> _itemsEmployerState;
        private ObservableCollection<ItemPicker<object>> _itemsPreviousOccupationList;
        /// <summary>
        /// Milliseconds that Initialize waits after binding data before it clears IsBusy. Zero adds
        /// no pause.
        /// </summary>
        private int _delayMs;

        #endregion Fields

        #region Properties

        #region Errors

        /// <summary>
        /// These five numbered messages and the three named ones below all go through
        /// SetErrorMessage. ApplyQueryAttributes fills each one from its navigation query key.
        /// </summary>
        public string ErrorMessage1
        {
            get => _errorMessage1;
            set => SetErrorMessage(ref _errorMessage1, value);
        }

        public string ErrorMessage2
        {
            get => _errorMessage2;
            set => SetErrorMessage(ref _errorMessage2, value);
        }

        public string ErrorMessage3
        {
            get => _errorMessage3;
            set => SetErrorMessage(ref _errorMessage3, value);
        }

        public string ErrorMessage4
        {
            get => _errorMessage4;
            set => SetErrorMessage(ref _errorMessage4, value);
        }

        public string ErrorMessage5
        {
            get => _errorMessage5;
            set => SetErrorMessage(ref _errorMessage5, value);
        }

        public string OccupationErrorMessage
        {
            get => _occupationErrorMessage;
            set => SetErrorMessage(ref _occupationErrorMessage, value);
        }

        public string PreOccupationErrorMessage
        {
            get => _preoccupationErrorMessage;
            set => SetErrorMessage(ref _preoccupationErrorMessage, value);
        }

        public string EmployerErrorMessage
        {
            get => _employerErrorMessage;
            set => SetErrorMessage(ref _employerErrorMessage, value);
        }
        /// <summary>
        /// Each command is created in InitializeCommands and wraps the On...Command handler of the
        /// same name. Bindings made before InitializeCommands runs see null.
        /// </summary>
        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { get; set; }
        public ICommand EmpoymentStatusChangedCommand { get; set; }
        public ICommand EmployerFocusCommand { get; set; }
        public ICommand EmployerUnfocusCommand { get; set; }
        public ICommand EmployerCompletedCommand { get; set; }
        public ICommand YearsEmployedFocusCommand { get; set; }
        public ICommand YearsEmployedUnfocusCommand { get; set; }
        public ICommand YearsEmployedCompletedCommand { get; set; }
        public ICommand YearsEmployedTextCommand { get; set; }
        public ICommand EmployerTextCommand { get; set; }
        public ICommand EmployerAdress1TextCommand { get; set; }
        public ICommand EmployerAdress2TextCommand { get; set; }
        public ICommand EmployerAdress1FocusCommand { get; set; }
        public ICommand EmployerAdress1UnfocusCommand { get; set; }
        public ICommand EmployerAdress2FocusCommand { get; set; }
        public ICommand EmployerAdress2UnfocusCommand { get; set; }
        public ICommand EmployerAdress1CompletedCommand { get; set; }
        public ICommand EmployerAdress2CompletedCommand { get; set; }
        public ICommand EmployerZipCodeFocusCommand { get; set; }
        public ICommand EmployerZipCodeUnfocusCommand { get; set; }
        public ICommand EmployerZipCodeCompletedCommand { get; set; }
        public ICommand EmployerZipCodeTextCommand { get; set; }
        public ICommand EmployerCityTextCommand { get; set; }
        public ICommand EmployerCityFocusCommand { get; set; }
        public ICommand EmployerCityUnfocusCommand { get; set; }
        public ICommand EmployerCityCompletedCommand { get; set; }

        #endregion Errors

        #region Buttons

        /// <summary>
        /// Recomputed by ValidateFields after most field edits. It is forced to false when the page
        /// appears, when the status changes and when the employer text is emptied.
        /// </summary>
        public bool SaveButtonEnabled { get => _saveEnabled; set => SetProperty(ref _saveEnabled, value); }

        #endregion Buttons

        #region Employment Status

        public ObservableCollection<ItemPicker<object>> ItemsEmploymentStatus { get => _itemsEmploymentStatus; set => SetProperty(ref _itemsEmploymentStatus, value); }

        public ItemPicker<object> SelectedItemOccupation
        {
            get => _selectedItemOccupation;
            set => SetProperty(ref _selectedItemOccupation, value);
        }

        public ItemPicker<object> SelectedItemPreviousOccupation
        {
            get => _selectedItemPreviousOccupation;
            set => SetProperty(ref _selectedItemPreviousOccupation, value);
        }

        public ItemPicker<object> SelectedItemEmployerState
        {
            get => _selectedItemEmployerState;
            set => SetProperty(ref _selectedItemEmployerState, value);
        }

        public bool ValidState
        {
            get => _validState;
            set => SetProperty(ref _validState, value);
        }

        public ObservableCollection<ItemPicker<object>> ItemsEmployerState { get => _itemsEmployerState; set => SetProperty(ref _itemsEmployerState, value); }

        /// <summary>
        /// On save its Value is cast to EmploymentStatus. On change, its Text is compared with the
        /// ResourceConstants.Enrollment strings to decide which sections are visible.
        /// </summary>
        public ItemPicker<object> SelectedItemEmploymentStatus
        {
            get => _selectedItemEmploymentStatus;
            set => SetProperty(ref _selectedItemEmploymentStatus, value);
        }

        /// <summary>
        /// These four status flags are read only by OnAppearing, which derives the initial section
        /// visibility from them.
        /// </summary>
        public bool IsEmployed { get; private set; }

        public bool IsSelfEmployed { get; private set; }

        public bool IsUnemployed { get; private set; }

        public bool IsRetired { get; private set; }

        #endregion Employment Status

        #region Occupation PreOccupation

        /// <summary>
        /// Set from the four status flags in OnAppearing, then from the picked item's Text in
        /// OnEmpoymentStatusChangedCommand. Employed and self-employed show the occupation picker;
        /// unemployed and retired show the previous-occupation picker.
        /// </summary>
        public bool OccupationVisible { get; private set; }

        public bool PreviousOccupationVisible { get; private set; }

        public string Occupation { get => _occupation; set => SetProperty(ref _occupation, value); }

        public string PreviousOccupation { get => _previousOccupation; set => SetProperty(ref _previousOccupation, value); }

        #endregion Occupation PreOccupation

        public bool IsKeyboardVisible { get => _isKeyboardVisible; set => SetProperty(ref _isKeyboardVisible, value); }

        public bool ValidYearsEmployed
        {
            get => _validYearsEmployed;
            set => SetProperty(ref _validYearsEmployed, value);
        }

        /// <summary>
        /// The text command strips every non-digit, so after any edit this holds only digits or an
        /// empty string.
        /// </summary>
        public string YearsEmployed { get => _yearsEmployed; set => SetProperty(ref _yearsEmployed, value); }

        public ObservableCollection<ItemPicker<object>> ItemsOccupationList { get => _itemsOccupationList; set => SetProperty(ref _itemsOccupationList, value); }

        public ObservableCollection<ItemPicker<object>> ItemsPreviousOccupationList
        {
            get => _itemsPreviousOccupationList;
            set => SetProperty(ref _itemsPreviousOccupationList, value);
        }

        public bool ValidPreviousOccupation
        {
            get => _validPreviousOccupation;
            set => SetProperty(ref _validPreviousOccupation, value);
        }

        public bool ValidOccupation
        {
            get => _validOccupation;
            set => SetProperty(ref _validOccupation, value);
        }

        public string Employer { get => _employer; set => SetProperty(ref _employer, value); }

        public bool ValidEmployer
        {
            get => _validEmployer;
            set => SetProperty(ref _validEmployer, value);
        }

        /// <summary>
        /// Stays false on the first address-1 unfocus. From the second unfocus on, it copies the
        /// shared verifyAddress1Message value.
        /// </summary>
        public bool InvalidAddress1
        {
            get => _invalidAddress1;
            set => SetProperty(ref _invalidAddress1, value);
        }

        public string EmployerAdress1 { get => _employerAdress1; set => SetProperty(ref _employerAdress1, value); }

        public string EmployerAdress2 { get => _employerAdress2; set => SetProperty(ref _employerAdress2, value); }

        public bool ValidEmployerAdress2
        {
            get => _validEmployerAdress2;
            set => SetProperty(ref _validEmployerAdress2, value);
        }

        public bool ValidEmployerAdress1
        {
            get => _validEmployerAdress1;
            set => SetProperty(ref _validEmployerAdress1, value);
        }

        /// <summary>
        /// True for employed, self-employed and retired. Unemployed is the only one of the four
        /// statuses that hides the employer fields.
        /// </summary>
        public bool EmployerVisible { get; private set; }

        public bool ValidEmployerZipCode
        {
            get => _validEmployerZipCode;
            set => SetProperty(ref _validEmployerZipCode, value);
        }

        public string EmployerZipCode { get => _employerZipCode; set => SetProperty(ref _employerZipCode, value); }

        public bool ValidCityEmployer
        {
            get => _validCityEmployer;
            set => SetProperty(ref _validCityEmployer, value);
        }

        public string CityEmployer { get => _cityEmployer; set => SetProperty(ref _cityEmployer, value); }

        private readonly List<string> employmentList;
        private readonly List<string> employmentValueList;


        #endregion


        /// <summary>
        /// Services come in through injection. The two string lists start empty.
        /// </summary>
        public EditEmploymentViewModel(INavigationService navigationService, IResourceManager resourceManager,
                                       IErrorService errorService, IKeyboardService keyboardService,
                                       IEnrollmentInfoHelper enrollmentInfoHelper)
        {
            _resourceManager       = resourceManager;
            _navigationService     = navigationService;
            _errorService          = errorService;
            _keyboardService       = keyboardService;
            _enrollmentInfoHelper  = enrollmentInfoHelper;
            // Subscribed for the life of the instance. Each keyboard change copies the service's
            // current visibility into IsKeyboardVisible.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
            employmentList      = new List<string>();
            employmentValueList = new List<string>();
        }

        public int DelayMs { get => _delayMs; set => SetProperty(ref _delayMs, value); }

        #region Initialize

        /// <summary>
        /// Runs on a background task. It keeps IsBusy true while the five loads run, reports any
        /// failure through the error service, and always binds whatever data arrived.
        /// </summary>
        public override void Initialize() =>
            RunOnBackgroundTaskSafe(async () =>
            {
                try
                {
                    IsBusy = true;
                    // All five loads start together. If any of them faults, the await rethrows the
                    // first exception only after every task has finished, so one failure does not
                    // cancel the others.
                    await Task.WhenAll
                    (
                        GetApplicationInformationAsync(),
                        GetApplicantsAsync(),
                        GetAffliationsAsync(),
                        GetOccupationAsync(),
                        GetStatesAsync()
                    );
                }
                catch (JalvitorClientException jalvitorException)
                {
                    // Both catches report the failure under the InitializeAsync name, so the error
                    // service sees the same method label whichever exception type is thrown.
                    await _errorService.HandleError(jalvitorException, nameof(EditEmploymentViewModel),
                                                    nameof(ErrorMethod.InitializeAsync));
                }
                catch (Exception exception)
                {
                    await _errorService.HandleError(exception, nameof(EditEmploymentViewModel),
                                                    nameof(ErrorMethod.InitializeAsync));
                }
                finally
                {
                    // Runs in finally so the page is bound even after a failed load, using
                    // whatever fields were filled before the exception.
                    BindDataContent();
                    // Task.Delay(0) completes at once, so with the default DelayMs of zero IsBusy
                    // clears straight after binding.
                    await Task.Delay(DelayMs);
                    IsBusy = false;
                }
            }
         );

        #endregion

        #region Commands

        /// <summary>
        /// Must run before the view binds to the command properties, because each command is only
        /// assigned here.
        /// </summary>
        public override void InitializeCommands()
        {
            HeaderLeftIconCommand =
                new Command(OnHeaderLeftIconTapCommand);
            // PersonInfo is read when the button is pressed, not when the command is created, so
            // the save uses the latest loaded person data.
            ButtonSaveCommand = new Command(_ => EditSaveMethod(PersonInfo));
            EmpoymentStatusChangedCommand = new Command(OnEmpoymentStatusChangedCommand);
            EmployerFocusCommand = new Command(OnEmployerFocusCommand);
            EmployerUnfocusCommand = new Command(OnEmployerUnfocusCommand);
            EmployerCompletedCommand = new Command(OnEmployerCompletedCommand);
            YearsEmployedFocusCommand = new Command(OnYearsEmployedFocusCommand);
            YearsEmployedUnfocusCommand = new Command(OnYearsEmployedUnfocusCommand);
            YearsEmployedCompletedCommand = new Command(OnYearsEmployedCompletedCommand);
            YearsEmployedTextCommand = new Command(OnYearsEmployedTextCommand);
            EmployerTextCommand = new Command(OnEmployerTextCommand);
            EmployerAdress1TextCommand = new Command(OnEmployerAdress1TextCommand);
            EmployerAdress2TextCommand = new Command(OnEmployerAdress2TextCommand);
            EmployerAdress1FocusCommand = new Command(OnEmployerAdress1FocusCommand);
            EmployerAdress1UnfocusCommand = new Command(OnEmployerAdress1UnfocusCommand);
            EmployerAdress2FocusCommand = new Command(OnEmployerAdress2FocusCommand);
            EmployerAdress2UnfocusCommand = new Command(OnEmployerAdress2UnfocusCommand);
            EmployerAdress1CompletedCommand = new Command(OnEmployerAdress1CompletedCommand);
            EmployerAdress2CompletedCommand = new Command(OnEmployerAdress2CompletedCommand);
            EmployerZipCodeFocusCommand = new Command(OnEmployerZipCodeFocusCommand);
            EmployerZipCodeUnfocusCommand = new Command(OnEmployerZipCodeUnfocusCommand);
            EmployerZipCodeCompletedCommand = new Command(OnEmployerZipCodeCompletedCommand);
            EmployerZipCodeTextCommand = new Command(OnEmployerZipCodeTextCommand);
            EmployerCityTextCommand = new Command(OnEmployerCityTextCommand);
            EmployerCityFocusCommand = new Command(OnEmployerCityFocusCommand);
            EmployerCityUnfocusCommand = new Command(OnEmployerCityUnfocusCommand);
            EmployerCityCompletedCommand = new Command(OnEmployerCityCompletedCommand);
        }

        #endregion Commands

        /// <summary>
        /// Resets the error flags, derives which sections are visible from the status flags, and
        /// disables save until a field handler revalidates.
        /// </summary>
        public override void OnAppearing()
        {
            // Queued to the main thread, so these flag resets may run after the visibility lines
            // below. The zip flag ends true because its second assignment wins.
            Device.BeginInvokeOnMainThread(() =>
                                           {
                                               ValidEmployer = false;
                                               ValidEmployerAdress1 = false;
                                               ValidEmployerAdress2 = false;
                                               ValidEmployerZipCode = false;
                                               ValidCityEmployer = false;
                                               ValidState = false;
                                               ValidEmployerZipCode = true;
                                           });

            // For example, IsRetired true with the others false gives EmployerVisible true,
            // OccupationVisible false and PreviousOccupationVisible true.
            EmployerVisible = IsEmployed || IsSelfEmployed || IsRetired;

            OccupationVisible = IsEmployed || IsSelfEmployed;

            PreviousOccupationVisible = IsUnemployed || IsRetired;

            // Save stays off on arrival; only a field handler that calls ValidateFields can turn
            // it back on.
            SaveButtonEnabled = false;
        }

        public override void OnDisappearing()
        {
        }

        /// <summary>
        /// Called by Shell navigation with the query values. When _allowNavigationQuery is false,
        /// the whole query is ignored.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (!_allowNavigationQuery)
                return;

            if (query.TryGetValue(Resources.Constants.NavigationQuery.ApplicantEmploymentStatus, out var obj))
            {
                var list = obj.Split(", ").Select(str => JsonConvert.DeserializeObject<int>(str)).ToList();

                var empList = list.Select(status => (EmploymentStatus) Enum.ToObject(typeof(EmploymentStatus), status))
                                 .ToList();
            }

            // Each error message is copied only when its key is present. An absent key leaves the
            // message that was set before.
            if (query.TryGetValue(Resources.Constants.NavigationQuery.ErrorMessage1, out var obj1))
            {
                ErrorMessage1 = obj1;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.ErrorMessage2, out var obj2))
            {
                ErrorMessage2 = obj2;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.ErrorMessage3, out var obj3))
            {
                ErrorMessage3 = obj3;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.ErrorMessage4, out var obj4))
            {
                ErrorMessage4 = obj4;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.ErrorMessage5, out var obj5))
            {
                ErrorMessage5 = obj5;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.OccupationErrorMessage, out var obj6))
            {
                OccupationErrorMessage = obj6;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.PreOccupationErrorMessage, out var obj7))
            {
                PreOccupationErrorMessage = obj7;
            }

            if (query.TryGetValue(Resources.Constants.NavigationQuery.EmployerErrorMessage, out var obj8)) 
                EmployerErrorMessage = obj8;
        }

        #region Methods

        /// <summary>
        /// Reads the value from the service rather than from the event args, so the property always
        /// matches the service state.
        /// </summary>
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            IsKeyboardVisible = _keyboardService.IsKeyboardVisible;
        }

        /// <summary>
        /// Not awaited, so the command returns before the navigation finishes.
        /// </summary>
        private void OnHeaderLeftIconTapCommand(object obj)
        {
            _navigationService.GoBackAsync();
        }

        /// <summary>
        /// async void, started by the save button. It builds an ApplicantPerson from the loaded
        /// person info and the employer fields, sends it with SaveApplicationAboutStepAsync, and
        /// then reloads and rebinds data. Failures are shown as toasts and never rethrown.
        /// </summary>
        private async void EditSaveMethod(PersonBasicInformation info) 
        {
            // Copies the base person fields unchanged from info and uses the current
            // PostalAddresses, so only the employment fields below come from this page.
            var ApplicantInfo = new ApplicantPerson(ApplicantId)
                                {
                                    FirstName = info.FirstName,
                                    LastName = info.LastName,
                                    Ssn = info.Ssn,
                                    DateOfBirth = info.DateOfBirth,
                                    PhoneNumber = info.PrimaryPhone,
                                    Email = info.Email,
                                    IdType = info.IdType,
                                    IdNumber = info.IdNumber,
                                    IdState = info.IdState,
                                    IdCountry = info.IdCountry,
                                    IssuedDate = info.IssuedDate,
                                    IdExpiration = info.IdExpiration,
                                    OtherCitizenship = info.OtherCitizenship,
                                    MotherMaidenName = info.MotherMaidenName,
                                    BirthCountry = info.BirthCountry,
                                    NonResident = info.NonResident,
                                    Addresses = PostalAddresses,
                                    PreviousSsn = info.PreviousSsn,
                                    Citizenship = info.Citizenship,
                                    Gender = info.Gender,
                                    HomeType = info.HomeType,
                                    MaritalStatus = info.MaritalStatus,
                                    MembershipType = info.MembershipType,
                                    MonthsAtAddress = info.MonthsAtAddress,
                                    MonthlyRentOrMortgage = info.MonthlyRentOrMortgage,
                                    RelationshipToAccount = info.RelationshipToAccount,
                                    YearsAtAddress = info.YearsAtAddress
                                };
            EmploymentStatus empStatus;
            // A picker value that is not a defined EmploymentStatus member falls back to Employed.
            // For example, a value outside the enum saves as Employed with the occupation picker's
            // value.
            if (Enum.IsDefined(typeof(EmploymentStatus), SelectedItemEmploymentStatus.Value))
                empStatus = (EmploymentStatus) SelectedItemEmploymentStatus.Value;
            else
                empStatus = EmploymentStatus.Employed;

            // Runs before the status is written into ApplicantInfo and before the network call.
            UpdateItemsEmploymentStatus();

            ApplicantInfo.SelectedEmploymentStatus = empStatus;
            // Only one occupation field is kept. Employed and self-employed save Occupation and
            // send PreviousOccupation as empty; unemployed and retired do the reverse.
            switch (empStatus)
            {
                case EmploymentStatus.Employed:
                case EmploymentStatus.SelfEmployed:
                    ApplicantInfo.Occupation = SelectedItemOccupation.Value?.ToString();
                    ApplicantInfo.PreviousOccupation = string.Empty;
                    break;
                case EmploymentStatus.Unemployed:
                case EmploymentStatus.Retired:
                    ApplicantInfo.PreviousOccupation = SelectedItemPreviousOccupation.Value?.ToString();
                    ApplicantInfo.Occupation = string.Empty;
                    break;
                // Any other defined status sets only Occupation and leaves PreviousOccupation
                // unassigned.
                default:
                    ApplicantInfo.Occupation = SelectedItemOccupation.Value?.ToString();
                    break;
            }

            ApplicantInfo.EmployerName = Employer;
            ApplicantInfo.EmployerAddress1 = EmployerAdress1;
            ApplicantInfo.EmployerAddress2 = EmployerAdress2;
            ApplicantInfo.EmployerCity = CityEmployer;
            // Null-conditional on both levels, so no state selection sends a null state instead of
            // throwing.
            ApplicantInfo.EmployerState = SelectedItemEmployerState?.Value?.ToString();
            ApplicantInfo.EmployerZip = EmployerZipCode;
            ApplicantInfo.YearsEmployed = YearsEmployed;
            try
            {
                IsBusy = true;
                // The call is inside try, so IsBusy is already true while the request runs and is
                // cleared in finally whatever the outcome.
                var response =
                    await ClientHelper.ApplicationClient.SaveApplicationAboutStepAsync(ApplicationId, ApplicantInfo);

                // A default response skips the reload, so the page keeps the values the user
                // entered.
                if (response != default)
                {
                    // Affiliations and states are not reloaded here, unlike in Initialize.
                    // BindDataContent then runs on the refreshed application, applicant and
                    // occupation data.
                    await Task.WhenAll(GetApplicationInformationAsync(), GetApplicantsAsync(), GetOccupationAsync());
                    BindDataContent();
                }
            }
            catch (JalvitorClientException jalvitorException)
            {
                // The generic message is the fallback. When the API exception carries a response,
                // ErrorOrDefault maps its content to a message instead.
                var toastMsg = await _resourceManager.StringForKeyAsync(ResourceConstants.Errors.GenericErrorMessage);

                if (jalvitorException.Response != default)
                    toastMsg =
                        _resourceManager.ErrorOrDefault(
                                                        jalvitorException.Response
                                                                     .Content);

                await ToastHelpers.ShowToastAsync(toastMsg);
            }
            catch (Exception envEx)
            {
                // Any other exception shows only the generic message and is not passed to the
                // error service.
                var toastMsg = await _resourceManager.StringForKeyAsync(ResourceConstants.Errors.GenericErrorMessage);
                await ToastHelpers.ShowToastAsync(toastMsg);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Recomputes section visibility from the picked status text, reselects the occupation or
        /// previous-occupation item, and disables save.
        /// </summary>
        private void OnEmpoymentStatusChangedCommand(object obj)
        {
            // Compares display text, not the enum value, so it depends on the picker items using
            // the same ResourceConstants strings.
            OccupationVisible = (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.Employed) ||
                                (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.SelfEmployed);

            PreviousOccupationVisible = (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.Unemployed) ||
                                        (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.Retired);

            if (OccupationVisible)
            {
                // A stored occupation selects the item whose Value string equals it. If no item
                // matches, FirstOrDefault gives null and the picker shows no selection.
                if (!string.IsNullOrEmpty(Occupation))
                {
                    ValidOccupation = false;
                    SelectedItemOccupation = ItemsOccupationList.FirstOrDefault(i => i.Value?.ToString() == Occupation);
                }
                else
                {
                    // With no stored occupation, the first list item is picked, or null when the
                    // list is empty.
                    SelectedItemOccupation = ItemsOccupationList.FirstOrDefault();
                }
            }

            if (PreviousOccupationVisible)
            {
                if (!string.IsNullOrEmpty(PreviousOccupation))
                {
                    ValidPreviousOccupation = false;
                    SelectedItemPreviousOccupation =
                        ItemsPreviousOccupationList.FirstOrDefault(i => i.Value?.ToString() == PreviousOccupation);
                }
                else
                {
                    SelectedItemPreviousOccupation = ItemsPreviousOccupationList.FirstOrDefault();
                }
            }

            // Same rule as OnAppearing: unemployed is the only one of these statuses that hides
            // the employer section.
            EmployerVisible = (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.Employed) ||
                              (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.SelfEmployed) ||
                              (SelectedItemEmploymentStatus.Text == ResourceConstants.Enrollment.Retired);

            // Save is turned off after a status change and comes back only when a field handler
            // revalidates.
            SaveButtonEnabled = false;
        }

        /// <summary>
        /// Sets the shared address-2 click counter to 1 and asks, through MessagingCenter, for the
        /// employment variant of the address popup.
        /// </summary>
        private void OnEmployerAdress2FocusCommand(object obj)
        {
            NameAddressInformationViewModel.addr2ClickCount = 1;
            DialogModalPopupResult dialog = new DialogModalPopupResult();
            dialog.PopupModalType = PopupType.USPSPopUpEmployment;
            dialog.PopupModalText = ViewModels.Enrollment.NameAddressInformationViewModel.employer2;

            // The message name is "NameAddressInformationViewModelEmployment" with this view model
            // as sender type, so a subscriber must use that exact string and the
            // EditEmploymentViewModel/DialogModalPopupResult pair.
            MessagingCenter.Send(this, nameof(ViewModels.Enrollment.NameAddressInformationViewModel) + "Employment",
                                 dialog);
        }

        /// <summary>
        /// Trims address 2, turns a lone dash into an empty string, flags it when blank or shorter
        /// than three characters, and revalidates save.
        /// </summary>
        private void OnEmployerAdress2UnfocusCommand(object obj)
        {
            EmployerAdress2 = EmployerAdress2 != null ? EmployerAdress2.Trim() : EmployerAdress2;

            // Worked example: "  -  " trims to "-" and becomes empty, so the flag below ends true.
            EmployerAdress2 = EmployerAdress2?.Length == 1 && EmployerAdress2 == "-"
                                  ? string.Empty
                                  : EmployerAdress2;

            // "Ste" has length 3 and leaves the flag false; "#4" is shorter than three characters
            // and sets it.
            ValidEmployerAdress2 = string.IsNullOrWhiteSpace(EmployerAdress2) || EmployerAdress2.Length < 3;

            SaveButtonEnabled = ValidateFields();
        }

        private void OnEmployerAdress1CompletedCommand(object obj)
        {
            // Unlike address 2, whitespace counts here. "   " is not empty and has length 3, so it
            // leaves the flag false.
            ValidEmployerAdress1 = string.IsNullOrEmpty(EmployerAdress1) || EmployerAdress1.Length < 3;

            SaveButtonEnabled = ValidateFields();
        }

        private void OnEmployerAdress2CompletedCommand(object obj)
        {
            ValidEmployerAdress2 = string.IsNullOrWhiteSpace(EmployerAdress2) || EmployerAdress2.Length < 3;

            SaveButtonEnabled = ValidateFields();
        }

        /// <summary>
        /// Resets the shared address-validation counters, copies the shared stCount into zcCount,
        /// and arms ZipClickCount so the next unfocus runs a lookup.
        /// </summary>
        private void OnEmployerZipCodeFocusCommand(object obj)
        {
            USPSOnFocusCheckMethod();
            NameAddressInformationViewModel.zcCount = NameAddressInformationViewModel.stCount;
            NameAddressInformationViewModel.ZipClickCount = 1;
        }

        /// <summary>
        /// Runs the zip lookup only when a focus armed ZipClickCount. It then flags an empty zip
        /// and revalidates save.
        /// </summary>
        private void OnEmployerZipCodeUnfocusCommand(object obj)
        {
            if (NameAddressInformationViewModel.ZipClickCount > 0)
            {
                // async void: it runs only until its first await and then returns, so the flag and
                // save checks below use the zip value from before the lookup answers.
                ZipAddressResponseMethod();
            }

            // Only emptiness is flagged here. A malformed zip is reported by the lookup's popup
            // instead.
            ValidEmployerZipCode = string.IsNullOrEmpty(EmployerZipCode);
            SaveButtonEnabled = ValidateFields();
            _errorMethod = ErrorMethod.OnButtonSave;
        }

        /// <summary>
        /// Does nothing for a null zip or one shorter than five characters. A longer zip must match
        /// zipCodePattern and is rewritten with zipCodeReplacement before lookup. A five-character
        /// zip is looked up as is. On success, the zip, the city and the state item are filled in
        /// from the response.
        /// </summary>
        private async void ZipAddressResponseMethod()
        {
            if (EmployerZipCode != null && EmployerZipCode.Length >= 5)
            {
                if (EmployerZipCode.Length > 5)
                {
                    // A longer zip that fails the pattern goes to the else branch, which shows the
                    // invalid-zip popup and returns without any lookup.
                    if (Regex.IsMatch(EmployerZipCode, Resources.Constants.Validate.zipCodePattern))
                    {
                        var replaced = Regex.Replace(EmployerZipCode, Resources.Constants.Validate.zipCodePattern,
                                                     Resources.Constants.Validate.zipCodeReplacement);

                        IsBusy = true;
                        try
                        {
                            // The reply is turned into a string, reparsed with JObject and
                            // deserialized as ZipAddress. Any parse or network failure goes to the
                            // catch and is reported through the error service.
                            var addressResponse = await ClientHelper.UtilityClient.GetInfoFromZipCodeAsync(replaced);
                            var data            = JsonConvert.DeserializeObject<ZipAddress>(JObject.Parse(addressResponse.ToString())
                                                                    .ToString());
                            // Only a reply with HasError false fills the fields. The state code
                            // picks the ItemsEmployerState item with the same Text, or null if no
                            // item matches.
                            if (data.HasError.Equals(false))
                            {
                                Occupation     = data.Title;
                                EmployerZipCode   = data.ZipCode;
                                CityEmployer       = data.City;
                                string state = data.State;
                            
                                // Two codes are remapped before the lookup: "OC" selects the item
                                // with Text "OS", and "AP" selects the item with Text "AE".
                                if (state == "OC")
                                {
                                    SelectedItemEmployerState =
                                                           ItemsEmployerState.FirstOrDefault(i => i.Text == "OS");
                                } 
                                else if (state == "AP")
                                {
                                    SelectedItemEmployerState =
                                            ItemsEmployerState.FirstOrDefault(i => i.Text == "AE");
                                }
                                else
                                {
                                    SelectedItemEmployerState =
                                                           ItemsEmployerState.FirstOrDefault(i => i.Text == state);
                                }
                            }
                            else
                            {
                                // Re-runs the focus handler, which resets the shared counters and
                                // re-arms ZipClickCount before the error popup is shown.
                                OnEmployerZipCodeFocusCommand(null);

                                var resp = await _resourceManager.StringForKeyAsync(ResourceConstants.Errors.InvalidZipCode);

                                await _navigationService.ShowModalPopupAsync(new DialogModalPopupResult
                                                                             {
                                                                                 PopupModalType = PopupType.ResultModal,
                                                                                 PopupModalText = resp
                                                                             }
                                                                            );


                                // The focus call just before armed ZipClickCount; it is disarmed so
                                // this unfocus call recomputes the flags without looking the same
                                // value up again.
                                NameAddressInformationViewModel.ZipClickCount = 0;
                                OnEmployerZipCodeUnfocusCommand(null);
                            }
                        }
                        catch (Exception envEx)
                        {
                            await _errorService.HandleError(envEx, nameof(EditEmploymentViewModel),
                                                            nameof(ZipAddressResponseMethod));
                        }
                        finally
                        {
                            IsBusy = false;
                        }
                    }
                    else
                    {
                        // Same recovery as a failed lookup: reset through focus, show the
                        // invalid-zip popup, disarm ZipClickCount so the unfocus does not look up
                        // again, recompute the flags, and leave.
                        OnEmployerZipCodeFocusCommand(null);
                        await _navigationService.ShowModalPopupAsync(new DialogModalPopupResult
                                                                     {
                                                                         PopupModalType = PopupType.ResultModal,
                                                                         PopupModalText = await _resourceManager
                                                                                             .StringForKeyAsync(ResourceConstants
                                                                              .Errors.InvalidZipCode)
                                                                     }
                                                                    );

                        NameAddressInformationViewModel.ZipClickCount = 0;
                        OnEmployerZipCodeUnfocusCommand(null);
                        return;
                    }
                }

                // Reads the length again, after any rewrite of EmployerZipCode by the longer-zip
                // lookup above.
                if (EmployerZipCode.Length == 5)
                {
                    IsBusy = true;

                    try
                    {
                        // Unlike the longer-zip path, a successful reply here also clears the
                        // state flag and resets the shared stCount.
                        var addressResponse = await ClientHelper.UtilityClient.GetInfoFromZipCodeAsync(EmployerZipCode);
                        var data            = JsonConvert.DeserializeObject<ZipAddress>(JObject.Parse(addressResponse.ToString())
                                                                .ToString());
                        if (data.HasError.Equals(false))
                        {
                            Occupation     = data.Title;
                            EmployerZipCode   = data.ZipCode;
                            CityEmployer       = data.City;
                            string sta = data.State;

                            if (sta == "OC")
                            {
                                SelectedItemEmployerState =
                                                       ItemsEmployerState.FirstOrDefault(i => i.Text == "OS");
                            }
                            else if (sta == "AP")
                            {
                                SelectedItemEmployerState =
                                        ItemsEmployerState.FirstOrDefault(i => i.Text == "AE");
                            }
                            else
                            {
                                SelectedItemEmployerState =
                                                       ItemsEmployerState.FirstOrDefault(i => i.Text == sta);
                            }

                            ValidState           = false;
                            NameAddressInformationViewModel.stCount = 0;
                        }
                        else
                        {
                            OnEmployerZipCodeFocusCommand(null);
                            // On a lookup error the reply's own Title is shown, where the
                            // longer-zip path shows the InvalidZipCode resource string.
                            ToastModalPopup(data.Title);

                            NameAddressInformationViewModel.ZipClickCount = 0;
                            OnEmployerZipCodeUnfocusCommand(null);
                        }
                    }
                    catch (Exception envEx)
                    {
                        await _errorService.HandleError(envEx, nameof(EditEmploymentViewModel),
                                                        nameof(ZipAddressResponseMethod));
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                }
            }

        }

        /// <summary>
        /// Flags only an empty zip; it does not start a lookup.
        /// </summary>
        private void OnEmployerZipCodeCompletedCommand(object obj)
        {
            ValidEmployerZipCode = string.IsNullOrEmpty(EmployerZipCode);
            SaveButtonEnabled = ValidateFields();
        }

        /// <summary>
        /// Runs on each zip text change. It mirrors the text into the shared zc field, and for
        /// numeric input either reuses cached shared values or starts a lookup once five characters
        /// are present.
        /// </summary>
        private void OnEmployerZipCodeTextCommand(object obj)
        {
            NameAddressInformationViewModel.zc = EmployerZipCode;
            // Non-numeric input skips both fill paths and only revalidates save.
            if (NameAddressInformationViewModel.ephemeral.NumericZipCode(EmployerZipCode))
            {
                NameAddressInformationViewModel.zip = EmployerZipCode;
                SpecialCharZipValidation();

                // A five-character zip that matches Zip5Wild, with a nonzero stCount, is filled
                // from the shared card, zip, cty and ste values without a network call.
                if (!string.IsNullOrEmpty(EmployerZipCode) && NameAddressInformationViewModel.Zip5Wild.IsMatch(EmployerZipCode) && EmployerZipCode.Length == 5 && NameAddressInformationViewModel.stCount != 0)
                {
                    Occupation            = NameAddressInformationViewModel.card;
                    EmployerZipCode      = NameAddressInformationViewModel.zip;
                    CityEmployer         = NameAddressInformationViewModel.cty;
                    SelectedItemEmployerState = ItemsEmployerState.FirstOrDefault(i => i.Text == NameAddressInformationViewModel.ste);
                }
                else if (!string.IsNullOrEmpty(EmployerZipCode) && EmployerZipCode.Length == 5)
                {
                    // Otherwise a five-character zip starts a lookup. The shared stCount is taken
                    // from ephemeral.stateCount right after the lookup reaches its first await,
                    // not after it finishes.
                    ZipAddressResponseMethod();
                    NameAddressInformationViewModel.stCount = NameAddressInformationViewModel.ephemeral.stateCount;
                }
            }
            SaveButtonEnabled = ValidateFields();
        }

        /// <summary>
        /// Mirrors the city text into the shared cty field. When the text matches the shared OnBlur
        /// pattern, it reassigns the city from that field and runs the special-character city
        /// check.
        /// </summary>
        private void OnEmployerCityTextCommand(object obj)
        {
            NameAddressInformationViewModel.cty = CityEmployer;

            if (!string.IsNullOrEmpty(CityEmployer) && CityEmployer.Length > 0 &&
                NameAddressInformationViewModel.OnBlur.IsMatch(CityEmployer))
            {
                CityEmployer = NameAddressInformationViewModel.cty;
                OnSpecialCharCityValidation();
            }

            SaveButtonEnabled = ValidateFields();
        }

        /// <summary>
        /// An empty city changes nothing. A match on cropStreet or either POB pattern sets the
        /// shared isCty and flags the city; any other text is flagged only when it matches
        /// AreaCodeFormat.
        /// </summary>
        private void OnSpecialCharCityValidation()
        {
            if (!string.IsNullOrEmpty(CityEmployer))
            {
                if (NameAddressInformationViewModel.cropStreet.IsMatch(CityEmployer) ||
                NameAddressInformationViewModel.isPOB1.IsMatch(CityEmployer) ||
                NameAddressInformationViewModel.isPOB2.IsMatch(CityEmployer))
                {
                    NameAddressInformationViewModel.isCty = true;
                    ValidCityEmployer = true;
                    // Zip and state are flagged too, but only when the shared zipcodeTextCount is
                    // 1 and stateTextCount is 2.
                    if ((NameAddressInformationViewModel.zipcodeTextCount == 1) && (NameAddressInformationViewModel.stateTextCount == 2)) {
                        NameAddressInformationViewModel.isZip = true;
                        NameAddressInformationViewModel.isSt = true;
                        ValidEmployerZipCode = true;
                        ValidState = true;
                    }
                }
                else
                {
                    NameAddressInformationViewModel.isCty = false;
                    ValidCityEmployer = NameAddressInformationViewModel.AreaCodeFormat.IsMatch(CityEmployer)
                                        ? true
                                        : false;
                }
            }
        }

        /// <summary>
        /// Delegates to the shared ephemeral object and changes no state here.
        /// </summary>
        private void OnEmployerCityFocusCommand(object obj)
        {
            NameAddressInformationViewModel.ephemeral.onCityFocus();
        }

        /// <summary>
        /// For a non-empty city: trims both ends, flags it when it matches AreaCodeFormat, stores
        /// it in cty, and normalizes it. The shared onCityUnFocus runs even when the city is empty.
        /// </summary>
        private void OnEmployerCityUnfocusCommand(object obj)
        {
            if (!string.IsNullOrEmpty(CityEmployer))
            {
                CityEmployer             = CityEmployer.TrimEnd();
                CityEmployer             = CityEmployer.TrimStart();
                // && binds tighter than ||. A blank city makes the flag true, and otherwise the
                // flag is the AreaCodeFormat match.
                ValidCityEmployer        = string.IsNullOrWhiteSpace(CityEmployer) || !string.IsNullOrWhiteSpace(CityEmployer) &&
                                                                                           NameAddressInformationViewModel.AreaCodeFormat
                                                                                                                          .IsMatch(CityEmployer);
                NameAddressInformationViewModel.cty = CityEmployer;

                // Switches on the shared ephemeral.City value, not on CityEmployer. Each of the
                // two listed values is replaced with a fixed uppercase form and flagged; any other
                // value is passed through StringSplitText.
                switch (NameAddressInformationViewModel.ephemeral.City)
                {
                    case "P.O Box 477":
                        CityEmployer = "P O BOX 477";
                        ValidCityEmployer = true;
                        break;
                    case "P.O Box 503":
                        CityEmployer = "P O BOX 503";
                        ValidCityEmployer = true;
                        break;
                    default:
                        CityEmployer =
                            CityEmployer = NameAddressInformationViewModel.ephemeral.StringSplitText(CityEmployer);
                        break;
                }
            }
            NameAddressInformationViewModel.ephemeral.onCityUnFocus();
        }

        private void OnEmployerCityCompletedCommand(object obj)
        {
            NameAddressInformationViewModel.ephemeral.onCityCompleted();
        }

        /// <summary>
        /// Resets the shared validation state and sets the shared add and chair-number values
        /// before running the address-1 unfocus logic.
        /// </summary>
        private void OnEmployerCompletedCommand(object obj)
        {
            USPSOnFocusCheckMethod();
            NameAddressInformationViewModel.add = 2;
            NameAddressInformationViewModel.addr1ChairNum = 4;
            NameAddressInformationViewModel.addr2ChairNum = -1;
            // USPSOnFocusCheckMethod has just set NamingCount to 1, and the address-1 unfocus
            // handler in the else branch needs NamingCount above zero to do its work.
            if (NameAddressInformationViewModel.NamingCount.Equals(0))
            {
                ValidEmployerAdress1 = true;
                ValidEmployerAdress2 = true;

                ValidCityEmployer = true;
                ValidEmployerZipCode = true;
                ValidState = true;
            }
            else
            {
                OnEmployerAdress1UnfocusCommand(Employer);
            }
        }

        /// <summary>
        /// Only the first employer focus does anything. It clears the employer name and then runs
        /// the address-1, address-2, zip and city focus handlers in that order.
        /// </summary>
        private void OnEmployerFocusCommand(object obj)
        {
            if (_edited)
            {
                return;
            }

            _edited = true;
            Employer = string.Empty;

            // _edited is already true at this point, so the address-1 focus handler returns at
            // once and leaves EmployerAdress1 as it is.
            OnEmployerAdress1FocusCommand(Employer);
            OnEmployerAdress2FocusCommand(Employer);
            OnEmployerZipCodeFocusCommand(Employer);
            OnEmployerCityFocusCommand(Employer);
        }

        /// <summary>
        /// Trims the employer name, flags it when empty, and revalidates save.
        /// </summary>
        private void OnEmployerUnfocusCommand(object obj)
        {
            Employer = Employer != null ? Employer.Trim() : Employer;

            ValidEmployer = string.IsNullOrEmpty(Employer);
            SaveButtonEnabled = ValidateFields();
        }

        private void OnEmployerTextCommand(object obj)
        {
            // An empty value is stored as null; any other value goes through RestrictName before
            // anything is checked.
            Employer = string.IsNullOrEmpty(Employer) ? null : this.RestrictName(Employer);

            // While the field is being cleared, save is disabled but the error flag is lowered, so
            // the empty-field error appears only on unfocus.
            if (string.IsNullOrEmpty(Employer))
            {
                SaveButtonEnabled = false;
                ValidEmployer = false;
                return;
            }

            SaveButtonEnabled = ValidateFields();
        }

        private void OnYearsEmployedFocusCommand(object obj)
        {
        }

        /// <summary>
        /// The flag is computed before trimming. IsNullOrWhiteSpace gives the same answer either
        /// way, and null is then stored as an empty string.
        /// </summary>
        private void OnYearsEmployedUnfocusCommand(object obj)
        {
            ValidYearsEmployed = string.IsNullOrWhiteSpace(YearsEmployed);

            YearsEmployed = YearsEmployed == null ? string.Empty : YearsEmployed.Trim();

            SaveButtonEnabled = ValidateFields();
        }

        private void OnYearsEmployedCompletedCommand(object obj)
        {
            YearsEmployed = YearsEmployed == null ? string.Empty : YearsEmployed.Trim();
            ValidYearsEmployed = string.IsNullOrWhiteSpace(YearsEmployed);

            SaveButtonEnabled = ValidateFields();
        }

        private void OnYearsEmployedTextCommand(object obj)
        {
            // Keeps only digits. "3 yrs" becomes "3", and a null value becomes an empty string
            // because new string on a null array returns string.Empty.
            YearsEmployed = new string(YearsEmployed?.Where(char.IsDigit).ToArray());
            ValidYearsEmployed = string.IsNullOrWhiteSpace(YearsEmployed);

            SaveButtonEnabled = ValidateFields();
        }

        /// <summary>
        /// Values of 1 to 60 characters are passed through FilterAddressChars. Longer values are
        /// cut to their first 60 characters without filtering, and an empty string is left as it
        /// is.
        /// </summary>
        private void OnEmployerAdress1TextCommand(object obj)
        {
            if (EmployerAdress1 != null)
            {
                // Worked example: a 75-character address keeps characters 0 to 59, and a
                // 20-character address is filtered instead.
                EmployerAdress1 = EmployerAdress1.Length > 0 && EmployerAdress1.Length <= 60
                                                                            ? SpecialCharsUtil.FilterAddressChars(EmployerAdress1)
                                                                            : EmployerAdress1 != null && EmployerAdress1.Length > 60
                                                                                ? EmployerAdress1.Substring(0, 60)
                                                                                : EmployerAdress1;
            }

            SaveButtonEnabled = ValidateFields();
        }

        private void OnSpecialCharAddress1Validation()
        {
            if (!string.IsNullOrEmpty(EmployerAdress1))
            {
                var addressContacts = NameAddressInformationViewModel.isCty &&
                SpecialCharsUtil.FilterAddressChars(EmployerAdress1).Equals(NameAddressInformationViewModel.cty);
            }
        }

        /// <summary>
        /// Same 60-character rule as address 1: values of 1 to 60 characters are filtered, and
        /// longer ones are cut to 60.
        /// </summary>
        private void OnEmployerAdress2TextCommand(object obj)
        {
            if (EmployerAdress2 != null)
            {
                EmployerAdress2 = EmployerAdress2.Length > 0 && EmployerAdress2.Length <= 60
                                              ? SpecialCharsUtil.FilterAddressChars(EmployerAdress2)
                                              : EmployerAdress2 != null && EmployerAdress2.Length > 60
                                                  ? EmployerAdress2.Substring(0, 60)
                                                  : EmployerAdress2;
            }

            SaveButtonEnabled = ValidateFields();
        }

        private void OnSpecialCharAddress2Validation()
        {
            if (!string.IsNullOrEmpty(EmployerAdress2))
            {
                var validLength = EmployerAdress2.Length == 1;
                var isValid = validLength && string.Equals(EmployerAdress2, "-", StringComparison.OrdinalIgnoreCase);

                var addressContacts = SpecialCharsUtil.FilterAddressChars(EmployerAdress2)
                                                      .Equals(NameAddressInformationViewModel.cty);

                ValidEmployerAdress2 = isValid || addressContacts;

                EmployerAdress2 = isValid ? null : EmployerAdress2;
            }
        }

        /// <summary>
        /// Shares _edited with the employer focus handler, so whichever of the two fields gains
        /// focus first clears its own value and blocks the other one's clearing.
        /// </summary>
        private void OnEmployerAdress1FocusCommand(object obj)
        {
            if (_edited)
                return;

            _edited = true;

            EmployerAdress1 = string.Empty;
        }

        /// <summary>
        /// Used by the zip focus and employer completed handlers. It calls the shared
        /// validateformwhileonfocus, clears confirmation and the three validation counters, and
        /// sets NamingCount to 1.
        /// </summary>
        private void USPSOnFocusCheckMethod()
        {
            NameAddressInformationViewModel.validateformwhileonfocus();
            NameAddressInformationViewModel.isComfirmed = false;

            NameAddressInformationViewModel.addressValidationCount = 0;
            NameAddressInformationViewModel.addressValidationCountScenToScen = 0;
            NameAddressInformationViewModel.addressFlagVerification = 0;
            NameAddressInformationViewModel.NamingCount = 1;
        }

        /// <summary>
        /// Does nothing unless NamingCount is above zero. It trims address 1, updates the shared
        /// counters and values, and copies the shared validateAddress result into isComfirmed.
        /// </summary>
        private void OnEmployerAdress1UnfocusCommand(object obj)
        {
            if (NameAddressInformationViewModel.NamingCount > 0)
            {
                EmployerAdress1 = EmployerAdress1 != null ? EmployerAdress1.Trim() : EmployerAdress1;
                NameAddressInformationViewModel.add = 1;
                NameAddressInformationViewModel.addr1ChairNum = 1;
                // addr1count is shared and only grows here. For example, the first unfocus makes
                // it 1 and leaves InvalidAddress1 false, and the second makes it 2 and copies
                // verifyAddress1Message.
                NameAddressInformationViewModel.addr1count++;

                if (NameAddressInformationViewModel.addr1count > 1)
                {
                    InvalidAddress1 = NameAddressInformationViewModel.verifyAddress1Message;
                }
                else
                {
                    InvalidAddress1 = false;
                }

                // The trimmed address is published to both shared fields, setMailLine1 and addr1,
                // before the confirmation flag is read.
                NameAddressInformationViewModel.setMailLine1 = EmployerAdress1;
                NameAddressInformationViewModel.addr1 = EmployerAdress1;
                NameAddressInformationViewModel.isComfirmed = NameAddressInformationViewModel.validateAddress;
            }
        }
        #endregion

        /// <summary>
        /// Its member names label the failing step in error reports: Initialize passes
        /// InitializeAsync, and the zip unfocus handler stores OnButtonSave in _errorMethod.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync = 0,
            OnButtonSave = 1
        }
    }
}
