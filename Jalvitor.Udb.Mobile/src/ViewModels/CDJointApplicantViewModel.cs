/*
 * Backs a joint-applicant entry form with first name, middle initial, last name, suffix, email,
 * phone and an agreement checkbox. InitializeCommands wires each field to text-changed, focused
 * and unfocused handlers, and the view can only use the commands after it runs. Text handlers
 * judge the raw input, set the field's error string and validity flag, then write the sanitized
 * text back. Unfocused handlers drive a shared error banner through RedCircleIconSource,
 * RedErrorViewEnable and ErrorMessageText. Focused handlers read RedErrorViewEnable to decide
 * whether to clear the field error or show an optional-field hint, so the banner state links the
 * handlers of all fields.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.ConsumerDeposit;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ApplicantModel = Jalvitor.Udb.Models.Enrollment.Applicant.Applicant;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Resources;
using ImageConstants = Jalvitor.Udb.Mobile.Utilities.Constants.ImageConstants;
using Validator = Jalvitor.Udb.Mobile.Utilities.Validator;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class CDJointApplicantViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Properties
        /// <summary>
        /// Services come in through the constructor and are assigned once there; _resourceManager
        /// supplies every localized message the handlers show.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApplicantDetailsApiHandler _applicantDetailsApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private IErrorService _errorService;

        #endregion
        #region Backing Properties
        private string _firstName;
        /// <summary>
        /// Each *RighIconEnable flag is true only while its field holds non-whitespace text. The
        /// text and unfocused handlers recompute it from the current value.
        /// </summary>
        private bool _firstNameRighIconEnable;
        private bool _lastNameRighIconEnable;
        private bool _emailRighIconEnable;
        private bool _phoneRighIconEnable;
        private bool _initialRighIconEnable;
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
        /// <summary>
        /// Holds the ids of checked checkboxes; OnCheckboxLabelTapCommand adds and removes ids, and
        /// SelectedItemsCollectionChanged reads it.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue;
        private ObservableCollection<ItemPicker<object>> _suffixItemsList;
        /// <summary>
        /// Mirrors the checkbox state and is kept equal to IsIAgreeChecked by both checkbox
        /// handlers.
        /// </summary>
        private bool _isCheckBoxSelected;
        private bool _isKeyboardVisible;
        private readonly IKeyboardService _keyboardService;
        private string _homeAddressContentTitle;
        private bool _individualApplicant;
        private bool _primaryApplicant;
        private bool _secondaryApplicant;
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
        private ICommand _backTappedCommand;
        private bool _IsErrorViewEnabled;
        private string _jointApplicantSubtitle;

        #endregion

        #region Commands

        /// <summary>
        /// Each command stays null until InitializeCommands assigns it.
        /// </summary>
        public ICommand CheckboxLabelTapCommand { private get; set; }
        public ICommand ButtonNextCommand { private get; set; }
        public ICommand FirstNameTextCommand { private get; set; }
        public ICommand FirstNamefocusedCommand { private get; set; }
        public ICommand InitialNameTextCommand { private get; set; }
        public ICommand InitialNameFocusedCommand { private get; set; }
        public ICommand LastNameTextCommand { private get; set; }
        public ICommand LastNamefocusedCommand { private get; set; }
        public ICommand EmailTextCommand { private get; set; }
        public ICommand EmailfocusedCommand { private get; set; }
        public ICommand PhoneTextCommand { private get; set; }
        public ICommand PhonefocusedCommand { private get; set; }
        public ICommand FirstNameUnfocusedCommand { private get; set; }
        public ICommand InitialNameUnfocusedCommand { private get; set; }
        public ICommand LastNameUnfocusedCommand { private get; set; }
        public ICommand PhoneUnfocusedCommand { private get; set; }
        public ICommand EmailUnfocusedCommand { private get; set; }
        public ICommand SuffixDropdownUnfocusedCommand { private get; set; }

        #endregion

        public CDJointApplicantViewModel(INavigationService navigationService,
            IAlertService alertService,
            IApplicationProperties applicationProperties,
            IEnrollApplicantDetailsApiHandler applicantDetailsApiHandler,
            IResourceManager resourceManager,
            IDialogService dialogService,
            IErrorService errorService,
            IEnrollWorkflowService enrollWorkflowService,
            IKeyboardService keyboardService)
        {
            _alertService = alertService;
            _navigationService = navigationService;
            _applicationProperties = applicationProperties;
            _applicantDetailsApiHandler = applicantDetailsApiHandler;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _errorService = errorService;
            _enrollWorkflowService = enrollWorkflowService;
            _keyboardService = keyboardService;
            // Keeps IsKeyboardVisible in step with the keyboard service's show and hide events for
            // the life of the subscription.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
        }

        #region Public Properties

        public bool IsErrorViewEnabled
        {
            private get { return _IsErrorViewEnabled; }
            set { SetProperty(ref _IsErrorViewEnabled, value); }
        }

        public string ProductName
        {
            private set; get;
        }
        public ObservableCollection<ItemPicker<object>> SuffixList
        {
            private get { return _suffixItemsList; }
            set { SetProperty(ref _suffixItemsList, value); }
        }

        public bool IsKeyboardVisible
        {
            private get => _isKeyboardVisible;
            set { SetProperty(ref _isKeyboardVisible, value); }
        }

        private bool _isCDPageActive;
        /// <summary>
        /// IsCDPageActive and IsCDPageIsInActive share _isCDPageActive, so each setter also
        /// notifies the other name. For example, setting IsCDPageIsInActive to true stores false
        /// and raises changes for both properties.
        /// </summary>
        public bool IsCDPageActive
        {
            private get => _isCDPageActive;
            set
            {
                SetProperty(ref _isCDPageActive, value);
                OnPropertyChanged(nameof(IsCDPageIsInActive));
            }
        }

        public bool IsCDPageIsInActive
        {
            // Always the negation of IsCDPageActive, because it reads the same field.
            private get => !_isCDPageActive;
            set
            {
                SetProperty(ref _isCDPageActive, !value);
                OnPropertyChanged(nameof(IsCDPageActive));
            }
        }

        private bool _isEnableNextButton;
        public bool NextButtonEnabled
        {
            private get { return _isEnableNextButton; }
            set
            {
                // The extra OnPropertyChanged call raises a notification on every assignment,
                // whether or not SetProperty raised one; the right-icon properties below do the
                // same.
                SetProperty(ref _isEnableNextButton, value);
                OnPropertyChanged(nameof(NextButtonEnabled));
            }
        }

        public string BackPage
        {
            set => SetProperty(ref _backPage, value);
            private get => _backPage;
        }


        public string FirstName
        {
            private get => _firstName;
            set => SetProperty(ref _firstName, value);
        }
        /// <summary>
        /// Set by the first-name handlers to whether FirstName has non-whitespace text.
        /// </summary>
        public bool FirstNameRighIconEnable
        {
            private get => _firstNameRighIconEnable;
            set
            {
                SetProperty(ref _firstNameRighIconEnable, value);
                OnPropertyChanged(nameof(FirstNameRighIconEnable));
            }
        }
        public bool InitialRighIconEnable
        {
            private get => _initialRighIconEnable;
            set
            {
                SetProperty(ref _initialRighIconEnable, value);
                OnPropertyChanged(nameof(InitialRighIconEnable));
            }
        }
        public bool LastNameRighIconEnable
        {
            private get => _lastNameRighIconEnable;
            set
            {
                SetProperty(ref _lastNameRighIconEnable, value);
                OnPropertyChanged(nameof(LastNameRighIconEnable));
            }
        }
        /// <summary>
        /// Stores into _emailRighIconEnable, the email flag among the backing fields.
        /// </summary>
        public bool EmailRightIconEnable
        {
            private get => _emailRighIconEnable;
            set
            {
                SetProperty(ref _emailRighIconEnable, value);
                OnPropertyChanged(nameof(EmailRightIconEnable));
            }
        }
        public bool PhoneRighIconEnable
        {
            private get => _phoneRighIconEnable;
            set
            {
                SetProperty(ref _phoneRighIconEnable, value);
                OnPropertyChanged(nameof(PhoneRighIconEnable));
            }
        }
        public bool ValidFirstName
        {
            private get => _validFirstName;
            set => SetProperty(ref _validFirstName, value);
        }
        public string InitialName
        {
            private get => _initialName;
            set => SetProperty(ref _initialName, value);
        }
        public bool ValidInitialName
        {
            private get => _validInitialName;
            set => SetProperty(ref _validInitialName, value);
        }
        public string LastName
        {
            private get => _lastName;
            set => SetProperty(ref _lastName, value);
        }
        public bool ValidLastName
        {
            private get => _validLastName;
            set => SetProperty(ref _validLastName, value);
        }
        public ItemPicker<object> SelectedSuffixItem
        {
            private get => _selectedSuffixItem;
            set => SetProperty(ref _selectedSuffixItem, value);
        }
        public ObservableCollection<string> SelectedChecksValue
        {
            private get => _selectedChecksValue;
            set => SetProperty(ref _selectedChecksValue, value);
        }
        public string EmailError
        {
            private get => _emailError;
            set => SetProperty(ref _emailError, value);
        }
        public string PhoneError
        {
            private get => _phoneError;
            set => SetProperty(ref _phoneError, value);
        }
        public string FirstNameError
        {
            private get => _FirstNameError;
            set => SetProperty(ref _FirstNameError, value);
        }
        public string LastNameError
        {
            private get => _lastNameError;
            set => SetProperty(ref _lastNameError, value);
        }
        public string InitialError
        {
            private get => _initialError;
            set => SetProperty(ref _initialError, value);
        }
        public bool ValidEmail
        {
            private get => _validEmail;
            set => SetProperty(ref _validEmail, value);
        }
        public string Email
        {
            private get => _email;
            set => SetProperty(ref _email, value);
        }
        public bool ValidPhone
        {
            private get => _validPhone;
            set => SetProperty(ref _validPhone, value);
        }
        public String Phone
        {
            private get => _phone;
            set => SetProperty(ref _phone, value);
        }
        public bool ErrorDateOfBirth
        {
            private get => _errorDateOfBirth;
            set => SetProperty(ref _errorDateOfBirth, value);

        }
        public string JointApplicantSubTitle
        {
            private get
            {
                return _jointApplicantSubtitle;
            }
            set
            {
                SetProperty(ref _jointApplicantSubtitle, value);
            }
        }

        #endregion


        #region Query parameters
        bool isInitialFirstNameValidation;
        bool isInitialLastNameValidation;
        bool isInitialEmailValidation;
        bool isInitialPhoneValidation;

        #endregion


        public override void Initialize()
        {
          
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        #region Private Methods
        /// <summary>
        /// Sends the applicant's ApplicationId, as a string, with the "OnBackButton" marker to
        /// ManageNavigation. A null jointApplicantInfo throws before navigation starts.
        /// </summary>
        private async Task Back_Tapped(ApplicantPerson jointApplicantInfo)
        {
            await ManageNavigation(jointApplicantInfo.ApplicationId.ToString(), "OnBackButton");
        }

        #endregion

        /// <summary>
        /// Builds one Xamarin.Forms Command per handler: text, focus and unfocus for each text
        /// field, plus the suffix dropdown and checkbox label. It must run before the view invokes
        /// any of them.
        /// </summary>
        public override void InitializeCommands()
        {
            FirstNameTextCommand = new Command(OnFirstNameTextCommand);
            FirstNamefocusedCommand = new Command(OnFirstNamefocusedCommand);
            FirstNameUnfocusedCommand = new Command(OnFirstNameUnfocusedCommand);
            InitialNameTextCommand = new Command(OnInitialNameTextCommand);
            InitialNameFocusedCommand = new Command(OnInitialNameFocusedCommand);
            InitialNameUnfocusedCommand = new Command(OnInitialNameUnfocusedCommand);
            LastNameTextCommand = new Command(OnLastNameTextCommand);
            LastNamefocusedCommand = new Command(OnLastNamefocusedCommand);
            LastNameUnfocusedCommand = new Command(OnLastNameUnfocusedCommand);
            EmailTextCommand = new Command(OnEmailTextCommand);
            EmailfocusedCommand = new Command(OnEmailfocusedCommand);
            EmailUnfocusedCommand = new Command(OnEmailUnfocusedCommand);
            PhoneTextCommand = new Command(OnPhoneTextCommand);
            PhonefocusedCommand = new Command(OnPhonefocusedCommand);
            PhoneUnfocusedCommand = new Command(OnPhoneUnfocusedCommand);
            SuffixDropdownUnfocusedCommand = new Command(OnSuffixDropdownUnfocusedCommand);
            CheckboxLabelTapCommand = new Command(OnCheckboxLabelTapCommand);
        }

        public override void OnAppearing()
        {
        }

        public override void OnDisappearing()
        {
        }

        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            // Copies the keyboard state from the event into IsKeyboardVisible.
            IsKeyboardVisible = e.IsVisible;
            if (!e.IsVisible)
            {
                // Raising again on hide makes every hide event reach listeners, even when
                // IsKeyboardVisible was already false.
                RaisePropertyChanged(nameof(IsKeyboardVisible));
            }
        }
        private void OnFirstNameTextCommand(object obj)
        {
            try
            {
                // The sanitized text is computed first, but the checks below look at the text as
                // typed. The sanitized value replaces FirstName only at the end.
                var sanitizedText = Validator.SanitizeNamingField(FirstName);
                // Sets only the error message. Validity below depends on blankness alone, so text
                // that fails IsStringValid can still leave ValidFirstName true.
                if (!Validator.IsStringValid((FirstName)))
                {
                    FirstNameError = _resourceManager.GetResourceText(AppResources.FirstNameValidErrorMessage);
                }
                else
                {
                    FirstNameError = null;
                }
                FirstNameRighIconEnable = !string.IsNullOrWhiteSpace(FirstName);

                // Whitespace-only input such as "   " counts as blank. It turns the right icon off
                // and sets ValidFirstName to false.
                if (string.IsNullOrWhiteSpace(FirstName))
                    ValidFirstName = false;
                else
                    ValidFirstName = true;

                // Writing back last lets the view show the sanitized name after the flags have
                // been set from the raw input.
                FirstName = sanitizedText;
            }
            catch
            {
                {
                    // Any exception from the validator or resource lookup is swallowed. Properties
                    // already assigned in this call keep their new values.
                    return;
                }
            }
        }
        private void OnInitialNameTextCommand(object obj)
        {
            // The icon flag is set before the try block, so it updates even if sanitizing throws.
            InitialRighIconEnable = !string.IsNullOrWhiteSpace(InitialName);
            try
            {
                // Same order as the first-name handler: sanitize, check the raw text, then write
                // the sanitized text back.
                var sanitizedText = Validator.SanitizeNamingField(InitialName);
                if (!Validator.IsStringValid((InitialName)))
                {
                    // Shows the message only; ValidInitialName is decided by blankness in the step
                    // that follows.
                    InitialError = _resourceManager.GetResourceText(AppResources.InitialValidErrorMessage);
                }
                else
                {
                    InitialError = null;
                }
                // For the middle initial, validity is true only when the field is not blank. A
                // blank initial leaves ValidInitialName false.
                if (string.IsNullOrWhiteSpace(InitialName))
                    ValidInitialName = false;
                else
                    ValidInitialName = true;

                InitialName = sanitizedText;
            }
            catch
            {
                {
                    return;
                }
            }
        }
        private void OnLastNameTextCommand(object obj)
        {
            // Set from the raw text before any sanitizing, so it holds even when a later step
            // throws.
            LastNameRighIconEnable = !string.IsNullOrWhiteSpace(LastName);
            try
            {
                var sanitizedText = Validator.SanitizeNamingField(LastName);
                // As with the first name, invalid characters produce an error message but do not
                // by themselves clear ValidLastName.
                if (!Validator.IsStringValid((LastName)))
                {
                    LastNameError = _resourceManager.GetResourceText(AppResources.LastNameValidErrorMessage);
                }
                else
                {
                    LastNameError = null;
                }
                if (!string.IsNullOrWhiteSpace(LastName))
                    ValidLastName = true;
                else
                    ValidLastName = false;

                // Replaces the typed text with the sanitized form after all flags are set.
                LastName = sanitizedText;
            }
            catch
            {
                {
                    return;
                }
            }
        }
        private void OnEmailTextCommand(object obj)
        {
            EmailRightIconEnable = !string.IsNullOrWhiteSpace(Email);
            try
            {
                // Sanitizes for display while IsEmailValid still judges the raw Email value.
                var sanitizedText = Validator.SanitizeEmail(Email);
                if (!Validator.IsEmailValid(Email))
                {
                    EmailError = _resourceManager.GetResourceText(AppResources.EmailValidErrorMessage);
                    ValidEmail = false;
                }
                else
                {
                    // Called only for addresses that pass IsEmailValid, before the error is
                    // cleared and ValidEmail is set to true.
                    VerifyEmail(Email);
                    EmailError = null;
                    ValidEmail = true;
                }
                // Overrides the result above: a null or empty Email always ends with ValidEmail
                // false, even if IsEmailValid accepted it.
                if (Email == null)
                    ValidEmail = false;
                else if (Email?.ToString() == string.Empty)
                    ValidEmail = false;
                Email = sanitizedText;
            }
            catch
            {
                {
                    return;
                }
            }
        }
        private void OnPhoneTextCommand(object obj)
        {
            PhoneRighIconEnable = !string.IsNullOrWhiteSpace(Phone);
            try
            {
                // Normalizes look-alike characters first: a non-breaking space becomes a space, en
                // and em dashes become hyphens, and a curly apostrophe becomes a straight one. For
                // example, "555–123" becomes "555-123".
                string sanitizedText = Phone?.Replace((char)160, ' ')
                                ?.Replace("–", "-")
                                ?.Replace("—", "-")
                                ?.Replace("’", "\'");

                // Keeps only digits and hyphens, so the spaces and apostrophes from the previous
                // step are dropped too. "555 123" typed with a non-breaking space ends as
                // "555123". A null Phone makes Regex.Replace throw ArgumentNullException, which
                // the catch swallows.
                sanitizedText = new Regex(@"[^0-9\-]+").Replace(sanitizedText, string.Empty) ?? string.Empty;
                // Truncates to PhoneMaxLength, so the length checks that follow never see a longer
                // value.
                sanitizedText = sanitizedText.Length > ParsingConstants.PhoneMaxLength ? sanitizedText.Substring(0, ParsingConstants.PhoneMaxLength) : sanitizedText;
                // Both ends of the range take this branch: text of at most PhoneMinLength
                // characters, and text at the full PhoneMaxLength after truncation. Either way the
                // banner is hidden and ValidPhone becomes true.
                if (ParsingConstants.PhoneMinLength >= sanitizedText?.Length || sanitizedText?.Length >= ParsingConstants.PhoneMaxLength)
                {
                    RedCircleIconSource = ImageConstants.RedCircleIcon;
                    RedErrorViewEnable = false;
                    ValidPhone = true;
                }
                else
                {
                    // Lengths from PhoneMinLength + 1 up to PhoneMaxLength - 1 reach this branch.
                    // Three characters or fewer get the PhoneEmpty text, and longer partial
                    // numbers get PhoneInProgress.
                    if (3 >= sanitizedText?.Length)
                        PhoneError = _resourceManager.GetResourceText(AppResources.PhoneEmpty);
                    else if (ParsingConstants.PhoneMaxLength == sanitizedText?.Length)
                        PhoneError = null;
                    else
                        PhoneError = _resourceManager.GetResourceText(AppResources.PhoneInProgress);
                    ValidPhone = false;
                }
                // Blank raw input ends with ValidPhone false even when the first branch set it to
                // true.
                if (string.IsNullOrWhiteSpace(Phone))
                    ValidPhone = false;
                // The view receives the cleaned, truncated number.
                Phone = sanitizedText;
            }
            catch
            {
                {
                    return;
                }
            }
        }
        private void OnPhoneUnfocusedCommand(object obj)
        {
            // Branches on the stored Phone length. Length 3 matches this first test, so the next
            // branch only handles lengths 0 to 2. A null Phone makes every lifted comparison
            // false, so no branch runs and only the icon flag changes.
            if (3 <= Phone?.Length && Phone?.Length < ParsingConstants.PhoneMaxLength)
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                RedErrorViewEnable = true;
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.PhoneValidErrorMessage);
                // The field error is a literal English sentence, while the banner text comes from
                // resources.
                PhoneError = "An area code and phone number are required to proceed.";
            }
            else if (3 >= Phone?.Length)
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                RedErrorViewEnable = true;
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.PhoneValidErrorMessage);
                // For very short input, the banner shows the validation message but the
                // field-level error is cleared.
                PhoneError = null;
            }
            else if (ParsingConstants.PhoneMaxLength == Phone?.Length)
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                RedErrorViewEnable = false;
                PhoneError = null;
            }
            PhoneRighIconEnable = !string.IsNullOrWhiteSpace(Phone);
        }
        private void OnPhonefocusedCommand(object obj)
        {
            // The phone error is always cleared on focus. When the banner is showing, its text is
            // left as it was; otherwise it switches to the optional-field hint.
            PhoneError = null;
            if (RedErrorViewEnable)
            {
            }
            else
            {
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.PhoneOptionalMessage);
            }
        }
        private void OnFirstNameUnfocusedCommand(object obj)
        {
            // Only a blank name changes state here. Non-blank names keep whatever error the text
            // handler set.
            if (string.IsNullOrWhiteSpace(FirstName))
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                RedErrorViewEnable = true;
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.FirstNameValidErrorMessage);
                FirstNameError = _resourceManager.GetResourceText(AppResources.FirstNameValidErrorMessage);
            }
            FirstNameRighIconEnable = !string.IsNullOrWhiteSpace(FirstName);
        }
        private void OnFirstNamefocusedCommand(object obj)
        {
            // With the banner showing, focusing clears only the field error and keeps the banner
            // text. Without it, the banner text becomes the optional-field hint.
            if (RedErrorViewEnable)
            {
                FirstNameError = null;
            }
            else
            {
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.FirstNameOptionalMessage);
            }
        }
        private void OnInitialNameUnfocusedCommand(object obj)
        {
            // Updates only the icon. A blank middle initial never raises the banner on unfocus.
            InitialRighIconEnable = !string.IsNullOrWhiteSpace(InitialName);
        }
        private void OnInitialNameFocusedCommand(object obj)
        {
            if (RedErrorViewEnable)
            {
                InitialError = null;
            }
            else
            {
                // Shows the same FirstNameOptionalMessage hint that the first-name field uses.
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.FirstNameOptionalMessage);
            }

        }
        private void OnLastNameUnfocusedCommand(object obj)
        {
            LastNameRighIconEnable = !string.IsNullOrWhiteSpace(LastName);
            // Sets the banner icon and text without touching RedErrorViewEnable, so the message is
            // visible only if the banner is already enabled.
            if (string.IsNullOrWhiteSpace(LastName))
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.LastNameRequiredErrorMessage);
                LastNameError = _resourceManager.GetResourceText(AppResources.LastNameRequiredErrorMessage);
            }
        }
        private void OnLastNamefocusedCommand(object obj)
        {
            if (RedErrorViewEnable)
            {
                LastNameError = null;
            }
            else
            {
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.LastNameOptionalMessage);
            }
        }
        private void OnEmailUnfocusedCommand(object obj)
        {
            // Compares the current error with freshly fetched resource texts, so the match relies
            // on GetResourceText returning the same text as when EmailError was set. Either error
            // shows the banner with the EmailValidErrorMessage text.
            if (EmailError == _resourceManager.GetResourceText(AppResources.EmailValidErrorMessage) ||
                EmailError == _resourceManager.GetResourceText(AppResources.EmailRequiredErrorMessage))
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                RedErrorViewEnable = true;
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.EmailValidErrorMessage);
            }
            EmailRightIconEnable = !string.IsNullOrWhiteSpace(Email);
        }
        private void OnEmailfocusedCommand(object obj)
        {
            // The first case keeps an invalid-email or required-email error and its banner in
            // place. Any other error is cleared and replaced by the optional hint.
            if (RedErrorViewEnable)
            {
                if (EmailError == _resourceManager.GetResourceText(AppResources.EmailValidErrorMessage) || EmailError == _resourceManager.GetResourceText(AppResources.EmailRequiredErrorMessage))
                {
                }
                else
                {
                    EmailError = null;
                    ErrorMessageText = _resourceManager.GetResourceText(AppResources.EmailOptionalMessage);
                }
            }
            else
            {
                // With no banner, only the hint changes and EmailError is left as it was.
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.EmailOptionalMessage);
            }
        }
        private void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
            // Recomputes the flag from whether the joint-applicant checkbox id is in the
            // collection, so any change to the collection brings IsIAgreeChecked back in step.
            _isCheckBoxSelected = SelectedChecksValue.Contains(AppConstants.JointApplicantCheckboxId);
            IsIAgreeChecked = _isCheckBoxSelected;
        }
        private void OnCheckboxLabelTapCommand(object obj)
        {
            // A non-string parameter throws InvalidCastException here. A null SelectedChecksValue
            // throws on the Contains call that follows.
            string checkboxId = ((string)obj);
            // Toggles membership, so two taps on the same id restore the original state. The
            // agreement flag follows whatever id was tapped, not only
            // AppConstants.JointApplicantCheckboxId.
            if (SelectedChecksValue.Contains(checkboxId))
            {
                SelectedChecksValue.Remove(checkboxId);
                IsIAgreeChecked = _isCheckBoxSelected = false;
            }
            else
            {
                SelectedChecksValue.Add(checkboxId);
                IsIAgreeChecked = _isCheckBoxSelected = true;
            }
        }
        private void OnSuffixDropdownUnfocusedCommand(object obj)
        {
          
            // When no suffix is chosen, the banner icon and text are set but RedErrorViewEnable is
            // left unchanged, as in the last-name unfocus handler.
            if (SelectedSuffixItem == null)
            {
                RedCircleIconSource = ImageConstants.RedCircleIcon;
                ErrorMessageText = _resourceManager.GetResourceText(AppResources.SuffixValidErrorMessage);
            }
        }
    }
}
