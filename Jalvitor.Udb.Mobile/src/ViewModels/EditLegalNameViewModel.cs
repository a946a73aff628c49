/*
 * Runs the edit screen for the primary applicant's legal first, middle and last name and name
 * suffix. ApplyQueryAttributes reads the page mode and the cached individual flag, clears the
 * shared NameChageFlag, and loads the saved legal name and suffix list. The text, focus and suffix
 * handlers compare each field, ignoring case, with the login person's names to set the error
 * labels, clear icons, Valid flags, save enablement and NameChageFlag. Saving copies the fields
 * into the cached primary applicant's Person and navigates back, and the back handler uses the
 * flag and the field differences to choose a confirmation dialog. Most handlers wrap their work in
 * prisatixService EnterAction/LeaveAction calls, and ApplyQueryAttributes must run before any
 * handler because it sets SelectedSuffixItem.
 */
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Newtonsoft.Json;
using DalvaNo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditLegalNameViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {

        #region -- Public properties --
        /// <summary>
        /// Each command property returns null until InitializeCommands assigns its backing field.
        /// The view binds these commands to the entry, focus, suffix and save events.
        /// </summary>
        public ICommand ButtonSaveCommand { get { return _buttonSaveCommand; } private set { _buttonSaveCommand = value; } }
        public ICommand HeaderLeftIconCommand { get { return _headerLeftIconCommand; } set { _headerLeftIconCommand = value; } }
        public ICommand LegalFirstNameTextCommand { get { return _legalFirstNameTextCommand; } set { _legalFirstNameTextCommand = value; } }
        public ICommand LegalInitialNameTextCommand { get { return _legalInitialNameTextCommand; } set { _legalInitialNameTextCommand = value; } }
        public ICommand InitialNameFocusedCommand { get { return _initialNameFocusedCommand; } set { _initialNameFocusedCommand = value; } }
        public ICommand LegalLastNameTextCommand { get { return _legalLastNameTextCommand; } set { _legalLastNameTextCommand = value; } }
        public ICommand FirstNamefocusedCommand { get { return _firstNameFocusedCommand; } set { _firstNameFocusedCommand = value; } }
        public ICommand LastNamefocusedCommand { get { return _lastNameFocusedCommand; } set { _lastNameFocusedCommand = value; } }
        public ICommand SuffixDropdownUnfocusedCommand { get { return _suffixDropdownUnfocusedCommand; } set { _suffixDropdownUnfocusedCommand = value; } }
        public ICommand FirstNameUnfocusedCommand { get { return _firstNameUnfocusedCommand; } set { _firstNameUnfocusedCommand = value; } }
        public ICommand InitialNameUnfocusedCommand { get { return _initialNameUnfocusedCommand; } set { _initialNameUnfocusedCommand = value; } }
        public ICommand LastNameUnfocusedCommand { get { return _lastNameUnfocusedCommand; } set { _lastNameUnfocusedCommand = value; } }
        public bool IsPrimaryEdit { set {} }


        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is the same.
        /// ApplyQueryAttributes seeds it with true for Edit and false otherwise, and each text and
        /// suffix handler then recomputes it.
        /// </summary>
        public bool SaveButtonEnabled { get { return _isSaveButtonEnabled; } set { _isSaveButtonEnabled = value; OnPropertyChanged(nameof(SaveButtonEnabled)); } }

        public string LegalFirstName { get { return _legalFirstName; } set { _legalFirstName = value; OnPropertyChanged(nameof(LegalFirstName)); } }
        /// <summary>
        /// The right-icon flags show a field's clear icon. They are true only while the field is
        /// focused and non-empty, or after a text change makes it differ from the login value while
        /// it is still non-empty.
        /// </summary>
        public bool FirstNameRighIconEnable { get { return _firstNameRighIconEnable; } set { _firstNameRighIconEnable = value; OnPropertyChanged(nameof(FirstNameRighIconEnable)); } }
        public bool LastNameRighIconEnable { get { return _lastNameRighIconEnable; } set { _lastNameRighIconEnable = value; OnPropertyChanged(nameof(LastNameRighIconEnable)); } }
        public string LegalInitialName { get { return _legalInitialName; } set { _legalInitialName = value; OnPropertyChanged(nameof(LegalInitialName)); } }
        public string LegalLastName { get { return _legalLastName; } set { _legalLastName = value; OnPropertyChanged(nameof(LegalLastName)); } }

        /// <summary>
        /// The Valid* flags are true only when a field differs from its login value and passes its
        /// format check. They drop back to false whenever the field matches the login value again.
        /// </summary>
        public bool ValidLegalFirstName { get { return _validLegalFirstName; } set { _validLegalFirstName = value; OnPropertyChanged(nameof(ValidLegalFirstName)); } }
        public bool ValidLegalInitialName { get { return _validLegalInitialName; } set { _validLegalInitialName = value; OnPropertyChanged(nameof(ValidLegalInitialName)); } }
        public bool ValidLegalLastName { get { return _validLegalLastName; } set { _validLegalLastName = value; OnPropertyChanged(nameof(ValidLegalLastName)); } }
        public bool InitialRighIconEnable { get { return _initialRighIconEnable; } set { _initialRighIconEnable = value; OnPropertyChanged(nameof(InitialRighIconEnable)); } }
        public bool ValidLegalNameSuffix { get { return _validLegalNameSuffix; } set { _validLegalNameSuffix = value; OnPropertyChanged(nameof(ValidLegalNameSuffix)); } }

        /// <summary>
        /// The setter raises a change only when a different collection instance is assigned. Adding
        /// items to the collection does not go through it, so GetNameSuffixItems raises the change
        /// itself after filling the list.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> SuffixItemsList { get { return _suffixItemsList; } set { if (value != _suffixItemsList) { _suffixItemsList = value; OnPropertyChanged(nameof(SuffixItemsList)); } } }

        /// <summary>
        /// The text, suffix, save and back handlers all read SelectedSuffixItem.Item, so this must
        /// already be set by GetNameSuffixItems when they run.
        /// </summary>
        public ItemPicker<object> SelectedSuffixItem { get { return _selectedSuffixItem; } set { _selectedSuffixItem = value; OnPropertyChanged(nameof(SelectedSuffixItem)); } }

        /// <summary>
        /// Each error label holds either the "EnteredValueMessage" resource or an empty string, and
        /// the matching Valid flag is set from whether the label is empty.
        /// </summary>
        public string LegalFirstNameErrorLabel { get { return _legalFirstNameErrorLabel; } set { _legalFirstNameErrorLabel = value; OnPropertyChanged(nameof(LegalFirstNameErrorLabel)); } }
        public string LegalInitialNameErrorLabel { get { return _legalInitialNameErrorLabel; } set { _legalInitialNameErrorLabel = value; OnPropertyChanged(nameof(LegalInitialNameErrorLabel)); } }
        public string LegalLastNameErrorLabel { get { return _legalLastNameErrorLabel; } set { _legalLastNameErrorLabel = value; OnPropertyChanged(nameof(LegalLastNameErrorLabel)); } }

        public ObservableRangeCollection<SelectorCardObservableModel> OptionsSelected
        {
            get
            {
                return _optionsSelected;
            }
            set
            {
                _optionsSelected = value;
                OnPropertyChanged(nameof(OptionsSelected));
            }
        }
        #endregion


        #region -- private properties --
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Holds the page mode parsed in ApplyQueryAttributes. Edit selects the extra navigation
        /// step on save and the "- Edit" tracking label, and any other value is treated as add.
        /// </summary>
        private EditApplicationInfo _editViewSelection;
        /// <summary>
        /// Comes from the cache in ApplyQueryAttributes and defaults to true if that read throws.
        /// It selects which data model supplies the applicant, and whether the suffix preselection
        /// uses the applicant's suffix or "None".
        /// </summary>
        bool individual;
        private readonly ISelectorDialogService _selectorDialogService;

        private string _legalFirstName;

        private string _legalInitialName;

        private string _legalLastName;

        private bool _validLegalFirstName;

        private bool _validLegalInitialName;

        private bool _validLegalLastName;

        private bool _validLegalNameSuffix;
        private bool _initialRighIconEnable;
        private bool _firstNameRighIconEnable;
        private bool _lastNameRighIconEnable;

        private bool _isSaveButtonEnabled;

        private string _legalFirstNameErrorLabel;

        private string _legalInitialNameErrorLabel;

        private string _legalLastNameErrorLabel;
        private ItemPicker<object> _selectedSuffixItem;
        private LegalNameModel _legalNameObj;
        private ObservableCollection<ItemPicker<object>> _suffixItemsList;
        private ObservableRangeCollection<SelectorCardObservableModel> _optionsSelected;
        private ObservableRangeCollection<SelectorCardObservableModel> _cardSelection;

        /// <summary>
        /// Static, so it is shared by every instance. It is cleared when the query attributes are
        /// applied. A text handler sets it when its own field changed, and otherwise to whether
        /// any name field still differs.
        /// </summary>
        private static bool NameChageFlag;


        #endregion

        #region --Commands--

        private ICommand _headerLeftIconCommand;
        private ICommand _legalFirstNameTextCommand;
        private ICommand _legalInitialNameTextCommand;
        private ICommand _legalLastNameTextCommand;
        private ICommand _firstNameUnfocusedCommand;
        private ICommand _firstNameFocusedCommand;
        private ICommand _initialNameUnfocusedCommand;
        private ICommand _initialNameFocusedCommand;
        private ICommand _lastNameUnfocusedCommand;
        private ICommand _lastNameFocusedCommand;
        private ICommand _suffixDropdownUnfocusedCommand;
        private ICommand _buttonSaveCommand;
        /// <summary>
        /// The save command runs only while this is false.
        /// </summary>
        private bool _isSaveInProgress;
        #endregion

        /// <summary>
        /// Four of the injected services are also kept in local fields for this class's own
        /// navigation, dialog, resource and selector calls. All services except the selector
        /// service are passed on to the base.
        /// </summary>
        public EditLegalNameViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ISelectorDialogService selectorDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _selectorDialogService = selectorDialogService;
        }
        #region -- Overrides --
        public override void Initialize()
        {

        }

        /// <summary>
        /// Every text, focus and unfocus command wraps a handler that ignores its argument. The
        /// back handler also calls the text handlers directly with true, so they can be run outside
        /// the UI to recompute the flags.
        /// </summary>
        public async override void InitializeCommands()
        {
            _headerLeftIconCommand = new Command<object>(OnHeaderLeftIconTapCommand);
            _legalFirstNameTextCommand = new Command<object>(OnLegalFirstNameTextCommand);
            _legalInitialNameTextCommand = new Command<object>(OnLegalInitialNameTextCommand);
            _legalLastNameTextCommand = new Command<object>(OnLegalLastNameTextCommand);
            _firstNameUnfocusedCommand = new Command<object>(OnFirstNameUnfocusedCommand);
            _firstNameFocusedCommand = new Command<object>(OnFirstNamefocusedCommand);
            _initialNameUnfocusedCommand = new Command<object>(OnInitialNameUnfocusedCommand);
            _initialNameFocusedCommand = new Command<object>(OnInitialNameFocusedCommand);
            _lastNameUnfocusedCommand = new Command<object>(OnLastNameUnfocusedCommand);
            _lastNameFocusedCommand = new Command<object>(OnLastNamefocusedCommand);
            _suffixDropdownUnfocusedCommand = new Command<object>(OnSuffixDropdownUnfocusedCommand);
            _buttonSaveCommand = new Command<object>(async (e) =>
            {
                // The save goes ahead only when no save is in progress and either a suffix item is
                // set or any name field is non-empty. The single | evaluates all four operands,
                // unlike ||.
                if (!_isSaveInProgress)
                    if (SelectedSuffixItem.Item != null | !string.IsNullOrEmpty(LegalFirstName) | !string.IsNullOrEmpty(LegalInitialName) | !string.IsNullOrEmpty(LegalLastName))
                    {
                        await PageDependency.prisatixService.EnterAction("Name - Save Button");

                        var person = ResourceLocator.LoginService.LoginData.Person;
                        // The user state is fetched once here to find the primary applicant, which
                        // is the first applicant with PrimaryInd true. If there is none,
                        // applicantCache is null and the Person write below is skipped.
                        var userStateModel = ResourceLocator.CacheService.FindItem<UserStateModel>(JalvitorStatic.UserStateModel);
                        var personBasicInformation = ResourceLocator.CacheService.FindItem<PersonBasicInformation>("PersonBasicInformation");
                        var applicantCache = userStateModel.SelectedStateDataModel.Applicants.FirstOrDefault(x => x.PrimaryInd == true);

                        // Builds a new name model from the bound fields, so whatever is in the
                        // entries is saved, including empty strings.
                        LegalNameModel legalNameObj = new LegalNameModel();
                        legalNameObj.FirstName = LegalFirstName;
                        legalNameObj.MiddleName = LegalInitialName;
                        legalNameObj.LastName = LegalLastName;
                        // The "None - No Suffix" item is stored as an empty suffix, and any other
                        // item is stored as its string, for example "Jr" stays "Jr". If
                        // SelectedSuffixItem were null, NameSuffix would stay at the model's
                        // default.
                        if (SelectedSuffixItem != null)
                        {
                            if ((SelectedSuffixItem.Item as string) != "None - No Suffix")
                            {
                                legalNameObj.NameSuffix = (string)SelectedSuffixItem.Item;
                            }
                            else
                            {
                                legalNameObj.NameSuffix = string.Empty;
                            }
                        }

                        // The new name is written into the cached primary applicant's Person
                        // object. This handler writes nothing else.
                        if (applicantCache != null)
                        {
                            applicantCache.Person.FirstName = legalNameObj.FirstName;
                            applicantCache.Person.MiddleName = legalNameObj.MiddleName;
                            applicantCache.Person.LastName = legalNameObj.LastName;
                            applicantCache.Person.NameSuffix = legalNameObj.NameSuffix;
                        }

                        // In Edit mode the app first navigates back to the applicant template for
                        // the created applicant's ID and then navigates back one more step. In add
                        // mode it only navigates back. Both paths then show the same success
                        // toast.
                        if (_editViewSelection == EditApplicationInfo.Edit)
                        {
                            var userState = ResourceLocator.CacheService.FindItem<UserStateModel>(JalvitorStatic.UserStateModel);
                            // The user state is looked up from the cache again to get
                            // CreatedApplicantID, which is passed as a string to the template
                            // navigation.
                            await _navigationService.CachedNavigateBackToTemplateAsync<EnrollmentStateDataModel, Applicant>(EnrollmentTemplateTypes.Applicant, userState.SelectedStateDataModel.CreatedApplicantID.ToString());
                            var toastMsg = _resourceManager.GetResource<string>("BbToast_NameEditingSuccess", JalvitorStatic.ResourceDictionaryName);
                            await _navigationService.NavigateBackAsync();
                            await _dialogService.DisplayToastAsync(toastMsg);
                        }
                        else
                        {
                            var toastMsg = _resourceManager.GetResource<string>("BbToast_NameEditingSuccess", JalvitorStatic.ResourceDictionaryName);
                            await _navigationService.NavigateBackAsync();
                            await _dialogService.DisplayToastAsync(toastMsg);
                        }
                        // The completion tracking label includes the current NameChageFlag value,
                        // so the event records whether a change had been flagged when the save
                        // finished.
                        await PageDependency.prisatixService.LeaveAction(JalvitorStatic.Nameconstant);
                        await PageDependency.prisatixService.EnterAction("Edit Name Save Complete" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
                        await PageDependency.prisatixService.LeaveAction("Edit Name Save Complete" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
                    }
            });
        }

        #endregion

        public async override void OnAppearing()
        {
            // The tracking label ends in "- Edit" or "- Add" depending on the mode parsed in
            // ApplyQueryAttributes. The matching LeaveAction at the end uses the same label.
            await PageDependency.prisatixService.EnterAction("On Edit Legal Name View" + (_editViewSelection == EditApplicationInfo.Edit ? "- Edit" : "- Add"));

            // The protocol check runs only when the device resolves an IProtocol implementation
            // for this view model.
            var protoCol = ResourceLocator.DeviceService.GetDeviceSpecificResource<IProtocol>();

            if (protoCol != null)
                await protoCol.VerifyUserProtocol(this);

            IntializeResource();
            // The base's back-button event is routed to the header back handler, so the hardware
            // back button and the header icon go through the same confirmation logic.
            OnBackButtonPressed += OnHeaderLeftIconTapCommand;
            await PageDependency.prisatixService.LeaveAction("On Edit Legal Name View" + (_editViewSelection == EditApplicationInfo.Edit ? "- Edit" : "- Add"));
        }

        #region -- IQueryAttributable IX --

        /// <summary>
        /// Api to Apply Query Attributes
        /// </summary>
        /// <param name="query">Query</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The page mode comes from the "typeofPage" query entry. A missing key throws from the
            // dictionary indexer, and a null query makes editValue null.
            var editValue = query?["typeofPage"].ToString();

            // Enum.Parse matches the names case-sensitively and throws for a null or unknown
            // value, so the caller must pass an exact EditApplicationInfo name.
            _editViewSelection = (EditApplicationInfo)Enum.Parse(typeof(EditApplicationInfo), editValue);

            // If the cached individual flag is missing or the read throws, the page falls back to
            // treating the user as an individual.
            try
            {
                individual = (bool)ResourceLocator.CacheService.FindItem<bool>(JalvitorStatic.Individual);
            }
            catch (Exception e)
            {
                individual = true;
            }

            // NameChageFlag is static, so it is reset here, before any handler runs, to stop a
            // flag from an earlier instance from carrying into this page.
            NameChageFlag = false;

            // In Edit mode the save button starts enabled. In add mode it stays disabled until a
            // text or suffix handler enables it.
            if (_editViewSelection == EditApplicationInfo.Edit)
                SaveButtonEnabled = true;
            else
                SaveButtonEnabled = false;


            var allApplicants = ResourceLocator.CacheService.FindItem<UserStateModel>(JalvitorStatic.UserStateModel);
            // Individual users load the primary applicant from SelectedStateDataModel, and other
            // users load it from SelectedAutoLoanDataModel. Either way a primary applicant must
            // exist, because LegalName is read from it without a null check. individual must
            // already be set at this point, because GetNameSuffixItems reads it.
            if (individual)
            {
                var primaryApplicant = allApplicants.SelectedStateDataModel.Applicants.FirstOrDefault(x => x.PrimaryInd == true);
                BindSavedLegalName(primaryApplicant.LegalName);
            }
            else
            {
                var selectedApplicant = allApplicants.SelectedAutoLoanDataModel.Applicants.FirstOrDefault(x => x.PrimaryInd == true);
                BindSavedLegalName(selectedApplicant.LegalName);
            }
        }

        #endregion

        #region -- Event handlers --

        /// <summary>
        /// Call-back event handler for Header Left Icon Tap
        /// </summary>
        private async void OnHeaderLeftIconTapCommand(object obj)
        {
            // Every branch below ends by navigating back. The tracking at the end then records the
            // Backform label with the final flag value.
            await PageDependency.prisatixService.EnterAction("Back(Header)");

            // Counts how many of the three fields differ from the login person's names, ignoring
            // case, giving a value from 0 to 3. For example, "ann" against "Ann" adds 0, while
            // "Anna" against "Ann" adds 1.
            var valuescompare = (string.Compare(LegalFirstName, ResourceLocator.LoginService.LoginData.Person.FirstName, true) != 0 ? 1 : 0) + (string.Compare(LegalInitialName, ResourceLocator.LoginService.LoginData.Person.MiddleName, true) != 0 ? 1 : 0) + (string.Compare(LegalLastName, ResourceLocator.LoginService.LoginData.Person.LastName, true) != 0 ? 1 : 0);

            var editNamePopupTitle = ConvertResourceToString("EditNamePopupTitle");
            var editERBackConfirmationContent = ConvertResourceToString("EditERBackConfirmationContent");
            var savingRestrationButton = ConvertResourceToString("SavingRestrationButton");
            var restoringOriginalButton = ConvertResourceToString("RestoringOriginalButton");

            string popupTitle = editNamePopupTitle;
            string popupContent = editERBackConfirmationContent;

            string[] btnTitles = new string[] { savingRestrationButton, restoringOriginalButton };


            // The two-button decision dialog appears only when a change is flagged, the cached
            // individual flag is true and at least one field really differs. Every other case goes
            // to the alert-based branches below.
            if (NameChageFlag && ResourceLocator.CacheService.FindItem<bool>(JalvitorStatic.Individual) && valuescompare != 0)
            {
                var res = await _dialogService.DisplayMultiButtonDecisionAsync(popupTitle, popupContent, btnTitles);

                // For the save-labelled button, the fields are reset to the login names and the
                // three text handlers are rerun so that the flags, icons and save state are
                // recomputed. Then a toast is shown and the app navigates back without waiting.
                if (res.Title == savingRestrationButton)
                {
                    ComapareName();
                    OnLegalFirstNameTextCommand(true);
                    OnLegalInitialNameTextCommand(true);
                    OnLegalLastNameTextCommand(true);
                    Toast("Name Edited & Saved");
                    _ = _navigationService.NavigateBackAsync();
                }
                else
                {
                    // For the other button, the navigation is started without being awaited, and
                    // the fields are reset to the login person's names afterwards.
                    _ = _navigationService.NavigateBackAsync();
                    Toast("Edit Name Changes Rejected");
                    LegalFirstName = ResourceLocator.LoginService.LoginData.Person.FirstName;
                    LegalInitialName = ResourceLocator.LoginService.LoginData.Person.MiddleName;
                    LegalLastName = ResourceLocator.LoginService.LoginData.Person.LastName;
                }           
            }

            else
            {
                // This branch is reached when the first condition fails and a suffix is set or any
                // field has text. Here the alert's accept button is labelled
                // RestoringOriginalButton and its cancel button SavingRestrationButton.
                if (SelectedSuffixItem.Item != null || !string.IsNullOrEmpty(LegalFirstName) || !string.IsNullOrEmpty(LegalInitialName) || !string.IsNullOrEmpty(LegalLastName))
                {
                    var ReceivedValue = await _dialogService.DisplayAlertAsync(ConvertResourceToString("EditNamePopupTitle"),
                        ConvertResourceToString("EditERBackConfirmationContent"),
                        ConvertResourceToString("RestoringOriginalButton"), ConvertResourceToString("SavingRestrationButton"));

                    // On a false result, each chained assignment sets the bound field to the login
                    // value and writes that same value back to the login Person. Then the app
                    // navigates back and shows the cancelled toast.
                    if (!ReceivedValue)
                    {
                        ResourceLocator.LoginService.LoginData.Person.FirstName = LegalFirstName = ResourceLocator.LoginService.LoginData.Person.FirstName;
                        ResourceLocator.LoginService.LoginData.Person.MiddleName = LegalInitialName = ResourceLocator.LoginService.LoginData.Person.MiddleName;
                        ResourceLocator.LoginService.LoginData.Person.LastName = LegalLastName = ResourceLocator.LoginService.LoginData.Person.LastName;

                        var toastMsg = _resourceManager.GetResource<string>("BbToast_NameEditingCancelled", JalvitorStatic.ResourceDictionaryName);
                        await _navigationService.NavigateBackAsync();
                        await _dialogService.DisplayToastAsync(toastMsg);
                    }
                    else
                    {
                        // On a true result, the fields are reset and the text handlers rerun to
                        // recompute the state, and then the "BbToast_ChangesNotSaved" toast is
                        // shown after navigating back.
                        ComapareName();
                        OnLegalFirstNameTextCommand(true);
                        OnLegalInitialNameTextCommand(true);
                        OnLegalLastNameTextCommand(true);

                        var toastMsg = _resourceManager.GetResource<string>("BbToast_ChangesNotSaved", JalvitorStatic.ResourceDictionaryName);
                        await _navigationService.NavigateBackAsync();
                        await _dialogService.DisplayToastAsync(toastMsg);
                    }
                }
                else
                {
                    // When all fields are empty and no suffix item is set, a confirmation appears
                    // only if a change is flagged. Otherwise the page just navigates back.
                    if (NameChageFlag)
                    {
                        var ReceivedValue = await _dialogService.DisplayAlertAsync(ConvertResourceToString(JalvitorStatic.PopupTitle),
                        ConvertResourceToString(JalvitorStatic.BbConfirmationConstantMessage),
                       ConvertResourceToString(JalvitorStatic.Cancel), ConvertResourceToString(JalvitorStatic.Save));

                        // On a true result from the Cancel/Save alert, the fields are set to the
                        // login names and the cancelled toast is shown.
                        if (ReceivedValue)
                        {
                            ResourceLocator.LoginService.LoginData.Person.FirstName = LegalFirstName = ResourceLocator.LoginService.LoginData.Person.FirstName;
                            this.LegalInitialName = LegalInitialName = ResourceLocator.LoginService.LoginData.Person.MiddleName;
                            this.LegalLastName = LegalLastName = ResourceLocator.LoginService.LoginData.Person.LastName;

                            var toastMsg = _resourceManager.GetResource<string>("BbToast_NameEditingCancelled", JalvitorStatic.ResourceDictionaryName);
                            await _navigationService.NavigateBackAsync();
                            await _dialogService.DisplayToastAsync(toastMsg);
                        }
                        else
                        {
                            // On a false result, the fields are reset, the text handlers rerun,
                            // and the success toast is shown after navigating back.
                            ComapareName();
                            OnLegalFirstNameTextCommand(true);
                            OnLegalInitialNameTextCommand(true);
                            OnLegalLastNameTextCommand(true);

                            var toastMsg = _resourceManager.GetResource<string>("BbToast_NameEditingSuccess", JalvitorStatic.ResourceDictionaryName);
                            await _navigationService.NavigateBackAsync();
                            await _dialogService.DisplayToastAsync(toastMsg);
                        }
                    }
                    else
                    {
                        await _navigationService.NavigateBackAsync();
                    }
                }
            }

            
            // The Backform tracking label includes the flag value as it stands after the dialogs,
            // which the rerun text handlers may have recomputed.
            await PageDependency.prisatixService.LeaveAction("Back(Header)");
            await PageDependency.prisatixService.EnterAction(EditLegalNameFlag.Backform+(NameChageFlag ? "-Flag-True" : "-Flag-False"));
            await PageDependency.prisatixService.LeaveAction(EditLegalNameFlag.Backform+ (NameChageFlag ? "-Flag-True" : "-Flag-False"));
        }

        /// <summary>
        /// Copies the login person's first, middle and last names into the bound fields, and each
        /// setter raises its property change.
        /// </summary>
        private void ComapareName()
        {
            LegalFirstName = ResourceLocator.LoginService.LoginData.Person.FirstName;
            LegalInitialName = ResourceLocator.LoginService.LoginData.Person.MiddleName;
            LegalLastName = ResourceLocator.LoginService.LoginData.Person.LastName;
        }

        /// <summary>
        /// Returns true when any of the three fields differs from its login name using an ordinal,
        /// case-insensitive comparison. Two nulls compare as equal, while null against a non-null
        /// value counts as a difference.
        /// </summary>
        private bool IsAnyNameChanged()
        {
            return string.Compare(LegalFirstName, ResourceLocator.LoginService.LoginData.Person.FirstName, StringComparison.OrdinalIgnoreCase) != 0 ||
                string.Compare(LegalInitialName, ResourceLocator.LoginService.LoginData.Person.MiddleName, StringComparison.OrdinalIgnoreCase) != 0 ||
                string.Compare(LegalLastName, ResourceLocator.LoginService.LoginData.Person.LastName, StringComparison.OrdinalIgnoreCase) != 0;
        }
        /// <summary>
        /// Call-back event handler for First Name Text Change
        /// </summary>
        /// <param name="obj"></param>
        private async void OnLegalFirstNameTextCommand(object obj)
        {

            // The comparison is taken once at entry, so the icon decision after the awaits uses
            // this snapshot even if the field changes while the handler waits.
            var valuescompare = string.Compare(LegalFirstName, ResourceLocator.LoginService.LoginData.Person.FirstName, StringComparison.OrdinalIgnoreCase);

            await PageDependency.prisatixService.EnterAction("Edit Legal Name -First Name Entry" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            // When the first name matches the login value, NameChageFlag is recomputed from all
            // three fields, so the flag stays true if another field still differs.
            if (valuescompare == 0)
            {
                NameChageFlag = IsAnyNameChanged();
                LegalFirstNameErrorLabel = string.Empty;
                FirstNameRighIconEnable = false;
                ValidLegalFirstName = false;

                // Save is disabled only when the suffix item string is empty and the other two
                // fields are empty too. A blank first name alone does not disable it.
                if (string.IsNullOrEmpty(SelectedSuffixItem.Item as string) && string.IsNullOrEmpty(LegalInitialName) && string.IsNullOrEmpty(LegalLastName))
                    SaveButtonEnabled = false;
                else
                    SaveButtonEnabled = true;
            }
            else
            {
                // Any difference marks a change and enables Save, even when the new value fails
                // validation. In that case only the error label and the Valid flag show the
                // problem.
                NameChageFlag = true;
                await PageDependency.prisatixService.PendoTrackEvent("Edit Legal Name", JalvitorStatic.LegalFirstName);
                LegalFirstNameErrorLabel = (IsNotNameValid()) ? _resourceManager.GetResource<string>("EnteredValueMessage", JalvitorStatic.ResourceDictionaryName) : string.Empty;
                ValidLegalFirstName = string.IsNullOrEmpty(LegalFirstNameErrorLabel);
                SaveButtonEnabled = true;
            }

            await PageDependency.prisatixService.LeaveAction("Edit Legal Name -First Name Entry" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            await PageDependency.prisatixService.EnterAction("Edit Legal Name -First Name +Enable" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            // The clear icon appears only when the value differs from the login value and is
            // non-empty. Typing "Ann" back over an original "Ann" therefore hides it.
            FirstNameRighIconEnable = ((valuescompare != 0) && !string.IsNullOrEmpty(LegalFirstName)) ? true : false;
            await PageDependency.prisatixService.LeaveAction("Edit Legal Name -First Name +Enable" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            await PageDependency.prisatixService.EnterAction("Edit Legal Name -Save" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            // Error condition for the first name: RegexFormatMatches returns true for
            // LettersNameFormat (a character other than a letter), or the value is empty. A null
            // LegalFirstName that reaches this check throws on .Length.
            bool IsNotNameValid() => Jalvitor.Udb.Mobile.Utilities.JalvitorUdbHelpers.RegexFormatMatches(RegexFormats.LettersNameFormat, LegalFirstName) || LegalFirstName.Length == 0;
        }

        /// <summary>
        /// Call-back event handler for Middle Name Text Change
        /// </summary>
        /// <param name="obj"></param>
        private async void OnLegalInitialNameTextCommand(object obj)
        {

            // This uses the same snapshot rule as the first-name handler: the comparison against
            // the login middle name is taken once before any await.
            var valuescompare = string.Compare(LegalInitialName, ResourceLocator.LoginService.LoginData.Person.MiddleName, StringComparison.OrdinalIgnoreCase);

            await PageDependency.prisatixService.EnterAction("Edit Legal Name -Middle Name Entry" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            if (valuescompare == 0)
            {
                // A middle name equal to the login value recomputes the shared flag from all
                // fields and clears this field's error, icon and Valid state.
                NameChageFlag = IsAnyNameChanged();
                LegalInitialNameErrorLabel = string.Empty;
                InitialRighIconEnable = false;
                ValidLegalInitialName = false;
                // Save is disabled only when the suffix item string, the first name and the last
                // name are all empty.
                if (string.IsNullOrEmpty(SelectedSuffixItem.Item as string) && string.IsNullOrEmpty(LegalFirstName) && string.IsNullOrEmpty(LegalLastName))
                    SaveButtonEnabled = false;
                else
                    SaveButtonEnabled = true;
            }
            else
            {
                NameChageFlag = true;
                await PageDependency.prisatixService.PendoTrackEvent("Edit Legal Name", JalvitorStatic.LegalInitialName);

                // Unlike the first and last names, the middle name shows an error when
                // RegexFormatMatches returns false for LettersAndSpaceNameFormat, or when the
                // value is longer than one character. For example, "J" passes the length test and
                // "Jo" fails it.
                LegalInitialNameErrorLabel = (IsNotNameValid()) ? _resourceManager.GetResource<string>("EnteredValueMessage", JalvitorStatic.ResourceDictionaryName) : string.Empty;
                ValidLegalInitialName = string.IsNullOrEmpty(LegalInitialNameErrorLabel);
                SaveButtonEnabled = true;
            }

            await PageDependency.prisatixService.LeaveAction(EditLegalNameFlag.EditMiddleEntry + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
            // This tracking label uses an exact, case-sensitive == comparison with the login
            // middle name, so it can disagree with the case-insensitive valuescompare. For
            // example, "j" against "J" records FlagFalse here.
            await PageDependency.prisatixService.EnterAction(EditLegalNameFlag.EditMiddleEnable + (LegalInitialName == ResourceLocator.LoginService.LoginData.Person.MiddleName ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));



            // The middle-name clear icon is shown only when the value differs from the login value
            // and is non-empty.
            InitialRighIconEnable = ((valuescompare != 0) && !string.IsNullOrEmpty(LegalInitialName)) ? true : false;

            await PageDependency.prisatixService.LeaveAction(EditLegalNameFlag.EditMiddleEnable + (LegalInitialName == ResourceLocator.LoginService.LoginData.Person.MiddleName ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));


            // The middle name is checked against LettersAndSpaceNameFormat and limited to a single
            // character.
            bool IsNotNameValid() => !Jalvitor.Udb.Mobile.Utilities.JalvitorUdbHelpers.RegexFormatMatches(RegexFormats.LettersAndSpaceNameFormat, LegalInitialName) ||
        LegalInitialName.Length > 1;
        }

        private async void OnLegalLastNameTextCommand(object obj)
        {

            // The last-name handler mirrors the first-name handler, comparing against the login
            // last name once at entry.
            var valuescompare = string.Compare(LegalLastName, ResourceLocator.LoginService.LoginData.Person.LastName, StringComparison.OrdinalIgnoreCase);

            await PageDependency.prisatixService.EnterAction("Edit Legal last Name -Last Name Entry" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            // A match with the login value recomputes the shared flag from all fields, so an
            // earlier change in another field keeps it true.
            if (valuescompare == 0)
            {
                NameChageFlag = IsAnyNameChanged();
				LegalLastNameErrorLabel = string.Empty;
                LastNameRighIconEnable = false;
                ValidLegalLastName = false;

                // Save is disabled only when the suffix item string, the first name and the middle
                // name are all empty.
                if (string.IsNullOrEmpty(SelectedSuffixItem.Item as string) && string.IsNullOrEmpty(LegalFirstName) && string.IsNullOrEmpty(LegalInitialName))
                    SaveButtonEnabled = false;
                else
                    SaveButtonEnabled = true;
            }
            else
            {
                NameChageFlag = true;
                await PageDependency.prisatixService.PendoTrackEvent("Edit Legal Name", JalvitorStatic.LegalLastName);

                // The error rule is the same as for the first name: the RegexFormatMatches result
                // for LettersNameFormat, or an empty value.
                LegalLastNameErrorLabel = (IsNotNameValid()) ? _resourceManager.GetResource<string>("EnteredValueMessage", JalvitorStatic.ResourceDictionaryName) : string.Empty;
                ValidLegalLastName = string.IsNullOrEmpty(LegalLastNameErrorLabel);
                SaveButtonEnabled = true;
            }
            await PageDependency.prisatixService.LeaveAction("Edit Legal last Name -Last Name Entry" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            await PageDependency.prisatixService.EnterAction("Edit Legal last Name -Last Name +Enable" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            // The icon is shown only when the last name differs from the login value and is
            // non-empty.
            LastNameRighIconEnable = ((valuescompare != 0) && !string.IsNullOrEmpty(LegalLastName)) ? true : false;

            await PageDependency.prisatixService.LeaveAction("Edit Legal last Name -Last Name +Enable" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            await PageDependency.prisatixService.EnterAction("Edit Legal last Name -Save" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));

            // The error check is true when RegexFormatMatches returns true for LettersNameFormat
            // or the value is empty. A null LegalLastName that reaches .Length throws.
            bool IsNotNameValid() => Jalvitor.Udb.Mobile.Utilities.JalvitorUdbHelpers.RegexFormatMatches(RegexFormats.LettersNameFormat, LegalLastName) || LegalLastName.Length==0;

        }

        /// <summary>
        /// Call-back event handler for First Name Focused
        /// </summary>
        /// <param name="obj"></param>
        private async void OnFirstNamefocusedCommand(object obj)
		{
            await PageDependency.prisatixService.EnterAction("Edit Legal Name View Updates Current- Name Legal First Name" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            // On focus, the clear icon is shown whenever the field has text, whether or not it
            // differs from the login value.
            FirstNameRighIconEnable = (!string.IsNullOrEmpty(LegalFirstName)) ? true : false;
            await PageDependency.prisatixService.LeaveAction("Edit Legal Name View Updates Current- Name Legal First Name" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
        }

        /// <summary>
        /// Call-back event handler for First Name Un-Focused
        /// </summary>
        /// <param name="obj"></param>
        private async void OnFirstNameUnfocusedCommand(object obj)
        {
            await PageDependency.prisatixService.EnterAction("Edit Legal Name View Updates Special- Name Legal First Name" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            // Losing focus always hides the first-name clear icon.
            FirstNameRighIconEnable = false;
            await PageDependency.prisatixService.LeaveAction("Edit Legal Name View Updates Special- Name Legal First Name" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
        }

        /// <summary>
        /// Call-back event handler for Middle Name Focused
        /// </summary>
        /// <param name="obj"></param>
        private async void OnInitialNameFocusedCommand(object obj)
        {
            await PageDependency.prisatixService.EnterAction("Edit Legal Name View Updates Current- Name Legal Middle Name" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
            // On focus, the middle-name clear icon is shown when the field is non-empty.
            InitialRighIconEnable =  (!string.IsNullOrEmpty(LegalInitialName)) ? true : false;
            await PageDependency.prisatixService.LeaveAction("Edit Legal Name View Updates Current- Name Legal Middle Name" + (NameChageFlag ? "- Flag = True" : "- Flag = False"));
        }
        /// <summary>
        /// Call-back event handler for Middle Name Un-Focused
        /// </summary>
        /// <param name="obj"></param>
        private async void OnInitialNameUnfocusedCommand(object obj)
        {
            await PageDependency.prisatixService.EnterAction(EditLegalNameFlag.InitialNameUnfocused + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
            // Losing focus always hides the middle-name clear icon.
            InitialRighIconEnable = false;
            await PageDependency.prisatixService.LeaveAction(EditLegalNameFlag.InitialNameUnfocused + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
        }

        /// <summary>
        /// Call-back event handler for Last Name Focused
        /// </summary>
        /// <param name="obj"></param>
        private async void OnLastNamefocusedCommand(object obj)
        {
            await PageDependency.prisatixService.EnterAction(EditLegalNameFlag.LastNameFocused + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
            // On focus, the last-name clear icon is shown when the field is non-empty.
            LastNameRighIconEnable = (!string.IsNullOrEmpty(LegalLastName)) ? true : false;
            await PageDependency.prisatixService.LeaveAction(EditLegalNameFlag.LastNameFocused + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
        }

        /// <summary>
        /// Call-back event handler for Last Name Un-Focused
        /// </summary>
        /// <param name="obj"></param>
        private async void OnLastNameUnfocusedCommand(object obj)
        {
            await PageDependency.prisatixService.EnterAction(EditLegalNameFlag.EditLastnamFocused + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
            // Losing focus always hides the last-name clear icon.
            LastNameRighIconEnable = false;
            await PageDependency.prisatixService.LeaveAction(EditLegalNameFlag.EditLastnamFocused + (NameChageFlag ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));
        }

        private async void OnSuffixDropdownUnfocusedCommand(object obj)
        {
            await PageDependency.prisatixService.EnterAction("EditLegalName_Suffix_Drop_Down_Unfocus");
            // Compares the selected suffix string, ignoring case, with the login person's suffix.
            // When the login suffix is null, it compares with
            // EditLegalNameFlag.BbNameSuffixItemsConstants instead.
            var valuescompare = string.Compare(SelectedSuffixItem.Item as string, ResourceLocator.LoginService.LoginData.Person.NameSuffix ??

                EditLegalNameFlag.BbNameSuffixItemsConstants, StringComparison.OrdinalIgnoreCase);
            await PageDependency.prisatixService.EnterAction("Edit Legal Name -Suffix -Unfocus " + (valuescompare == 0 ? EditLegalNameFlag.FlagTrue : EditLegalNameFlag.FlagFalse));

            // An unchanged suffix clears ValidLegalNameSuffix and keeps Save enabled only if any
            // name field has text. A changed suffix always enables Save.
            if(valuescompare == 0)
                {
                    ValidLegalNameSuffix = false;
                    if (string.IsNullOrEmpty(LegalFirstName) && string.IsNullOrEmpty(LegalInitialName) && string.IsNullOrEmpty(LegalLastName))
                        SaveButtonEnabled = false;
                    else
                        SaveButtonEnabled = true;
                }
            else
                {
                    ValidLegalNameSuffix = true;
                    SaveButtonEnabled = true;
                }
            
            await PageDependency.prisatixService.LeaveAction("EditLegalName_Suffix_Drop_Down_Unfocus");

            // The flag is cleared only when every field equals its login value exactly or is empty
            // (the middle name may also be null), and the suffix matches the login suffix, or
            // "None - No Suffix" when the login suffix is null. For example, a first name of "ann"
            // against "Ann" sets the flag here, because == is case-sensitive.
            if ((LegalFirstName == ResourceLocator.LoginService.LoginData.Person.FirstName || LegalFirstName == string.Empty) &&
                (LegalInitialName == ResourceLocator.LoginService.LoginData.Person.MiddleName || LegalInitialName == string.Empty || LegalInitialName == null) &&
                (LegalLastName == ResourceLocator.LoginService.LoginData.Person.LastName || LegalLastName == string.Empty) &&
                (SelectedSuffixItem.Item as string) == (ResourceLocator.LoginService.LoginData.Person.NameSuffix ?? "None - No Suffix"))
            {
                NameChageFlag = false;
            }
            else
                NameChageFlag = true;
        }

        async void GetNameSuffixItems()
        {
            // A new collection is assigned, so any earlier items and the previous selection are
            // discarded each time a saved name is bound.
            SuffixItemsList = new ObservableCollection<ItemPicker<object>>();

            // Builds 15 suffix choices from the NameSuffix constants, with NameSuffix.None first.
            // Each item uses the same string for Item and DisplayItem.
            var test = new List<string> {
                Utilities.Enumerations.Person.NameSuffix.None,
                Utilities.Enumerations.Person.NameSuffix.I,
                Utilities.Enumerations.Person.NameSuffix.II,
                Utilities.Enumerations.Person.NameSuffix.III,
                Utilities.Enumerations.Person.NameSuffix.IV,
                Utilities.Enumerations.Person.NameSuffix.Jr,
                Utilities.Enumerations.Person.NameSuffix.MD,
                Utilities.Enumerations.Person.NameSuffix.Esq,
                Utilities.Enumerations.Person.NameSuffix.CPA,
                Utilities.Enumerations.Person.NameSuffix.PE,
                Utilities.Enumerations.Person.NameSuffix.RN,
                Utilities.Enumerations.Person.NameSuffix.DDS,
                Utilities.Enumerations.Person.NameSuffix.DVM,
                Utilities.Enumerations.Person.NameSuffix.PhD,
                Utilities.Enumerations.Person.NameSuffix.Sr
            };

            foreach (var suffix in test)
            {
                var item = new ItemPicker<object>();
                item.Item = suffix;
                item.DisplayItem = suffix;
                SuffixItemsList.Add(item);
            }

            OnPropertyChanged(nameof(SuffixItemsList));
            // Individual users preselect the primary applicant's saved suffix from
            // SelectedStateDataModel, and all other users preselect "None". For individuals, a
            // primary applicant must exist, because Person is read without a null check.
            var personNameSuffix = individual ? ResourceLocator.CacheService.FindItem<UserStateModel>(JalvitorStatic.UserStateModel).SelectedStateDataModel.Applicants.FirstOrDefault(x => x.PrimaryInd == true).Person.NameSuffix : "None";
            // Sorting descending on the match result puts the matching item first, since true
            // sorts above false. OrderByDescending is stable, so when nothing matches, for example
            // with a null suffix, the list order is kept and NameSuffix.None is picked.
            SelectedSuffixItem = SuffixItemsList.OrderByDescending(x => x.DisplayItem.Equals(personNameSuffix)).FirstOrDefault();

            OnPropertyChanged(nameof(SelectedSuffixItem));
        }


        #endregion
        /// <summary>
        /// Copies the saved first, middle and last names into the bound fields, then rebuilds the
        /// suffix list and its selection. individual must be set before this runs, because
        /// GetNameSuffixItems reads it.
        /// </summary>
        private void BindSavedLegalName(LegalNameModel legalNameObj)
        {
            LegalFirstName = legalNameObj.FirstName;
            LegalInitialName = legalNameObj.MiddleName;
            LegalLastName = legalNameObj.LastName;
            GetNameSuffixItems();
        }
    }
}
