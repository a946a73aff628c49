/*
 * Edits one field of the primary applicant, chosen by the "EditType" navigation query: surname,
 * first name, middle name, date of birth, citizenship, marital status, number of dependents, email
 * or mobile number. ApplyQueryAttributes opens the matching modal, writes the non-blank result
 * into the shared _primaryApplicantInfo, saves it through the applicant-details API, and on
 * success copies the value into app.CurrentApplication.PrimaryApplicant before navigating back.
 * OnButtonSave is a second save path for in-page fields, driven by ButtonSaveCommand. The focus,
 * unfocus and text commands keep the email, phone and dependents validity flags current, and those
 * flags gate SaveButtonEnabled. Both paths branch on the same _editViewSelection and show a toast
 * when a save fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Exceptions;
using Newtonsoft.Json;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditSingleInputFieldsViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Opens every edit modal, shows the age and date-of-birth toasts, and performs all back
        /// navigation, including the fallback navigation in the catch block.
        /// </summary>
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Persists the edited model: SaveAboutAsync for name, birth date, citizenship, marital
        /// status and dependents, and SaveContactAsync for email and phone.
        /// </summary>
        private readonly IEnrollApplicantDetailsApiHandler _applicantDetailsApiHandler;
        /// <summary>
        /// Supplies the age-eligibility check, the system code list used as its fallback, and the
        /// mapping from a chosen marital status string to the model's MidsizeMaritalStatus value.
        /// </summary>
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IResourceManager _resourceManager;
        private bool _isKeyboardVisible;
        private DateTime? _dateOfBirth;
        private bool _errorDateOfBirth;
        /// <summary>
        /// Picker selection and list state; OnButtonSave reads ItemCode from the citizenship
        /// selection and ItemDisplayName from the marital status selection.
        /// </summary>
        private ItemPicker<object> _selectedItemCitizenship;
        private ItemPicker<object> _selectedMaritalStatus;
        private ObservableCollection<ItemPicker<object>> _itemsCitizenship;
        private ObservableCollection<ItemPicker<object>> _maritalStatusList;
        /// <summary>
        /// Parsed from the "EditType" query key in ApplyQueryAttributes and read again by
        /// OnButtonSave, so both methods act on the same field for the life of the page.
        /// </summary>
        private EditApplicationInfo _editViewSelection;
        private bool _isDateOfBirthVisible;
        private bool _isCountryOfCitizenshipVisible;
        private bool _isMaritalStatusVisible;
        private bool _isNumberOfDependantsVisible;
        /// <summary>
        /// Set by OnNumberofDependentsCommand, and required to be true before OnButtonSave enters
        /// its dependents branch.
        /// </summary>
        private bool _isValidNumberOfDependents;
        /// <summary>
        /// Shared applicant model that every edit branch changes in place before saving. Each
        /// branch dereferences it without a null check, so it must be populated before either save
        /// path runs.
        /// </summary>
        private ApplicantPerson _primaryApplicantInfo;
        private bool _isEmailVisible;
        private bool _isMobileVisible;
        private string _numberOfDependents;
        private string _emailError;
        private string _phoneError;
        /// <summary>
        /// Together with _validPhone, decides SaveButtonEnabled: each focus or unfocus handler
        /// enables the button only when its own field is valid and the other flag is already true.
        /// </summary>
        private bool _validEmail;
        private string _email;
        private bool _validPhone;
        private string _number;
        private string _phone;
        /// <summary>
        /// While false, leaving the email field re-runs validation. When true, the unfocus handler
        /// reuses whatever EmailError already holds. Focusing the field resets it to false.
        /// </summary>
        private bool isInitialEmailValidation;
        private bool isInitialPhoneValidation;
        private string _DOBError;
        private bool _datePickerFocused;

        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { set; private get; }
        public ICommand EmailTextCommand { set; private get; }
        public ICommand EmailUnfocusedCommand { set; private get; }
        public ICommand PhoneTextCommand { set; private get; }
        public ICommand PhonefocusedCommand { set; private get; }
        public ICommand PhoneUnfocusedCommand { set; private get; }
        public ICommand EmailfocusedCommand { set; private get; }
        public ICommand NumberofDependentsCommand { set; private get; }

        private readonly List<string> maritalStatusValueList;

        /// <summary>
        /// Backed by _isSaveButtonEnabled, which is declared further down. It is recomputed from
        /// the validity flags by the email, phone and dependents handlers.
        /// </summary>
        public bool SaveButtonEnabled
        {
            set => SetProperty(ref _isSaveButtonEnabled, value);
            get => _isSaveButtonEnabled;
        }

        public DateTime? DateOfBirth
        {
            set => SetProperty(ref _dateOfBirth, value);
            get => _dateOfBirth;
        }
 

        /// <summary>
        /// When true, OnButtonSave skips its eligibility branch for a date-of-birth edit and falls
        /// through to the final branch, which only shows the date-of-birth error toast.
        /// </summary>
        public bool ErrorDateOfBirth
        {
            set => SetProperty(ref _errorDateOfBirth, value);
            get => _errorDateOfBirth;
        }

        private bool _isInitialise;
        private bool _isSaveButtonEnabled;
        /// <summary>
        /// Error text for the date of birth, stored in _DOBError, which is separate from the
        /// ErrorDateOfBirth flag that OnButtonSave checks.
        /// </summary>
        public string ErrorDOB
        {
            set => SetProperty(ref _DOBError, value);
            get => _DOBError;
        }

        public bool IsKeyboardVisible
        {
            set => SetProperty(ref _isKeyboardVisible, value);
            get => _isKeyboardVisible;
        }

        public ObservableCollection<ItemPicker<object>> ItemsCitizenship
        {
            set => SetProperty(ref _itemsCitizenship, value);
            get => _itemsCitizenship;
        }

        public ObservableCollection<ItemPicker<object>> MaritalStatusList
        {
            set => SetProperty(ref _maritalStatusList, value);
            get => _maritalStatusList;
        }

        public ItemPicker<object> SelectedMaritalStatus
        {
            set => SetProperty(ref _selectedMaritalStatus, value);
            get => _selectedMaritalStatus;
        }

        public ItemPicker<object> SelectedItemCitizenship
        {
            set => SetProperty(ref _selectedItemCitizenship, value);
            get => _selectedItemCitizenship;
        }

        public bool IsDateOfBirthVisible
        {
            set => SetProperty(ref _isDateOfBirthVisible, value);
            get => _isDateOfBirthVisible;
        }

        public bool IsCountryOfCitizenshipVisible
        {
            set => SetProperty(ref _isCountryOfCitizenshipVisible, value);
            get => _isCountryOfCitizenshipVisible;
        }

        public bool IsMaritalStatusVisible
        {
            set => SetProperty(ref _isMaritalStatusVisible, value);
            get => _isMaritalStatusVisible;
        }

        public bool IsNumberOfDependantsVisible
        {
            set => SetProperty(ref _isNumberOfDependantsVisible, value);
            get => _isNumberOfDependantsVisible;
        }

        public bool IsEmailVisible
        {
            set => SetProperty(ref _isEmailVisible, value);
            get => _isEmailVisible;
        }

        public bool IsMobileVisible
        {
            set => SetProperty(ref _isMobileVisible, value);
            get => _isMobileVisible;
        }

        public bool IsValidNumberOfDependents
        {
            set => SetProperty(ref _isValidNumberOfDependents, value);
            get => _isValidNumberOfDependents;
        }

        /// <summary>
        /// Kept as text from the entry. OnButtonSave turns it into a number with int.Parse, both
        /// for the model and again for the cached applicant.
        /// </summary>
        public string NumberOfDependents
        {
            set => SetProperty(ref _numberOfDependents, value);
            get => _numberOfDependents;
        }
        public string EmailError
        {
            set => SetProperty(ref _emailError, value);
            get => _emailError;
        }
        public string PhoneError
        {
            set => SetProperty(ref _phoneError, value);
            get => _phoneError;
        }
        public bool ValidEmail
        {
            set => SetProperty(ref _validEmail, value);
            get => _validEmail;
        }

        public string Email
        {
            set => SetProperty(ref _email, value);
            get => _email;
        }

        public bool ValidPhone
        {
            set => SetProperty(ref _validPhone, value);
            get => _validPhone;
        }

        /// <summary>
        /// Phone holds the entered text that is validated on unfocus and saved by OnButtonSave;
        /// MobileNumberText below uses a separate field, _number.
        /// </summary>
        public string Phone
        {
            set => SetProperty(ref _phone, value);
            get => _phone;
        }

        /// <summary>
        /// Backed by _number, independent of Phone. Neither save path shown here reads it.
        /// </summary>
        public string MobileNumberText
        {
            set => SetProperty(ref _number, value);
            get => _number;
        }

        public bool DatePickerFocused
        {
            set => SetProperty(ref _datePickerFocused, value);
            get => _datePickerFocused;
        }

        /// <summary>
        /// Tags which flow raised the last save-failure toast: InitializeAsync for failures in
        /// ApplyQueryAttributes, OnButtonSave for failures from the save button.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonSave
        }

        /// <summary>
        /// Written just before each failure toast so other code can tell which flow failed. It
        /// keeps its last value until another failure overwrites it.
        /// </summary>
        public ErrorMethod _errorMethod;

        /// <summary>
        /// Initialize runs before _enrollApiHandler is assigned, which is harmless because
        /// Initialize only clears DateOfBirth. InitializeCommands runs last, after every dependency
        /// field is set.
        /// </summary>
        public EditSingleInputFieldsViewModel(INavigationService navigationService,
                                              IEnrollApplicantDetailsApiHandler applicantDetailsApiHandler,
                                              IResourceManager resourceManager,
                                              IEnrollApiHandler enrollApiHandler)
        {
            _navigationService = navigationService;
            _applicantDetailsApiHandler = applicantDetailsApiHandler;
            _resourceManager = resourceManager;
            Initialize();
            maritalStatusValueList = new List<string>();
            _enrollApiHandler = enrollApiHandler;
            InitializeCommands();
        }

        /// <summary>
        /// Resets the date of birth so the page starts with no date selected.
        /// </summary>
        public sealed override void Initialize()
        {
            DateOfBirth = null;
        }

        /// <summary>
        /// Binds each UI command to its handler. The save command wraps the async OnButtonSave in
        /// an async lambda, so the command itself returns before the save finishes.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            ButtonSaveCommand = new Command(async x => await OnButtonSave());
            HeaderLeftIconCommand = new Command(OnHeaderLeftIconTapCommand);
            EmailTextCommand = new Command(OnEmailTextCommand);
            EmailUnfocusedCommand = new Command(OnEmailUnfocusedCommand);
            PhoneTextCommand = new Command(OnPhoneTextCommand);
            PhonefocusedCommand = new Command(OnPhonefocusedCommand);
            PhoneUnfocusedCommand = new Command(OnPhoneUnfocusedCommand);
            EmailfocusedCommand = new Command(OnEmailfocusedCommand);
            NumberofDependentsCommand = new Command(OnNumberofDependentsCommand);
        }

        /// <summary>
        /// Runs when the page is navigated to with query parameters. It is async void, so callers
        /// cannot await it; the try/catch/finally keeps failures inside. Any exception, such as a
        /// missing "appTitle" or "EditType" key, an unknown enum name or a failed API call, sends
        /// the user back, and IsBusy is always cleared. Each branch treats a blank modal result as
        /// a cancel and navigates back without saving.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            IsBusy = true;
            try
            {
                Title = query["appTitle"];
                // Enum.Parse needs the exact member name, such as "EditSetFirstNameEditViewModel";
                // any other text throws and lands in the catch block, which navigates back.
                _editViewSelection = (EditApplicationInfo)Enum.Parse(typeof(EditApplicationInfo), query["EditType"]);
                // Surname edit: the modal returns the new family name, or a blank string when
                // cancelled.
                if (_editViewSelection == EditApplicationInfo.EditSetLastNameEditViewModel)
                {
                    var titlesList = new List<string>();
                    titlesList.Add(AppResources.Button_Edit_Surname_Headline);
                    // For the IRA application type the modal offers only the surname title; every
                    // other type also offers the maiden name and previous surname titles.
                    if (app.CurrentApplicationType != ApplicationType.IRA)
                    {
                        titlesList.Add(AppResources.Button_Edit_Maiden_Name_Headline);
                        titlesList.Add(AppResources.Button_Edit_PrevSurname_Headline);
                    }
                    var subtitle = AppResources.subtitle_Edit_Maiden_Name_Headline;
                    var label = AppResources.lbl_Edit_Surname_Headline;
                    // The modal is awaited through Task.Run, and its string result decides whether
                    // anything is saved.
                    var lastName = await Task.Run(async () => await _navigationService.DisplayEditMaidenNameModal(subtitle, label, titlesList, app.CurrentApplicationType));
                    // Whitespace-only input counts as a cancel, so "   " navigates back without an
                    // API call.
                    if (!string.IsNullOrWhiteSpace(lastName))
                    {
                        // The shared model is changed before the save. If the save fails,
                        // _primaryApplicantInfo keeps the new name while app.CurrentApplication
                        // keeps the old one.
                        _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.FamilyName = lastName;
                        var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                     app.CurrentApplication.ProductCode,
                                     app.CurrentApplication.AccountCode,
                                     _primaryApplicantInfo);

                        // Any response other than PersonSaved shows the names toast and leaves the
                        // page open, so the user stays on the edit screen.
                        if (response != ApplicationSaveAboutResponse.PersonSaved)
                        {
                            ToastMessage = AppResources.errNamesFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            // The cached application copy is updated only after a confirmed save,
                            // then the page closes.
                            app.CurrentApplication.PrimaryApplicant.FamilyName = lastName;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();

                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetFirstNameEditViewModel)
                {
                    var subtitle = AppResources.subtitle_Edit_First_Name_Headline;
                    var label = AppResources.lbl_Edit_First_Name_Headline;
                    var firstName = await Task.Run(async () => await _navigationService.DisplayEditFirstNameModalAsync(subtitle, label, app.CurrentApplicationType));
                    if (!string.IsNullOrWhiteSpace(firstName))
                    {
                        _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.GivenName = firstName;
                        var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                     app.CurrentApplication.ProductCode,
                                     app.CurrentApplication.AccountCode,
                                     _primaryApplicantInfo);

                        if (response != ApplicationSaveAboutResponse.PersonSaved)
                        {
                            ToastMessage = AppResources.errNamesFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            app.CurrentApplication.PrimaryApplicant.FirstName = firstName;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();
                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetMiddleNameEditViewModel)
                {
                    var subtitle = AppResources.subtitle_Edit_Middle_Name_Headline;
                    var label = AppResources.lbl_Edit_Middle_Name_Headline;
                    var middleName = await Task.Run(async () => await _navigationService.DisplayEditMiddleNameModalAsync(subtitle, label, app.CurrentApplicationType));

                    if (!string.IsNullOrWhiteSpace(middleName))
                    {
                        _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.MiddleName = middleName;
                        var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                     app.CurrentApplication.ProductCode,
                                     app.CurrentApplication.AccountCode,
                                     _primaryApplicantInfo);

                        if (response != ApplicationSaveAboutResponse.PersonSaved)
                        {
                            ToastMessage = AppResources.errNamesFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            app.CurrentApplication.PrimaryApplicant.MiddleName = middleName;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();
                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetApplicantDateOfBirthViewModel)
                {
                    var titlesList = new List<string>();
                    titlesList.Add(AppResources.Button_Edit_DOB_Headline);
                    titlesList.Add(AppResources.Button_Edit_DOB_Headline);
                    var subtitle = AppResources.subtitle_Edit_DOB_Summary;
                    var label = AppResources.lbl_Edit_DOB_Summary;
                    var dateOfBirth = await Task.Run(async () => await _navigationService.DisplayEditDateOfBirthModal(subtitle, label, titlesList));

                    // A null date means the modal was cancelled, so the branch only navigates
                    // back.
                    if (dateOfBirth.HasValue)
                    {
                        var bankProductCode = app.CurrentApplication.ProductCode;
                        var productCode = new List<string> { app.CurrentApplication.ProductCode };
                        // Only the date part goes to the eligibility check; the model still
                        // receives the full dateOfBirth value further down.
                        var birthdate = dateOfBirth.Value.Date;
                        string goldenCheckingCode;
                        // Eligibility is true when the API reports any product eligible for this
                        // birth date; otherwise the product code is checked against the first code
                        // from GetGoldenCheckingSystemCodesAsync.
                        var isValidAge = await Task.Run(async () =>
                        {
                            var codesResponse = await _enrollApiHandler.GetGoldenCheckingSystemCodesAsync();
                            // First() throws on an empty code list. Here that exception is caught
                            // by the outer handler, which navigates back without saving.
                            goldenCheckingCode = codesResponse.First();
                            var response = await _enrollApiHandler.GetIsProductCodeEligibleForApplicationAsync(productCode, birthdate);
                            if (response.AnyEligible)
                            {
                                return true;
                            }
                            else
                            {
                                // Substring match on the formatted product code: product "ABC-12"
                                // with first code "ABC" passes, while "XYZ" fails. A null product
                                // code formats to an empty string, so it passes only when the code
                                // is empty too.
                                return string.Format("{0}", bankProductCode).Contains(goldenCheckingCode);
                            }
                        });
                        if (isValidAge)
                        {
                            IsBusy = true;
                            // SaveEditApplicantInfoViewModel runs before the new birth date is
                            // written into _primaryApplicantInfo, so it sees the previous value.
                            await SaveEditApplicantInfoViewModel();
                            _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.Birthdate = dateOfBirth;
                            var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                                        app.CurrentApplication.ProductCode,
                                                        app.CurrentApplication.AccountCode,
                                                        _primaryApplicantInfo);

                            if (response != ApplicationSaveAboutResponse.PersonSaved)
                            {
                                ToastMessage = AppResources.errDobFailed;
                                _errorMethod = ErrorMethod.InitializeAsync;
                                ShowDisplayToastMessageCommand.Execute(ToastMessage);
                            }
                            else
                            {
                                app.CurrentApplication.PrimaryApplicant.Birthdate = dateOfBirth.Value;
                                await _navigationService.GoToBackAsync();
                            }
                            // This also clears IsBusy before navigation settles; the finally block
                            // clears it again either way.
                            IsBusy = false;
                        }
                        else
                        {
                            // An age-ineligible date shows the product-specific age toast, then
                            // leaves the page without saving.
                            await _navigationService.DisplayXYearsToastMessage(bankProductCode);
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();

                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetApplicantCitizenshipViewModel)
                {
                    var titlesList = new List<string>();
                    titlesList.Add(AppResources.Button_Edit_Citizenship_Headline);
                    var subtitle = AppResources.subtitle_Edit_Citizenship_Headline;
                    var label = AppResources.lbl_Edit_Citizenship_Summary;

                    var selectedCitizenship = string.Empty;
                    selectedCitizenship = await Task.Run(async () => await _navigationService.DisplayEditCitizenshipModal(subtitle, label, titlesList, app.CurrentApplication.ProductCode, 1));

                    if (!string.IsNullOrWhiteSpace(selectedCitizenship))
                    {
                        // The whole Citizenship object is replaced, not just its code, so any
                        // other data it held on the model is dropped.
                        _primaryApplicantInfo.ApplicantPerson.Citizenship = new Jalvitor.Udb.Models.Enrollment.Person.Citizenship
                        {
                            CountryISOCode = selectedCitizenship
                        };
                        var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                     app.CurrentApplication.ProductCode,
                                     app.CurrentApplication.AccountCode,
                                     _primaryApplicantInfo);

                        if (response != ApplicationSaveAboutResponse.PersonSaved)
                        {
                            ToastMessage = AppResources.errCitizenshipFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            app.CurrentApplication.PrimaryApplicant.CitizenshipCode = selectedCitizenship;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();

                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetApplicantMaritalViewModel)
                {
                    var titlesList = new List<string>();
                    titlesList.Add(AppResources.Button_Edit_Marital_Headline);
                    var subtitle = AppResources.subtitle_Edit_Marital_Headline;
                    var label = AppResources.lbl_Edit_Marital_Summary;

                    var selectedMaritalStatus = string.Empty;
                    selectedMaritalStatus = await Task.Run(async () => await _navigationService.DisplayEditMaritalStatusModal(subtitle, label, titlesList,app.CurrentApplication.ProductCode));

                    if (!string.IsNullOrWhiteSpace(selectedMaritalStatus))
                    {
                        // The mapping call sits inside the try block, so if it fails the page
                        // simply navigates back.
                        _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.MidsizeMaritalStatus = await _enrollApiHandler.GetMidsizeMaritalStatus(selectedMaritalStatus);
                        var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                     app.CurrentApplication.ProductCode,
                                     app.CurrentApplication.AccountCode,
                                     _primaryApplicantInfo);

                        if (response != ApplicationSaveAboutResponse.PersonSaved)
                        {
                            ToastMessage = AppResources.errMaritalStatus;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            // The cached applicant keeps the raw string from the modal, not the
                            // mapped model value.
                            app.CurrentApplication.PrimaryApplicant.MaritalStatus = selectedMaritalStatus;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();
                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetNumberofDependentsViewModel)
                {
                    var titlesList = new List<string>();
                    titlesList.Add(AppResources.Button_Edit_Number_of_Dependents_Headline);
                    var subtitle = AppResources.subtitle_Edit_Number_of_Dependents_Headline;
                    var label = AppResources.lbl_Edit_Number_of_Dependents_Summary;

                    // int.Parse runs directly on the modal result. A blank or non-numeric answer
                    // throws FormatException, which is caught and navigates back, so "" never
                    // reaches the save.
                    var newNumOfDependents = int.Parse(await Task.Run(async () =>
                        await _navigationService.DisplayEditNumberOfDependentsModal(label, subtitle, titlesList)));


                    // Zero is a valid count. A parsed negative value, such as "-1", navigates back
                    // without saving.
                    if (newNumOfDependents >= 0)
                    {
                        _primaryApplicantInfo.ApplicantPerson.NumberOfDependents = newNumOfDependents;
                        var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                                     app.CurrentApplication.ProductCode,
                                     app.CurrentApplication.AccountCode,
                                     _primaryApplicantInfo);

                        if (response != ApplicationSaveAboutResponse.PersonSaved)
                        {
                            ToastMessage = AppResources.errDependantsFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            app.CurrentApplication.PrimaryApplicant.NumberOfDependents = newNumOfDependents;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();
                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetEmailEditViewModel)
                { 
                    var email = await _navigationService.DisplayEditPermasEmailAddressModal();
                    // The null-conditional chain turns a missing Person or ContactPreferences into
                    // a null currentEmail, so any non-blank input counts as changed.
                    var currentEmail = _primaryApplicantInfo.ApplicantPerson.Person?.ContactPreferences?.Email;
                    if (!string.IsNullOrWhiteSpace(email) && !string.Equals(email, currentEmail))
                    {
                        // A new active, non-primary Permanent email is appended each time, so
                        // ApplicantEmails grows with every changed save.
                        var applicantPermanentEmail = new ApplicantEmail
                        {
                            Address = email,
                            IsActive = true,
                            IsDeleted = false,
                            IsPrimary = false,
                            Type = EmailType.Permanent
                        };
                        // Consent permissions are rebuilt on every email change, replacing the
                        // previous set on ContactPreferences.
                        var permissions = CheckBoxOptions.CreateConsentPermissions();
                        _primaryApplicantInfo.ApplicantEmails.Add(applicantPermanentEmail);
                        _primaryApplicantInfo.ApplicantPerson.Person.ContactPreferences.Email = email;
                        _primaryApplicantInfo.ApplicantPerson.Person.ContactPreferences.ConsentPermissions = permissions;
                        var applicationSaveContactResponse = await _applicantDetailsApiHandler.SaveContactAsync(
                                    app.CurrentApplication.ProductCode,
                                    app.CurrentApplication.AccountCode,
                                    _primaryApplicantInfo);

                        if (applicationSaveContactResponse != ApplicationSaveContactResponse.ContactSaved)
                        {
                            ToastMessage = AppResources.errEmailFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            // The cached preferred email is taken from the first Permanent entry
                            // in ApplicantEmails.
                            var permanentEmail = _primaryApplicantInfo.ApplicantEmails.FirstOrDefault(e => e.Type == EmailType.Permanent);
                            app.CurrentApplication.PrimaryApplicant.PreferredEmail = permanentEmail.Address;
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();
                    }
                }
                else if (_editViewSelection == EditApplicationInfo.EditSetNewMobileEditViewModel)
                { 
                    var subtitle = AppResources.PrimaryApplicantDetailsVM_PR_Subtitle;
                    var label = AppResources.editable_Mobile_Number_Headline;
                    var number = await Task.Run(async () => await _navigationService.DisplayPrimaryApplicantPersonalDetailsAsync(subtitle, label));
                    if (!string.IsNullOrWhiteSpace(number))
                    {
                        // The new phone is appended with type Mobile and IsActive false, the same
                        // shape that OnButtonSave builds.
                        var applicantPhone = new ApplicantPhone
                        {
                            CountryCode = 1,
                            Number = number,
                            Type = PhoneType.Mobile,
                            IsActive = false,
                            IsDeleted = false,
                            IsPrimary = false
                        };
                        _primaryApplicantInfo.ApplicantPhones.Add(applicantPhone);
                        // ContactPhone is set to the entry at index 0 of ApplicantPhones, and the
                        // list must hold at least one phone for this line to run.
                        _primaryApplicantInfo.ApplicantPerson.Person.ContactPreferences.ContactPhone = _primaryApplicantInfo.ApplicantPhones[0];
                        var applicationSaveContactResponse = await _applicantDetailsApiHandler.SaveContactAsync(
                                    app.CurrentApplication.ProductCode,
                                    app.CurrentApplication.AccountCode,
                                    _primaryApplicantInfo);

                        if (applicationSaveContactResponse != ApplicationSaveContactResponse.ContactSaved)
                        {
                            ToastMessage = AppResources.errMobileFailed;
                            _errorMethod = ErrorMethod.InitializeAsync;
                            ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        }
                        else
                        {
                            // On success the page only navigates back; this branch does not update
                            // the cached PrimaryApplicant.
                            await _navigationService.GoToBackAsync();
                        }
                    }
                    else
                    {
                        await _navigationService.GoToBackAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                await _navigationService.GoToBackAsync();
            }
            finally
            {
                // Runs after every branch and after the catch, so the busy indicator is cleared
                // even when navigation or a save throws.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Validates the phone when the field loses focus. An empty PhoneError marks it valid, and
        /// the save button is then enabled only if the email flag is also true; for example, a
        /// valid phone with _validEmail false still leaves the button disabled.
        /// </summary>
        private void OnPhoneUnfocusedCommand(object obj)
        {
            if(isInitialPhoneValidation == false)
            {
                PhoneError = ValidationFactory.Validate(Phone, ValidationType.MobileNumber);
            }
            if (string.IsNullOrEmpty(PhoneError))
            {
                ValidPhone = true;
                _validPhone = true;
                SaveButtonEnabled = _validEmail;
            }
            else
            {
                ValidPhone = false;
                _validPhone = false;
                SaveButtonEnabled = false;
            }
        }

        /// <summary>
        /// Focusing the phone field clears its invalid state while the user types and re-arms
        /// validation for the next unfocus.
        /// </summary>
        private void OnPhonefocusedCommand(object obj)
        {
            isInitialPhoneValidation = false;
            ValidPhone = true;
            _validPhone = true;
            SaveButtonEnabled = _validEmail;
        }

        /// <summary>
        /// Stores the raw text from the entry; a non-string parameter becomes null through the as
        /// cast.
        /// </summary>
        private void OnPhoneTextCommand(object obj)
        {
            Phone = obj as string;
        }

        /// <summary>
        /// Mirrors the phone handler: validation on unfocus, with the save button needing both the
        /// email and phone flags to be true.
        /// </summary>
        private void OnEmailUnfocusedCommand(object obj)
        {
            if (isInitialEmailValidation == false)
            {
                EmailError = ValidationFactory.Validate(Email, ValidationType.EmailAddress);
            }
            if (string.IsNullOrEmpty(EmailError))
            {
                ValidEmail = true;
                _validEmail = true;
                SaveButtonEnabled = _validPhone;
            }
            else
            {
                ValidEmail = false;
                _validEmail = false;
                SaveButtonEnabled = false;
            }
        }

        /// <summary>
        /// Focusing the email field clears its invalid state and re-arms validation for the next
        /// unfocus.
        /// </summary>
        private void OnEmailfocusedCommand(object obj)
        {
            isInitialEmailValidation = false;
            ValidEmail = true;
            _validEmail = true;
            SaveButtonEnabled = _validPhone;
        }

        private void OnEmailTextCommand(object obj)
        {
            Email = obj as string;
        }

        /// <summary>
        /// The back navigation task is discarded, so the handler returns at once without waiting
        /// for it.
        /// </summary>
        private void OnHeaderLeftIconTapCommand(object obj)
        {
           _ = _navigationService.GoToBackAsync();
        }

        /// <summary>
        /// Re-checks the dependents text on each command call, and the save button simply follows
        /// the result.
        /// </summary>
        private void OnNumberofDependentsCommand(object obj)
        {
            IsValidNumberOfDependents = Jalvitor.Udb.Mobile.Utilities.Helpers.NumberOfDependentValidity.IsValidNumberOfDependents(NumberOfDependents);
            SaveButtonEnabled = IsValidNumberOfDependents;
        }

        /// <summary>
        /// Save button handler. Branches are tried in order, and each requires both a matching
        /// _editViewSelection and its own validity condition, so the first branch that matches
        /// wins. Successful saves clear IsBusy and navigate back; failed saves show a toast tagged
        /// OnButtonSave and stay on the page.
        /// </summary>
        private async Task OnButtonSave()
        {
            IsBusy = true;
            // Runs only when the dependents text passed validation and the page is editing
            // dependents.
            if (IsValidNumberOfDependents && _editViewSelection == EditApplicationInfo.EditSetNumberofDependentsViewModel)
            {
                _isInitialise = true;
                // The text is parsed here and again for the cached applicant, so both copies get
                // the same number only after a confirmed save.
                _primaryApplicantInfo.ApplicantPerson.NumberOfDependents = int.Parse(NumberOfDependents);
                var applicationSaveAboutResponse = await _applicantDetailsApiHandler.SaveAboutAsync(
                            app.CurrentApplication.ProductCode,
                            app.CurrentApplication.AccountCode,
                            _primaryApplicantInfo);

                if (applicationSaveAboutResponse != ApplicationSaveAboutResponse.PersonSaved)
                {
                    _errorMethod = ErrorMethod.OnButtonSave;
                    ToastMessage = AppResources.errDependantsFailed;
                    ShowDisplayToastMessageCommand.Execute(ToastMessage);
                    IsBusy = false;
                }
                else
                {
                    app.CurrentApplication.PrimaryApplicant.NumberOfDependents = int.Parse(NumberOfDependents);
                    IsBusy = false;
                    await _navigationService.GoToBackAsync();
                    return;
                }
            }
            else if(_editViewSelection == EditApplicationInfo.EditSetEmailEditViewModel && ValidEmail)
            {
                _isInitialise = true;
                // The cached preferred email is set before the comparison and save, so it holds
                // the new address even if SaveContactAsync then fails.
                app.CurrentApplication.PrimaryApplicant.PreferredEmail = _email;
                var currentEmail = _primaryApplicantInfo.ApplicantPerson.Person?.ContactPreferences?.Email;
                // An unchanged address skips the API call entirely; the page then clears IsBusy
                // and stays open.
                if (!string.Equals(_email, currentEmail))
                {
                    // As in the modal flow, each changed address appends a new Permanent entry and
                    // replaces the consent permissions.
                    var applicantPermanentEmail = new ApplicantEmail
                    {
                        Address = _email,
                        IsActive = true,
                        IsDeleted = false,
                        IsPrimary = false,
                        Type = EmailType.Permanent
                    };
                    var permissions = CheckBoxOptions.CreateConsentPermissions();
                    _primaryApplicantInfo.ApplicantEmails.Add(applicantPermanentEmail);
                    _primaryApplicantInfo.ApplicantPerson.Person.ContactPreferences.Email = _email;
                    _primaryApplicantInfo.ApplicantPerson.Person.ContactPreferences.ConsentPermissions = permissions;
                    var applicationSaveContactResponse = await _applicantDetailsApiHandler.SaveContactAsync(
                                app.CurrentApplication.ProductCode,
                                app.CurrentApplication.AccountCode,
                                _primaryApplicantInfo);

                    if (applicationSaveContactResponse != ApplicationSaveContactResponse.ContactSaved)
                    {
                        _errorMethod = ErrorMethod.OnButtonSave;
                        ToastMessage = AppResources.errEmailFailed;
                        ShowDisplayToastMessageCommand.Execute(ToastMessage);
                        IsBusy = false;
                    }
                    else
                    {
                        app.CurrentApplication.PrimaryApplicant.PreferredEmail = _email;
                        IsBusy = false;
                        await _navigationService.GoToBackAsync();
                        return;
                    }
                }
                IsBusy = false;
            }
            else if(_editViewSelection == EditApplicationInfo.EditSetNewMobileEditViewModel && ValidPhone)
            {
                _isInitialise = true;
                var applicantPhone = new ApplicantPhone
                {
                    CountryCode = 1,
                    Number = Phone,
                    Type = PhoneType.Mobile,
                    IsActive = false,
                    IsDeleted = false,
                    IsPrimary = false
                };
                _primaryApplicantInfo.ApplicantPhones.Add(applicantPhone);
                // ContactPhone again takes the entry at index 0 of ApplicantPhones.
                _primaryApplicantInfo.ApplicantPerson.Person.ContactPreferences.ContactPhone = _primaryApplicantInfo.ApplicantPhones[0];
                var applicationSaveContactResponse = await _applicantDetailsApiHandler.SaveContactAsync(
                            app.CurrentApplication.ProductCode,
                            app.CurrentApplication.AccountCode,
                            _primaryApplicantInfo);

                if (applicationSaveContactResponse != ApplicationSaveContactResponse.ContactSaved)
                {
                    _errorMethod = ErrorMethod.OnButtonSave;
                    ToastMessage = AppResources.errMobileFailed;
                    ShowDisplayToastMessageCommand.Execute(ToastMessage);
                    IsBusy = false;
                }
                else
                {
                    IsBusy = false;
                    await _navigationService.GoToBackAsync();
                    return;
                }
            }
            else if(_editViewSelection == EditApplicationInfo.EditSetApplicantDateOfBirthViewModel && !ErrorDateOfBirth)
            {
                IsBusy = true;

                var bankProductCode = app.CurrentApplication.ProductCode;
                var productCode = new List<string> { app.CurrentApplication.ProductCode };
                // .Value requires a birth date on the model; a null Birthdate throws, and nothing
                // in this method catches it.
                var birthdate = _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.Birthdate.Value;
                string goldenCheckingCode;
                var isValidAge = await Task.Run(async () =>
                {
                    var codesResponse = await _enrollApiHandler.GetGoldenCheckingSystemCodesAsync();
                    // First() throws on an empty code list; unlike in ApplyQueryAttributes, no try
                    // block surrounds it here.
                    goldenCheckingCode = codesResponse.First();
                    var response = await _enrollApiHandler.GetIsProductCodeEligibleForApplicationAsync(productCode, birthdate);
                    if (response.AnyEligible)
                    {
                        return true;
                    }
                    else
                    {
                        return string.Format("{0}", bankProductCode).Contains(goldenCheckingCode);
                    }
                });
                // When the date is eligible, the saving is left to SaveEditApplicantInfoViewModel;
                // this branch neither calls SaveAboutAsync nor navigates.
                if (isValidAge)
                {
                    IsBusy = false;
                    await SaveEditApplicantInfoViewModel();
                }
                else
                {
                    IsBusy = false;
                    // An ineligible date shows the product's age toast and leaves the page.
                    await _navigationService.DisplayXYearsToastMessage(bankProductCode);
                    await _navigationService.GoToBackAsync();
                }
            }
            else if (_editViewSelection == EditApplicationInfo.EditSetApplicantCitizenshipViewModel && SelectedItemCitizenship != null)
            {
                IsBusy = true;
                _primaryApplicantInfo.ApplicantPerson.Citizenship = new Jalvitor.Udb.Models.Enrollment.Person.Citizenship
                {
                    CountryISOCode = SelectedItemCitizenship.ItemCode
                };
                var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                            app.CurrentApplication.ProductCode,
                            app.CurrentApplication.AccountCode,
                            _primaryApplicantInfo);

                if (response != ApplicationSaveAboutResponse.PersonSaved)
                {
                    _errorMethod = ErrorMethod.OnButtonSave;
                    ToastMessage = AppResources.errCitizenshipFailed;
                    ShowDisplayToastMessageCommand.Execute(ToastMessage);
                    IsBusy = false;
                }
                else
                {
                    app.CurrentApplication.PrimaryApplicant.CitizenshipCode = SelectedItemCitizenship.ItemCode;
                    IsBusy = false;
                    await _navigationService.GoToBackAsync();
                    return;
                }
            }
            else if (_editViewSelection == EditApplicationInfo.EditSetApplicantMaritalViewModel && SelectedMaritalStatus != null)
            {

            IsBusy = true;
            _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.MidsizeMaritalStatus = await _enrollApiHandler.GetMidsizeMaritalStatus(SelectedMaritalStatus.ItemDisplayName);
            var response = await _applicantDetailsApiHandler.SaveAboutAsync(
                            app.CurrentApplication.ProductCode,
                            app.CurrentApplication.AccountCode,
                            _primaryApplicantInfo);

            if (response != ApplicationSaveAboutResponse.PersonSaved)
            {
                _errorMethod = ErrorMethod.OnButtonSave;
                ToastMessage = AppResources.errMaritalStatus;
                ShowDisplayToastMessageCommand.Execute(ToastMessage);
                IsBusy = false;
            }
            else
            {
                app.CurrentApplication.PrimaryApplicant.MaritalStatus = SelectedMaritalStatus.ItemDisplayName;
                IsBusy = false;
                await _navigationService.GoToBackAsync();
                return;
            }
            }
            else if (_editViewSelection == EditApplicationInfo.EditSetApplicantDateOfBirthViewModel)
            {
                await _navigationService.DisplayDobErrorToastMessage();
            }
        }
    }
}
