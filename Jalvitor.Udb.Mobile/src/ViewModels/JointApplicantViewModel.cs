/*
 * Drives the joint applicant details form of the enrollment flow, which holds the name, middle
 * initial, suffix, email, phone and a set of relationship checkboxes. Values come from navigation
 * query attributes, from the stored joint applicant record, or from text-changed commands while
 * the user types. Each property setter revalidates its own field and sets its error text. Focus
 * commands arm the per-field empty checks, and changes to the name flags, the checkbox set and the
 * suffix dropdown recompute NextButtonEnabled, which re-queries whether ButtonNextCommand can run.
 * The next button asks for confirmation, then either requests an amendment for the applicant or,
 * when editing, navigates to the joint review page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Identity.Client;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Login.Client;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class JointApplicantViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly IEnrollApplicantDetailsApiHandler _applicantDetailsApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        #region Backing Fields

        private string _firstName;
        private string _initialName;
        private string _lastName;
        private bool _validFirstName;
        private bool _validInitialName;
        private DateTime? _dateOfBirth;
        private bool _errorDateOfBirth;
        private bool _datePickerFocused;
        private bool _validLastName;
        private string _streetAddressErrorPlaceholder;
        private ItemPicker<object> _selectedSuffixItem;
        private bool _validState;
        private string _contentTitle;
        private bool _isCheckBoxSelected;
        private bool _isKeyboardVisible;
        private readonly IKeyboardService _keyboardService;
        /// <summary>
        /// Starts as an empty collection so the checkbox tap command and the record load can call
        /// Contains and Add on it before any value has been assigned.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue = new ObservableCollection<string>();
        private string _homeAddressContentTitle;
        private bool _individualApplicant;
        private bool _primaryApplicant;
        private bool _secondaryApplicant;
        /// <summary>
        /// Starts empty so PopulateFilteredData in Initialize has a list to filter; that method
        /// writes this field directly through an out argument rather than through SuffixList.
        /// </summary>
        private ObservableCollection<ItemPicker<Object>> _suffixItemsList = new ObservableCollection<ItemPicker<Object>>();
        private bool _isEditHomeAddress;
        private string _emailError;
        private string _phoneError;
        private string _FirstNameError;
        private string _lastNameError;
        private string _initialError;
        private bool _validEmail;
        private string _email;
        private bool _validPhone;
        private string _phone;
        private string _backPage;
        private ApplicantPerson _primaryApplicantInfo;
        private ICommand _checkboxLabelTapCommand;
        /// <summary>
        /// These four flags are set true when the matching field gains focus and reset on unfocus
        /// to whether the field is blank; while a flag is true, an empty value in the setter shows
        /// the must-not-be-empty error instead of the length or format result.
        /// </summary>
        private bool isInitialFirstNameValidation;
        private bool isInitialLastNameValidation;
        private bool isInitialEmailValidation;
        private bool isInitialPhoneValidation;
        private bool _isEnableNextButton;
        private ICommand _buttonNextCommand;
        private ICommand _firstNameTextCommand;
        private ICommand _firstNameFocusedCommand;
        private ICommand _initialNameTextCommand;
        private ICommand _initialNameFocusedCommand;
        private ICommand _lastNameTextCommand;
        private ICommand _lastNameFocusedCommand;
        private ICommand _emailTextCommand;
        private ICommand _emailFocusedCommand;
        private ICommand _phoneTextCommand;
        private ICommand _phoneFocusedCommand;
        private ICommand _firstNameUnfocusedCommand;
        private ICommand _initialNameUnfocusedCommand;
        private ICommand _lastNameUnfocusedCommand;
        private ICommand _phoneUnfocusedCommand;
        private ICommand _emailUnfocusedCommand;
        private ICommand _suffixDropdownUnfocusedCommand;
        #endregion

        /// <summary>
        /// Passes the shared services to the base view model and keeps its own references to the
        /// ones this form calls directly; commands and the suffix list are set up later by
        /// InitializeCommands and Initialize.
        /// </summary>
        public JointApplicantViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollApplicantDetailsApiHandler applicantDetailsApiHandler, IKeyboardService keyboardService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _alertService = alertService;
            _applicantDetailsApiHandler = applicantDetailsApiHandler;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _keyboardService = keyboardService;
        }
        /// <summary>
        /// These command setters raise no change notification, so a binding that reads a command
        /// before InitializeCommands assigns it does not pick up the new instance.
        /// </summary>
        public ICommand CheckboxLabelTapCommand
        {
            get => _checkboxLabelTapCommand;
            set
            {
                _checkboxLabelTapCommand = value;
            }
        }

        public ICommand ButtonNextCommand
        {
            get => _buttonNextCommand;
            set
            {
                _buttonNextCommand = value;
            }
        }

        public ICommand FirstNameTextCommand
        {
            get => _firstNameTextCommand;
            set
            {
                _firstNameTextCommand = value;
            }
        }

        public ICommand FirstNamefocusedCommand
        {
            get => _firstNameFocusedCommand;
            set { _firstNameFocusedCommand = value; }
        }
        public ICommand InitialNameTextCommand
        {
            get => _initialNameTextCommand;
            set
            {
                _initialNameTextCommand = value;
            }
        }
        public ICommand InitialNameFocusedCommand
        {
            get => _initialNameFocusedCommand;
            set { _initialNameFocusedCommand = value; }
        }
        public ICommand LastNameTextCommand
        {
            get => _lastNameTextCommand;
            set
            {
                _lastNameTextCommand = value;
            }
        }
        public ICommand LastNamefocusedCommand
        {
            get => _lastNameFocusedCommand;
            set { _lastNameFocusedCommand = value; }
        }

        public ICommand EmailTextCommand
        {
            get => _emailTextCommand;
            set
            {
                _emailTextCommand = value;
            }
        }

        public ICommand EmailfocusedCommand
        {
            get => _emailFocusedCommand;
            set { _emailFocusedCommand = value; }
        }

        public ICommand PhoneTextCommand
        {
            get => _phoneTextCommand;
            set
            {
                _phoneTextCommand = value;
            }
        }

        public ICommand PhonefocusedCommand
        {
            get => _phoneFocusedCommand;
            set { _phoneFocusedCommand = value; }
        }

        public ICommand FirstNameUnfocusedCommand
        {
            get => _firstNameUnfocusedCommand;
            set { _firstNameUnfocusedCommand = value; }
        }
        public ICommand InitialNameUnfocusedCommand
        {
            get => _initialNameUnfocusedCommand;
            set { _initialNameUnfocusedCommand = value; }
        }

        public ICommand LastNameUnfocusedCommand
        {
            get => _lastNameUnfocusedCommand;
            set { _lastNameUnfocusedCommand = value; }
        }
        public ICommand PhoneUnfocusedCommand
        {
            get => _phoneUnfocusedCommand;
            set { _phoneUnfocusedCommand = value; }
        }
        public ICommand EmailUnfocusedCommand
        {
            get => _emailUnfocusedCommand;
            set { _emailUnfocusedCommand = value; }
        }
        public ICommand SuffixDropdownUnfocusedCommand
        {
            get => _suffixDropdownUnfocusedCommand;
            set { _suffixDropdownUnfocusedCommand = value; }
        }
        public string ProductName { get; }

        #region Properties

        #region Title

        #endregion

        #region Picker

        public ObservableCollection<ItemPicker<object>> SuffixList
        {
            get => _suffixItemsList;
            set => SetProperty(ref _suffixItemsList, value);
        }

        #endregion

        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => SetProperty(ref _isKeyboardVisible, value);
        }

        /// <summary>
        /// Besides storing the flag, this asks ButtonNextCommand to re-query its can-execute
        /// predicate, which reads this property, so the button follows every assignment; before
        /// InitializeCommands the command is null and the call does nothing.
        /// </summary>
        public bool NextButtonEnabled
        {
            get => _isEnableNextButton;
            set
            {
                SetProperty(ref _isEnableNextButton, value);
                (ButtonNextCommand as Command)?.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Holds a route string: ApplyQueryAttributes stores the incoming page with a '///' prefix
        /// or, in the amend case, replaces it with the review route.
        /// </summary>
        public string BackPage
        {
            get => _backPage;
            set => SetProperty(ref _backPage, value);
        }

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                SetProperty(ref _firstName, value);
                // Only an exactly empty string takes this early exit, and only after the field has
                // been focused; a whitespace value such as two spaces skips it and is judged on
                // length alone.
                if (isInitialFirstNameValidation && FirstName == string.Empty)
                {
                    FirstNameError = Constants.ErrorMsgMustNotBeEmpty;
                    ValidFirstName = false;
                    return;
                }
                // The length error text is only refreshed for names of 2 or more characters. Each
                // such change also rebuilds the suffix list without the selected suffix.
                if (FirstName.Length >= 2)
                {
                    FirstNameError = ((FirstName.Length) > 32) ? Constants.ValidNameLength : string.Empty;
                    PopulateFilteredData();
                }
                // Valid means 2 to 32 characters inclusive. For example, 'Al' is valid, while a
                // 33-character name is invalid and shows ValidNameLength. A 1-character name is
                // invalid but keeps whatever error text it had before.
                ValidFirstName = ((FirstName.Length) >= 2) && ((FirstName.Length) <= 32);
            }
        }

        /// <summary>
        /// Only a real change of the flag recomputes NextButtonEnabled through ValidateForm, so
        /// assigning the same value again does not re-run form validation.
        /// </summary>
        public bool ValidFirstName
        {
            get => _validFirstName;
            set
            {
                if (_validFirstName != value)
                {
                    SetProperty(ref _validFirstName, value);
                    NextButtonEnabled = ValidateForm();
                }

                SetProperty(ref _validFirstName, value);
            }
        }

        public string InitialName
        {
            get => _initialName;
            set
            {
                SetProperty(ref _initialName, value);
                // Any length up to 100 counts as valid, including the empty string; unlike the
                // first and last name flags, this one does not recompute NextButtonEnabled.
                ValidInitialName = InitialName.Length <= 100;
            }
        }
        public bool ValidInitialName
        {
            get => _validInitialName;
            set => SetProperty(ref _validInitialName, value);
        }
        public string LastName
        {
            get { return _lastName; }
            set
            {
                SetProperty(ref _lastName, value);
                // Unlike FirstName, whitespace-only text counts as empty here once the field has
                // been focused, so '  ' shows the must-not-be-empty error.
                if (isInitialLastNameValidation && string.IsNullOrWhiteSpace(LastName))
                {
                    LastNameError = Constants.ErrorMsgMustNotBeEmpty;
                    ValidLastName = false;
                    return;
                }
                if (LastName.Length >= 2)
                {
                    LastNameError = ((LastName.Length) > 32) ? Constants.ValidNameLength : string.Empty;
                }
                // This uses the same 2 to 32 character rule as FirstName, but a last name change
                // does not rebuild the suffix list.
                ValidLastName = ((LastName.Length) >= 2) && ((LastName.Length) <= 32);
            }
        }
        public bool ValidLastName
        {
            get => _validLastName;
            set
            {
                if (_validLastName != value)
                {
                    SetProperty(ref _validLastName, value);
                    NextButtonEnabled = ValidateForm();
                }

                SetProperty(ref _validLastName, value);
            }
        }
        public ItemPicker<object> SelectedSuffixItem
        {
            get { return _selectedSuffixItem; }
            set
            {
                SetProperty(ref _selectedSuffixItem, value);
            }
        }

        /// <summary>
        /// The callback is handed to SetProperty for when the whole collection is replaced; adding
        /// or removing items does not pass through this setter, which is why the tap command
        /// recomputes NextButtonEnabled itself.
        /// </summary>
        public ObservableCollection<string> SelectedChecksValue
        {
            get => _selectedChecksValue;
            set => SetProperty(ref _selectedChecksValue, value, onPropertyChanged: SelectedItemsCollectionChanged);
        }

        public string EmailError
        {
            get { return _emailError; }
            set
            {
                SetProperty(ref _emailError, value);
            }
        }

        public string PhoneError
        {
            get { return _phoneError; }
            set
            {
                SetProperty(ref _phoneError, value);
            }
        }

        public string FirstNameError
        {
            get { return _FirstNameError; }
            set
            {
                SetProperty(ref _FirstNameError, value);
            }
        }

        public string LastNameError
        {
            get { return _lastNameError; }
            set
            {
                SetProperty(ref _lastNameError, value);
            }
        }

        public string InitialError
        {
            get { return _initialError; }
            set
            {
                SetProperty(ref _initialError, value);
            }
        }

        /// <summary>
        /// Like ValidPhone, this flag does not recompute NextButtonEnabled when it changes.
        /// </summary>
        public bool ValidEmail
        {
            get => _validEmail;
            set => SetProperty(ref _validEmail, value);
        }

        public string Email
        {
            get { return _email; }
            set
            {
                SetProperty(ref _email, value);

                if (isInitialEmailValidation && string.IsNullOrWhiteSpace(Email))
                {
                    EmailError = Constants.ErrorMsgMustNotBeEmpty;
                    ValidEmail = false;
                    return;
                }
                // Once past the emptiness rule, IsValidEmail decides both the error text and the
                // flag, so the two agree for any given value.
                EmailError = (IsValidEmail(Email)) ? string.Empty : Constants.ValidEmailAddress;
                ValidEmail = IsValidEmail(Email);
            }
        }

        public bool ValidPhone
        {
            get => _validPhone;
            set => SetProperty(ref _validPhone, value);
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                SetProperty(ref _phone, value);
                if (isInitialPhoneValidation && string.IsNullOrWhiteSpace(Phone))
                {
                    PhoneError = Constants.ErrorMsgMustNotBeEmpty;
                    ValidPhone = false;
                    return;
                }
                // Only the dashed three-three-four digit form passes, e.g. '555-123-4567' clears
                // the error while '5551234567' or '(555) 123-4567' set ValidPhoneNumber; the next
                // line repeats the same test for the flag.
                PhoneError = (!string.IsNullOrWhiteSpace(Phone) && Regex.IsMatch(Phone, "^\\d{3}-\\d{3}-\\d{4}$")) ? string.Empty : Constants.ValidPhoneNumber;
                ValidPhone = !string.IsNullOrWhiteSpace(Phone) && Regex.IsMatch(Phone, "^\\d{3}-\\d{3}-\\d{4}$") ? true : false;
            }
        }
        #endregion
        #region Constructors

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            // PopulateFilteredData runs on the list as it stands, then SuffixList is replaced
            // wholesale from SuffixTypes through its setter, so the list bound after this call is
            // the one built from SuffixTypes.
            PopulateFilteredData();

            SuffixList = SuffixTypes.ToObservableCollection();
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Each known key is applied through its property setter, so validation runs as values
            // arrive; unknown keys are ignored. After the loop, the amend route is swapped for the
            // review route, '//EnrollReview?applicantId=' followed by CurrentApplicantId.
            foreach (KeyValuePair<string, string> pair in query)
            {
                // Null or whitespace query values become empty strings, so the setters below
                // receive a non-null value and their Length checks can run.
                var value = string.IsNullOrWhiteSpace(pair.Value) ? "" : pair.Value;
                switch (pair.Key)
                {
                    case "FirstName": FirstName = value; break;
                    case "InitialName": InitialName = value; break;
                    case "LastName": LastName = value; break;
                    case "FirstNameError": FirstNameError = value; break;
                    // These two keys ignore their own value and derive the error from whatever
                    // InitialName or LastName holds when the key is reached, so the result depends
                    // on whether the name key was enumerated first.
                    case "InitialError": InitialError = string.IsNullOrWhiteSpace(InitialName) ? Constants.ErrorMsgMustNotBeEmpty : ""; break;
                    case "LastError": LastNameError = string.IsNullOrWhiteSpace(LastName) ? Constants.ErrorMsgMustNotBeEmpty : ""; break;
                    case "Email": Email = value; break;
                    case "Phone": Phone = value; break;
                    // 'IntroPage' leaves BackPage unchanged; any other page name gets the '///'
                    // prefix, e.g. 'Amend' becomes '///Amend', which is what the check below
                    // compares against.
                    case "BackPage": if (value != "IntroPage") BackPage = "///" + value; break;
                }
            }
            // Unless BackPage is the stored amend route "///Amend", the stored joint applicant data is loaded into
            // the form. This call is not awaited, so this method returns before the titles and
            // fields finish loading.
            if (BackPage != "///Amend")
            {
                LoadPrimaryJointApplicantInfo();
            }
            else
                BackPage = $"//{nameof(EnrollReview)}?applicantId={CurrentApplicantId}";

        }
        #region lifecycle
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            // The base runs first; after that this method subscribes to keyboard changes and
            // creates the form commands.
            base.InitializeCommands();

            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
            FirstNameTextCommand = new Command(OnFirstNameTextCommand);
            InitialNameTextCommand = new Command(OnInitialNameTextCommand);
            LastNameTextCommand = new Command(OnLastNameTextCommand);
            EmailTextCommand = new Command(OnEmailTextCommand);
            PhoneTextCommand = new Command(OnPhoneTextCommand);
            PhonefocusedCommand = new Command(OnPhonefocusedCommand);
            FirstNameUnfocusedCommand = new Command(OnFirstNameUnfocusedCommand);
            FirstNamefocusedCommand = new Command(OnFirstNamefocusedCommand);
            InitialNameUnfocusedCommand = new Command(OnInitialNameUnfocusedCommand);
            InitialNameFocusedCommand = new Command(OnInitialNameFocusedCommand);
            LastNameUnfocusedCommand = new Command(OnLastNameUnfocusedCommand);
            LastNamefocusedCommand = new Command(OnLastNamefocusedCommand);
            EmailUnfocusedCommand = new Command(OnEmailUnfocusedCommand);
            EmailfocusedCommand = new Command(OnEmailfocusedCommand);
            PhoneUnfocusedCommand = new Command(OnPhoneUnfocusedCommand);
            CheckboxLabelTapCommand = new Command(OnCheckboxLabelTapCommand);
            SuffixDropdownUnfocusedCommand = new Command(OnSuffixDropdownUnfocusedCommand, (obj) => true);
            // The async lambda becomes the command's action, so Execute returns as soon as
            // OnButtonNextCommand reaches its first await; the can-execute predicate reads
            // NextButtonEnabled, whose setter re-queries it.
            ButtonNextCommand = new Command(async (obj) => await OnButtonNextCommand(), (obj) => NextButtonEnabled);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnAppearing()
        {
            // Keyboard change events are enabled only while the page is shown;
            // KeyboardService_KeyboardChanged mirrors them into IsKeyboardVisible.
            _keyboardService.IsEnabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnDisappearing()
        {
            _keyboardService.IsEnabled = false;
        }
        #endregion

        #region Functions

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsVisible;
        }
        #region Properties Change Events

        /// <summary>
        /// Text commands expect the entry's TextChangedEventArgs and route the new text through the
        /// property setter so field validation runs; any other parameter is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFirstNameTextCommand(object obj)
        {
            if (obj is Xamarin.Forms.TextChangedEventArgs args)
                FirstName = args.NewTextValue;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInitialNameTextCommand(object obj)
        {
            if (obj is Xamarin.Forms.TextChangedEventArgs args)
                InitialName = args.NewTextValue;
            return;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLastNameTextCommand(object obj)
        {
            if (obj is Xamarin.Forms.TextChangedEventArgs args)
                LastName = args.NewTextValue;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEmailTextCommand(object obj)
        {
            if (obj is Xamarin.Forms.TextChangedEventArgs args)
                Email = args.NewTextValue;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPhoneTextCommand(object obj)
        {
            if (obj is Xamarin.Forms.TextChangedEventArgs args)
                Phone = args.NewTextValue;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPhoneUnfocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                // Leaving the field keeps the empty check armed only when it is blank. A filled
                // field that is later cleared through the setter is then judged by the format test
                // and shows ValidPhoneNumber rather than the must-not-be-empty text.
                isInitialPhoneValidation = string.IsNullOrWhiteSpace(Phone);
                if (isInitialPhoneValidation && !string.IsNullOrWhiteSpace(Phone))
                {
                    ValidPhone = Validate(Key.Phone);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPhonefocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                // Focusing arms the empty check before Validate runs for the phone key, so from
                // then on a blank value in the Phone setter reports must-not-be-empty.
                isInitialPhoneValidation = true;
                ValidPhone = Validate(Key.Phone);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFirstNameUnfocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                // As with the phone field, the check stays armed only if the name is blank when
                // focus leaves; with the flag cleared, a later empty value just sets
                // ValidFirstName false and adds no new error text.
                isInitialFirstNameValidation = string.IsNullOrWhiteSpace(FirstName);
                if (isInitialFirstNameValidation && !string.IsNullOrWhiteSpace(FirstName))
                {
                    ValidFirstName = Validate(Key.FirstName);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFirstNamefocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                isInitialFirstNameValidation = true;
                ValidFirstName = Validate(Key.FirstName);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInitialNameUnfocusedCommand(object obj)
        {
            // The initial is revalidated on unfocus only when it is 100 characters or fewer; a
            // longer value keeps the false ValidInitialName its setter already assigned.
            if (obj is FocusEventArgs args && InitialName.Length <= 100) 
            {
                ValidInitialName = Validate(Key.InitialName);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInitialNameFocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                ValidInitialName = Validate(Key.InitialName);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLastNameUnfocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                // This follows the first-name rule; with the flag cleared, an emptied last name
                // fails the 2-character minimum and keeps its previous LastNameError.
                isInitialLastNameValidation = string.IsNullOrWhiteSpace(LastName);
                if (isInitialLastNameValidation && !string.IsNullOrWhiteSpace(LastName))
                {
                    ValidLastName = Validate(Key.LastName);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLastNamefocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                isInitialLastNameValidation = true;
                ValidLastName = Validate(Key.LastName);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEmailUnfocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                // The check is armed only when the field is blank on leaving; with the flag
                // cleared, an emptied email goes through IsValidEmail for both the flag and the
                // error text.
                isInitialEmailValidation = string.IsNullOrWhiteSpace(Email);
                if (isInitialEmailValidation && !string.IsNullOrWhiteSpace(Email))
                {
                    ValidEmail = Validate(Key.Email);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEmailfocusedCommand(object obj)
        {
            if (obj is FocusEventArgs args)
            {
                isInitialEmailValidation = true;
                ValidEmail = Validate(Key.Email);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Passed as the SelectedChecksValue setter callback, this recomputes NextButtonEnabled the
        /// same way the tap command does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
            NextButtonEnabled = ValidateForm();
        }

        #endregion

        #region Command Implementation

        /// <summary>
        /// Toggles the tapped checkbox id in SelectedChecksValue: a present id is removed and a
        /// missing one is added, e.g. tapping Spouse twice adds it and then removes it. The
        /// parameter is cast directly, so it has to be a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCheckboxLabelTapCommand(object obj)
        {
            string checkboxId = (string)obj;
            // Records in _isCheckBoxSelected whether the id was selected before this tap;
            // ValidateForm runs after either branch because collection edits bypass the property
            // setter.
            _isCheckBoxSelected = SelectedChecksValue.Contains(checkboxId);
            if (_isCheckBoxSelected)
            {
                SelectedChecksValue.Remove(checkboxId);
                NextButtonEnabled = ValidateForm();
                return;
            }
            SelectedChecksValue.Add(checkboxId);
            NextButtonEnabled = ValidateForm();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Leaving the suffix dropdown recomputes NextButtonEnabled, since setting
        /// SelectedSuffixItem itself does not trigger form validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSuffixDropdownUnfocusedCommand(object obj)
        {
            NextButtonEnabled = ValidateForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task OnButtonNextCommand()
        {
            string subtitle = await _resourceManager.GetResourceValueAsync<string>("Enrollment.ReviewAndSubmit.3.Subtitle");

            var titlesList = new List<string>();

            if (_individualApplicant)
            {
                titlesList.Add(await _resourceManager.GetResourceValueAsync<string>("Enrollment.ReviewAndSubmit.1.Requirements.Title"));
            }
            else
            {
                titlesList.Add(await _resourceManager.GetResourceValueAsync<string>("Enrollment.ReviewAndSubmit.1.RequirementsJointAccountHolder.Title"));
            }

            if (!_individualApplicant && _IseditClicked)
            {
                titlesList.Add(await _resourceManager.GetResourceValueAsync<string>("Enrollment.ReviewAndSubmit.2.RequirementsJointAccountHolder.Title"));
            }
            else if (_IseditClicked )
            {
                titlesList.Add(await _resourceManager.GetResourceValueAsync<string>("Enrollment.ReviewAndSubmit.2.Requirements.Title"));
            }

            // All four localized strings are fetched, left to right, before the alert appears; the
            // alert gets a null first argument, and its boolean result picks the branch below.
            var isConfirmAlert = await _alertService.ShowAlertAsync(null,
                        await _resourceManager.GetResourceValueAsync<string>(
                            @"Enrollment.ApplicantData.Dialogs.ClosePopup.Title"),
                        await _resourceManager.GetResourceValueAsync<string>(
                            @"Enrollment.ApplicantData.Dialogs.ClosePopup.Body.Text"),
                        await _resourceManager.GetResourceValueAsync<string>(
                            @"Enrollment.ApplicantData.Dialogs.ClosePopup.Confirm.Button"),
                        await _resourceManager.GetResourceValueAsync<string>(
                            @"Enrollment.ApplicantData.Dialogs.ClosePopup.Reject.Button")
                    );

            if (isConfirmAlert)
            {
                // Confirming asks the API to amend the applicant with the current location marked
                // as DetailsForAmendment, and this method does not navigate afterwards. Any
                // exception is passed to the error service with the localized HTTP alert title.
                var request = new WorkflowBackResponse() { CurrentLocation = "DetailsForAmendment" };
                try
                {
                    var response = await _applicantDetailsApiHandler.AmendApplicantAsync(_applicantId, request);
                }
                catch (Exception ex)
                {
                    var title = await _resourceManager.GetResourceValueAsync<string>(@"Application.HttpApiHandler.Alert.Title");
                    await _errorService.HandleError(ex, title);
                }
            }
            else if (!isConfirmAlert)
            {
                // Declining navigates only when editing, to the joint review-and-submit page for
                // CurrentApplicantId; only ApiException is handled here, so other failures
                // propagate out of this method.
                if (_IseditClicked)
                {
                    try
                    {

                        await _navigationService.NavigateAsync($"{nameof(EnrollJointReviewAndSubmit)}?applicantId={CurrentApplicantId}");
                        return;

                    }
                    catch (ApiException ex)
                    {
                        var title = await _resourceManager.GetResourceValueAsync<string>(@"Application.HttpApiHandler.Alert.Title");
                        await _errorService.HandleError(ex, title);
                        return;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Rebuilds the suffix list without the currently selected item and writes the result
        /// straight into _suffixItemsList through the out argument instead of the SuffixList
        /// setter. Because it filters the list as it stands, each call can only shrink it, so a
        /// suffix removed while it was selected stays removed after the selection changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PopulateFilteredData()
        {
            SuffixList.Where(x => x != SelectedSuffixItem)
                .ToObservableCollection<ItemPicker<object>, ItemPicker<object>>(ref _suffixItemsList,
                    out _suffixItemsList);
        }

        /// <summary>
        /// Fills the titles and form fields from _jointApplicantInfo in this order: titles, names,
        /// suffix, date of birth, checkboxes and contact details, then one final ValidateForm sets
        /// NextButtonEnabled. Names go through their setters so field validation runs, but the
        /// focus flags are left as they are.
        /// </summary>
        private async Task LoadPrimaryJointApplicantInfo()
        {
            // For a first name F and last name L this yields 'F L', then Constants.Apostrophe, a
            // space and the localized title part; the home address title is 'F L ' followed by its
            // own resource text.
            ContentTitle = $"{_jointApplicantInfo.FirstName} " +
              $"{_jointApplicantInfo.LastName}" +
              $"{Constants.Apostrophe} " +
              $"{await _resourceManager.GetResourceValueAsync<string>(@"Enrollment.JointApplicantInfoPage.Information.Title.Part2")}";
            HomeAddressContentTitle = $"{_jointApplicantInfo.FirstName} " +
              $"{_jointApplicantInfo.LastName} " +
              $"{await _resourceManager.GetResourceValueAsync<string>(@"Enrollment.RequiredInfoReview.1.Details.Title")}";
            InitialName = _jointApplicantInfo.InitialName;
            FirstName = _jointApplicantInfo.FirstName;

            LastName = _jointApplicantInfo.LastName;
            // A null suffix also passes this test, and FirstOrDefault returns null when no key
            // matches, which leaves no suffix selected.
            if (_jointApplicantInfo.Suffix != string.Empty)
            {
                SelectedSuffixItem = SuffixList.FirstOrDefault(item => item.Key.Equals(_jointApplicantInfo.Suffix));
            }
            if (_jointApplicantInfo.DateOfBirth != null)
            {
                // The value is stored straight into the backing field, so no change notification
                // is raised for the date of birth.
                _dateOfBirth = _jointApplicantInfo.DateOfBirth;
            }


            // Each true flag adds its constant to SelectedChecksValue without clearing it first,
            // so loading twice adds the same ids twice; these adds bypass the setter callback, and
            // NextButtonEnabled is recomputed at the end.
            if (_jointApplicantInfo.HasAuthorityToPerformTransactionsOnAccount)
            {
                SelectedChecksValue.Add(Constants.StillValid);
            }
            if (_jointApplicantInfo.JointApplicantRelationA)
            {
                SelectedChecksValue.Add(Constants.Spouse);
            }
            if (_jointApplicantInfo.JointApplicantRelationB)
            {
                SelectedChecksValue.Add(Constants.ParentOrLegalGuardian);
            }
            if (_jointApplicantInfo.JointApplicantRelationC)
            {
                SelectedChecksValue.Add(Constants.BusinessPartner);
            }
            if (_jointApplicantInfo.JointApplicantRelationOther)
            {
                SelectedChecksValue.Add(Constants.Other);
            }
            Email = _jointApplicantInfo.Emailid;
            Phone = _jointApplicantInfo.Phoneno;
            // Email and Phone are assigned just before this, so this ValidateForm call sees every
            // loaded value.
            NextButtonEnabled = ValidateForm();
        }
        #endregion
        #endregion
    }
}
