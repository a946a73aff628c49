/*
 * Edits either the home or the mailing address of the enrolling person, checks each field as it is
 * typed or loses focus, and saves the result back to the enrollment after the user confirms.
 * Navigation hands in a query, and ApplyQueryAttributes uses it to pick the address model, set the
 * labels and placeholder, and fill the entry fields. The text and focus commands update the bound
 * values and the per-field validity flags, and those flags decide SaveButtonEnabled.
 * OnButtonSaveCommand can scan the address first, then asks for confirmation, updates DataContext,
 * calls the enrollment API and navigates back. Saving reads _editViewSelection and _addressModel,
 * so ApplyQueryAttributes must have run with a known option before saving works.
 */
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Windows.Input;
using Xamarin.Forms;
using System;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using System.Linq;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Rg.Plugins.Popup.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>Edit Address Info Page View model</summary>
    public sealed partial class EditAddressInfoViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Field declarations

        /// <summary>
        /// Gives the portal token for the ZIP lookup and handles the AddAddress and fallback save
        /// calls made after a confirmed save.
        /// </summary>
        private readonly IEnrollCommonApiHandler _enrollCommonApiHandler;

        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;

        /// <summary>
        /// Backing field for IsKeyboardVisible; nothing in this class sets it apart from the
        /// property setter.
        /// </summary>
        private bool _isKeyboardVisible;
        private string _addressInfoContentLabel;

        /// <summary>
        /// Backing fields for the bound entry values and their validity flags; ValidAddressLine1,
        /// ValidCity, ValidState and ValidZipCode together decide whether Save is enabled, and
        /// ValidAddressLine2 is not part of that check.
        /// </summary>
        string _addressLine1;
        bool _validAddressLine1;
        string _addressLine1ErrorPlaceholder;
        string _addressLine2;
        bool _validAddressLine2;
        string _addressLine2ErrorPlaceholder;
        string _city;
        bool _validCity;
        /// <summary>
        /// The picker item for the chosen state; its ItemValue, as a string, is stored as
        /// Address.State on save and is what the state list is matched against.
        /// </summary>
        ItemPicker<object> _selectedStateItem;
        bool _validState;
        string _zipCode;
        string _homeAddressPlaceHolder;
        bool _validZipCode;

        /// <summary>
        /// Records whether the home or the mailing address is being edited; ApplyQueryAttributes
        /// sets it, and it selects the label, the placeholder, the DataContext target and the
        /// address key used on save.
        /// </summary>
        private EditApplicationInfo _editViewSelection;

        private bool _isSaveButtonEnabled;
        /// <summary>
        /// _addressModel is the address object taken from DataContext.Person; EditViewInfoBinding
        /// copies that same reference into _addressInfo, which BindSavedAddress reads to fill the
        /// fields.
        /// </summary>
        private Address _addressInfo, _addressModel;
        private ObservableCollection<ItemPicker<object>> _stateItemsList;

        private string _errorMessage1;
        private string _errorMessage2;
        private string _errorMessage3;
        private string _errorMessage4;

        /// <summary>
        /// The line and city flags are true when any special-character check result has Fail
        /// status; _isCityError also feeds the city validity that the ZIP lookup computes, and
        /// _isInvalidUSPSAddress makes leaving the ZIP field force it invalid.
        /// </summary>
        private bool _isZipCodeErorr;
        private bool _isEmployerAddrs2Error;
        private bool _isEmployerAddrs1Error;
        private bool _isCityError;
        private bool _isInvalidUSPSAddress;

        #endregion Field declarations

        /// <summary>
        /// Passes every service to EnrollmentBaseViewModel and keeps its own references to the
        /// common API handler, the resource manager and the error service.
        /// </summary>
        public EditAddressInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollCommonApiHandler enrollCommonApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _enrollCommonApiHandler = enrollCommonApiHandler;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        #region Command declarations
        /// <summary>
        /// Every command property stays null until InitializeCommands assigns it, so bindings pick
        /// up the commands only after that call.
        /// </summary>
        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { get; set; }
        public ICommand AddressLine1TextCommand { get; set; }
        public ICommand AddressLine2TextCommand { get; set; }
        public ICommand CityTextCommand { get; set; }
        public ICommand ZipCodeTextCommand { get; set; }
        public ICommand StateDorpdownUnfocusedCommand { get; set; }
        public ICommand AddressLine1FocusedCommand { get; set; }
        public ICommand AddressLine1UnfocusedCommand { get; set; }
        public ICommand AddressLine2FocusedCommand { get; set; }
        public ICommand AddressLine2UnfocusedCommand { get; set; }
        public ICommand CityFocusedCommand { get; set; }
        public ICommand CityUnfocusedCommand { get; set; }
        public ICommand ZipCodeFocusedCommand { get; set; }
        public ICommand ZipCodeUnFocusedCommand { get; set; }
        #endregion Command declarations

        #region Public properties

        /// <summary>
        /// Recomputed as ValidAddressLine1 &amp;&amp; ValidCity &amp;&amp; ValidState &amp;&amp;
        /// ValidZipCode when the state picker loses focus and after a ZIP lookup; it is forced to
        /// false when the ZIP field loses focus while the address is flagged invalid.
        /// </summary>
        public bool SaveButtonEnabled
        {
            get => _isSaveButtonEnabled;
            set => SetProperty(ref _isSaveButtonEnabled, value);
        }

        public bool IsKeyboardVisible
        {
            get { return _isKeyboardVisible; }
            set { SetProperty(ref _isKeyboardVisible, value); }
        }

        /// <summary>
        ///  To get the values for the view
        /// </summary>
        public string HomeAddressPlaceHolder
        {
            // EditViewInfoBinding writes _homeAddressPlaceHolder directly, so that value is set
            // without a change notification for this property; the focus helpers receive the field
            // value.
            get => _homeAddressPlaceHolder;
            set => SetProperty(ref _homeAddressPlaceHolder, value);
        }

        /// <summary>
        /// Set by EditViewInfoBinding to the home or mailing label, depending on the option chosen.
        /// </summary>
        public string AddressInfoContentLabel
        {
            get => _addressInfoContentLabel;
            set => SetProperty(ref _addressInfoContentLabel, value);
        }

        /// <summary>
        /// Searched by ItemValue string when the state is selected from the saved address or from a
        /// ZIP lookup, so it must be populated before either of those runs.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> StateItemsList
        {
            get => _stateItemsList;
            set => SetProperty(ref _stateItemsList, value);
        }

        public string AddressLine1
        {
            get => _addressLine1;
            set => SetProperty(ref _addressLine1, value);
        }

        public bool ValidAddressLine1
        {
            get => _validAddressLine1;
            set
            {
                SetProperty(ref _validAddressLine1, value);
            }
        }

        /// <summary>
        /// Not assigned in this class; the view reads it through the binding.
        /// </summary>
        public string AddressLine1ErrorPlaceholder
        {
            get => _addressLine1ErrorPlaceholder;
            set => SetProperty(ref _addressLine1ErrorPlaceholder, value);
        }

        /// <summary>
        /// Optional second address line; when it is empty it is left out of the display string and
        /// saved as an empty string.
        /// </summary>
        public string AddressLine2
        {
            get => _addressLine2;
            set => SetProperty(ref _addressLine2, value);
        }

        public bool ValidAddressLine2
        {
            get => _validAddressLine2;
            set
            {
                SetProperty(ref _validAddressLine2, value);
            }
        }

        public string AddressLine2ErrorPlaceholder
        {
            get => _addressLine2ErrorPlaceholder;
            set => SetProperty(ref _addressLine2ErrorPlaceholder, value);
        }

        /// <summary>
        /// Set from typing, from the entry's text when focus leaves, and possibly overwritten by
        /// the city returned from a ZIP lookup.
        /// </summary>
        public string City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        /// <summary>
        /// Set from non-whitespace text when typing; the ZIP lookup also requires that the
        /// special-character check has not failed.
        /// </summary>
        public bool ValidCity
        {
            get => _validCity;
            set
            {
                SetProperty(ref _validCity, value);
            }
        }

        /// <summary>
        /// Null when nothing is picked or when no list item matches a state string; saving
        /// dereferences it, so it must be set before confirming.
        /// </summary>
        public ItemPicker<object> SelectedStateItem
        {
            get => _selectedStateItem;
            set => SetProperty(ref _selectedStateItem, value);
        }

        /// <summary>
        /// True when a picker item with a non-null ItemValue is selected; leaving the ZIP field can
        /// set it to true but never to false.
        /// </summary>
        public bool ValidState
        {
            get => _validState;
            set
            {
                SetProperty(ref _validState, value);
            }
        }

        /// <summary>
        /// Raw ZIP text; a lookup runs only when it is exactly five characters long.
        /// </summary>
        public string ZipCode
        {
            get => _zipCode;
            set => SetProperty(ref _zipCode, value);
        }

        /// <summary>
        /// Set by the regex ZIP check while typing; a failed lookup or a four-character ZIP sets it
        /// to false.
        /// </summary>
        public bool ValidZipCode
        {
            get => _validZipCode;
            set
            {
                SetProperty(ref _validZipCode, value);
            }
        }

        public string ErrorMessage1
        {
            get => _errorMessage1;
            set => SetProperty(ref _errorMessage1, value);
        }

        public string ErrorMessage2
        {
            get => _errorMessage2;
            set => SetProperty(ref _errorMessage2, value);
        }

        /// <summary>
        /// Holds the last status message from the city special-character check.
        /// </summary>
        public string ErrorMessage3
        {
            get => _errorMessage3;
            set => SetProperty(ref _errorMessage3, value);
        }

        public string ErrorMessage4
        {
            get => _errorMessage4;
            set => SetProperty(ref _errorMessage4, value);
        }
        #endregion Public properties

        #region Base / Override methodst
        /// <summary>
        /// On view model initialized
        /// </summary>
        public sealed override void Initialize()
        {
            // The base initialization runs first, so the navigation context is available before
            // its enrollment id is checked.
            base.Initialize();

            // An empty Guid means no enrollment is loaded in the context yet, so the context is
            // restored.
            if (_navigationContextService.Context.EnrollmentId == Guid.Empty)
            {
                // SetContext is posted to the main thread and not awaited, so Initialize returns
                // before it finishes, and code that reads the context right away can still see the
                // empty id.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _navigationContextService.SetContext();
                });
            }
        }

        /// <summary>
        /// On view model commands initialized
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // Each Command wraps a handler that receives the binding's CommandParameter as object,
            // usually the new text or the entry control.
            ButtonSaveCommand = new Command(OnButtonSaveCommand);
            HeaderLeftIconCommand = new Command(OnHeaderLeftIconTapCommand);
            AddressLine1TextCommand = new Command(OnAddressLine1TextCommand);
            AddressLine2TextCommand = new Command(OnAddressLine2TextCommand);
            CityTextCommand = new Command(OnCityTextCommand);
            ZipCodeTextCommand = new Command(OnZipCodeTextCommand);
            StateDorpdownUnfocusedCommand = new Command(OnStateDorpdownUnfocusedCommand);
            AddressLine1FocusedCommand = new Command(OnAddressLine1FocusedCommand);
            AddressLine1UnfocusedCommand = new Command(OnAddressLine1UnfocusedCommand);
            AddressLine2FocusedCommand = new Command(OnAddressLine2FocusedCommand);
            AddressLine2UnfocusedCommand = new Command(OnAddressLine2UnfocusedCommand);
            CityFocusedCommand = new Command(OnCityFocusedCommand);
            CityUnfocusedCommand = new Command(OnCityUnfocusedCommand);
            ZipCodeFocusedCommand = new Command(OnZipCodeFocusedCommand);
            ZipCodeUnFocusedCommand = new Command(OnZipCodeUnFocusedCommand);
        }

        public sealed override void OnAppearing()
        {
            // EventsSubscription is called on every appearance, after the base appearing logic.
            base.OnAppearing();
            EventsSubscription();
        }

        #endregion Base / Override methods

        #region Commands implementation

        /// <summary>
        /// Called with the navigation query; async void, so the caller does not wait and any
        /// exception is not returned to it. The state list is awaited first because
        /// BindSavedAddress selects the state from StateItemsList.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            await BindStateAsync();
            if (query != null)
            {
                // The query must hold the EdtApplicationInfoKey entry: a missing key makes the
                // dictionary indexer throw, and a value that is not an SDTOptions name makes
                // Enum.Parse throw.
                switch (Enum.Parse<SDTOptions>(query[NavigationParameterKeyConstant.EdtApplicationInfoKey]))
                {
                    // Only HomeAddress and MailingAddress set the target; any other option leaves
                    // _editViewSelection and _addressModel as they were, and the binding calls
                    // below then work with those old values.
                    case SDTOptions.HomeAddress:
                        _editViewSelection = EditApplicationInfo.HomeAddress;
                        _addressModel = DataContext.Person.HomeAddress;
                        break;
                    case SDTOptions.MailingAddress:
                        _editViewSelection = EditApplicationInfo.MailingAddress;
                        _addressModel = DataContext.Person.MailingAddress;
                        break;
                    default:
                        break;
                }
                // Order matters: EditViewInfoBinding copies _addressModel into _addressInfo, which
                // BindSavedAddress then reads.
                EditViewInfoBinding();
                BindSavedAddress();
            }
        }

        private void OnHeaderLeftIconTapCommand(object obj)
        {
            // Leaves without saving; edited values are not written to DataContext.
            _navigationService.GoBack();
        }

        private void OnAddressLine1TextCommand(object obj)
        {
            // The command parameter is the entry's new text; the validity check and the
            // special-character check both use this value.
            AddressLine1 = (string)obj;
            ValidAddressLine1 = AddressLine1 != null && !AddressLine1.Trim().Equals(String.Empty);
            OnSpecialCharAddress1Validation();
        }

        private void OnSpecialCharAddress1Validation()
        {
            var valChangeResults = RegexValidations.IsSpecailCharAddressCheck(AddressLine1, StringConstant.HomeAddressLine1);
            foreach (var valChange in valChangeResults)
            {
                ErrorMessage1 = valChange.StatusMessage;
            }
            _isEmployerAddrs1Error = valChangeResults.Any(x => x.Status == SharedConstant.Fail);
        }

        private void OnAddressLine2TextCommand(object obj)
        {
            AddressLine2 = (string)obj;
            ValidAddressLine2 = (AddressLine2 != null && !AddressLine2.Trim().Equals(String.Empty) || ValidAddressLine1);
            OnSpecialCharAddress2Validation();
        }

        private void OnSpecialCharAddress2Validation()
        {
            var valChangeResults = RegexValidations.IsSpecailCharAddressCheck(AddressLine2, StringConstant.HomeAddressLine2);
            foreach (var valChange in valChangeResults)
            {
                ErrorMessage2 = valChange.StatusMessage;
            }
            _isEmployerAddrs2Error = valChangeResults.Any(x => x.Status == SharedConstant.Fail);
        }

        private void OnCityTextCommand(object obj)
        {
            // Stores the typed city, marks it valid when it has non-whitespace text, then runs the
            // city special-character check.
            City = (string)obj;
            ValidCity = City != null && !City.Trim().Equals(String.Empty);
            OnSpecialCharCityValidation();
        }
        private void OnSpecialCharCityValidation()
        {
            // Uses the city-specific check; the fail flag it sets is used later when a ZIP lookup
            // recomputes ValidCity.
            var valChangeResults = RegexValidations.IsSpecailCharCityCheck(City, StringConstant.HomeCity);
            foreach (var valChange in valChangeResults)
            {
                ErrorMessage3 = valChange.StatusMessage;
            }
            _isCityError = valChangeResults.Any(x => x.Status == SharedConstant.Fail);
        }
        private void OnZipCodeTextCommand(object obj)
        {
            ZipCode = (string)obj;
            // Only the regex check runs here; no city or state lookup is triggered while typing.
            ValidZipCode = RegexValidations.AddrsZipCodeCheck(ZipCode);
        }



        private void OnAddressLine1FocusedCommand(object obj)
        {
            // Hands the entry, the placeholder, this handler, the field value and its current
            // validity to the shared focus helper; a parameter that is not an Entry makes the cast
            // throw.
            UIHelpers.EditAddressFocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnAddressLine1FocusedCommand, AddressLine1, ValidAddressLine1);
        }

        private void USPSOnFocusCheckMethod()
        {
            switch (ValidateHandlerOnLoad)
            {
                case SharedConstant.StreetAddrs2:
                    AddressLine2OnFocusEditMethod?.Invoke(true);
                    break;
                case SharedConstant.City:
                    CityOnFocusEditMethod?.Invoke(true);
                    break;
            }
        }

        private void OnAddressLine1UnfocusedCommand(object obj)
        {
            // Reads the final text from the control before calling the helper, so AddressLine1
            // matches the entry even if no text command fired; the parameter must be a CustomEntry
            // that can also be cast to Entry. Validity is not recomputed here.
            AddressLine1 = ((CustomEntry)obj).Text;
            UIHelpers.EditAddressUnfocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnAddressLine1UnfocusedCommand, AddressLine1, ValidAddressLine1);
        }

        private void OnAddressLine2FocusedCommand(object obj)
        {
            UIHelpers.EditAddressFocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnAddressLine2FocusedCommand, AddressLine2, ValidAddressLine2);
        }

        private void OnAddressLine2UnfocusedCommand(object obj)
        {
            AddressLine2 = ((CustomEntry)obj).Text;
            UIHelpers.EditAddressUnfocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnAddressLine2UnfocusedCommand, AddressLine2, ValidAddressLine2);
        }

        private void OnCityFocusedCommand(object obj)
        {
            // Same helper call as the other fields, with the city value and validity.
            UIHelpers.EditAddressFocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnCityFocusedCommand, City, ValidCity);
        }
        private void OnCityUnfocusedCommand(object obj)
        {
            // Takes the city text from the control; ValidCity is not recomputed here.
            City = ((CustomEntry)obj).Text;
            UIHelpers.EditAddressUnfocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnCityUnfocusedCommand, City, ValidCity);
        }
        private void OnStateDorpdownUnfocusedCommand(object obj)
        {
            // State is valid only when an item is picked and its ItemValue is not null.
            ValidState = SelectedStateItem != null && SelectedStateItem.ItemValue != null;
            SaveButtonEnabled = ValidAddressLine1 && ValidCity && ValidState && ValidZipCode;
        }
        private void OnZipCodeFocusedCommand(object obj)
        {
            UIHelpers.EditAddressFocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnZipCodeFocusedCommand, ZipCode, ValidZipCode);
        }

        private void OnZipCodeUnFocusedCommand(object obj)
        {
            // When the address is flagged invalid, the ZIP and Save are forced off and the unfocus
            // helper is skipped.
            if (_isInvalidUSPSAddress)
            {
                ValidZipCode = false;
                SaveButtonEnabled = false;
            }
            else
            {
                // Otherwise the shared unfocus helper runs with the ZIP value and its last regex
                // validity.
                UIHelpers.EditAddressUnfocusControlInvoker((Entry)obj, _homeAddressPlaceHolder, OnZipCodeUnFocusedCommand, ZipCode, ValidZipCode);

                // A picked state is confirmed valid here; ValidState is left alone when no state
                // is picked.
                if (SelectedStateItem != null && SelectedStateItem.ItemValue != null)
                    ValidState = true;
            }
        }

        private async void ZipAddressResponseMethod()
        {
            // A lookup runs only for exactly five characters; it fetches a portal token and then
            // asks the city/state API for that ZIP.
            if (ZipCode != null && ZipCode.Length == 5)
            {
                var token = await _enrollCommonApiHandler.GetPortalToken();
                HttpResponseResult<JObject> zipDataResponse = await _portalZipAddressApi.GetCityState(ZipCode, token);
                if (zipDataResponse.Success)
                {
                    // Expects the JSON content to hold "city" and "state" keys; their string
                    // values are taken as the returned city and state names.
                    IList<string> responseBody = new List<string>() { zipDataResponse.Content["city"].ToString(), zipDataResponse.Content["state"].ToString() };
                    var cityName = responseBody[0];
                    var stateName = responseBody[1];
                    // The city is replaced only when a state is already picked, that state differs
                    // from the returned one, and the current city is not valid; for example, with
                    // "TX" picked, "CA" returned and a blank city, City takes the returned city.
                    // With no state picked, the city is never replaced.
                    if (SelectedStateItem != null && stateName != SelectedStateItem.ItemValue?.ToString() && !(ValidCity))
                    {
                        City = cityName;
                    }
                    // The rest runs only while the state is invalid, so a state the user already
                    // confirmed is never replaced by the lookup.
                    if (!(ValidState))
                    {
                        // Case-insensitive match through ToLower against the two special-case
                        // state constants; each match sends the checked-field message with true
                        // and shows a simple alert with its own title and subtitle, and any other
                        // state sends false.
                        if (stateName.ToLower() == StringConstant.stateNameForAK.ToLower())
                        {
                            Xamarin.Forms.MessagingCenter.Send<AppCommonEvents, object>(AppCommonEvents.Default, AppCommonEvents.StateAlaskaCheckedField, true);
                            Xamarin.Forms.MessagingCenter.Send<AppCommonEvents, object>(AppCommonEvents.Default, AppCommonEvents.ShowCommonAlert, new ImportantCommonAlertPopupContent { Title = StringConstant.alaskaStateTitle, SubTitle = StringConstant.alaskaStateSubTitle, InfoType = ImportantCommonAlertType.Simple });
                        }
                        else if (stateName.ToLower() == StringConstant.stateNameForHI.ToLower())
                        {
                            Xamarin.Forms.MessagingCenter.Send<AppCommonEvents, object>(AppCommonEvents.Default, AppCommonEvents.StateAlaskaCheckedField, true);
                            Xamarin.Forms.MessagingCenter.Send<AppCommonEvents, object>(AppCommonEvents.Default, AppCommonEvents.ShowCommonAlert, new ImportantCommonAlertPopupContent { Title = StringConstant.hawaiiStateTitle, SubTitle = StringConstant.hawaiiStateSubTitle, InfoType = ImportantCommonAlertType.Simple });
                        }
                        else
                        {
                            Xamarin.Forms.MessagingCenter.Send<AppCommonEvents, object>(AppCommonEvents.Default, AppCommonEvents.StateAlaskaCheckedField, false);
                        }

                        // If the returned state name is not in the list, SelectedStateItem becomes
                        // null and ValidState is set to false below.
                        SelectedStateItem = StateItemsList.FirstOrDefault(x => x.ItemValue?.ToString() == stateName);
                        // City validity requires a non-empty city that passed the special-character check.
                        ValidCity = City != null && !City.Trim().Equals(String.Empty) && !_isCityError;

                        ValidState = SelectedStateItem != null && SelectedStateItem.ItemValue != null;
                        // Save needs line 1, city, state and ZIP to all be valid.
                        SaveButtonEnabled = ValidAddressLine1 && ValidCity && ValidState && ValidZipCode;
                    }
                }
                else
                {
                    // A failed lookup response marks the ZIP invalid and changes nothing else.
                    ValidZipCode = false;
                }
            }
            else if (ZipCode != null && ZipCode.Length == 4)
            {
                // A four-character ZIP is marked invalid; other lengths that are not five leave
                // ValidZipCode as it was.
                ValidZipCode = false;
            }
        }

        private void BindSavedAddress()
        {
            // Does nothing when no address model was picked; otherwise null parts become "" so the
            // entries show empty text.
            if (_addressInfo != null)
            {
                AddressLine1 = _addressInfo.Line1 != null ? _addressInfo.Line1 : "";
                AddressLine2 = _addressInfo.Line2 != null ? _addressInfo.Line2 : "";
                City = _addressInfo.City != null ? _addressInfo.City : "";
                ZipCode = _addressInfo.PostalCode != null ? _addressInfo.PostalCode : "";
                // Selects the list item whose ItemValue string equals the saved State; with no
                // match, SelectedStateItem becomes null. The validity flags are not recomputed by
                // this binding.
                SelectedStateItem = StateItemsList.FirstOrDefault(x => x.ItemValue?.ToString() == _addressInfo.State);
            }
        }

        private void EditViewInfoBinding()
        {
            // The two branches differ only in the content label, the placeholder text and the tag
            // code passed to OnPageInitalized; both point _addressInfo at the chosen model.
            if (_editViewSelection == EditApplicationInfo.HomeAddress)
            {
                _addressInfo = _addressModel;
                AddressInfoContentLabel = EditAddressContentLabel.HomeAddressLabel;
                _homeAddressPlaceHolder = StringConstant.WhereYouActuallLive;
                OnPageInitalized(SharedConstant.HomeAddrsTagCode);
            }
            else if (_editViewSelection == EditApplicationInfo.MailingAddress)
            {
                _addressInfo = _addressModel;
                AddressInfoContentLabel = EditAddressContentLabel.MailingAddressLabel;
                _homeAddressPlaceHolder = StringConstant.whereToSendMail;
                OnPageInitalized(SharedConstant.MailingAddrsTagCode);
            }
        }

        /// <summary>
        /// To perform save and next operation
        /// </summary>
        /// <param name="obj"></param>
        private async void OnButtonSaveCommand(object obj)
        {
            try
            {
                var addressString = string.Empty;

                if (!string.IsNullOrEmpty(AddressLine2))
                    addressString = $"{AddressLine1} {AddressLine2}, {City}, {SelectedStateItem}";
                else
                    addressString = $"{AddressLine1}, {City}, {SelectedStateItem}";

                var hErrorCode = System.Net.HttpStatusCode.OK;
                // When the scan returns them, this holds the tracking code and token needed for
                // the verified AddAddress call below.
                PListRequestToken? pListReqToken = null;

                // The scan runs only when the verification feature is on, the regex check has not
                // failed and a network connection is reported.
                if (UspsVerificationFeature.IsFeatureEnabled
                    && !IsRegexCheckFailed
                    && Dependency.Resolve<ILDSService>().IsNetworkConnectionEnabled)
                {
                    var addressScanResult = await ScanAddress();
                    if (addressScanResult.Items.Error != null)
                        hErrorCode = GetHttpErrorCode(addressScanResult.Items.Error);
                    else if (addressScanResult.Items.Pentium != null)
                        pListReqToken = addressScanResult.Items.Pentium.PListRequestToken;

                    // IsRegexCheckFailed is read again after the scan; a true value ends the save
                    // before the confirmation dialog appears.
                    if (IsRegexCheckFailed)
                    {
                        return;
                    }
                }

                // Only the primary button goes on to save; any other result leaves the page and
                // DataContext unchanged.
                var dialogModelPopupObj = await DisplayAlertAsync(SharedConstant.DialogModelTitle, string.Format(SharedConstant.DialogModelSubTextDynamic, addressString), SharedConstant.DialogModelPrimaryButton, SharedConstant.DialogModelSecondButton);
                if (dialogModelPopupObj == DialogModalPopupResult.Primary)
                {
                    // Both branches save the same way; when the display string differs from the
                    // stored Name, the home and mailing paths also mark the identity as a minor if
                    // the API response says so.
                    if (addressString != _addressModel.Name)
                    {
                        if (_editViewSelection == EditApplicationInfo.HomeAddress)
                        {
                            Address addressObject = new Address() { City = City, Country = StringConstant.UnitedStates, Line1 = AddressLine1, Line2 = !string.IsNullOrEmpty(AddressLine2) ? AddressLine2 : string.Empty, PostalCode = ZipCode, State = SelectedStateItem.ItemValue.ToString(), General = true };
                            // The prefilled Data is passed along only when the home address came
                            // from prefill; otherwise PrepopulatedData is empty.
                            AddressModel addressContent = new AddressModel { FormattedAddress = addressObject, EnumKey = SharedConstant.HomeAddressKey, PrepopulatedData = DataContext.Person.HomeAddress.IsPreFill ? DataContext.Person.HomeAddress.Data : string.Empty };
                            DataContext.UpdateAddress(addressContent);
                            DataContext.Person.HomeAddress.Name = addressString;
                            // ResidenceType falls back to SDTOptions.House and MoveInDate to the
                            // current time when the edited model has no value.
                            DataContext.Person.HomeAddress.ResidenceType = _addressModel.ResidenceType != null ? _addressModel.ResidenceType : SDTOptions.House;
                            DataContext.Person.HomeAddress.MoveInDate = _addressModel.MoveInDate != null ? _addressModel.MoveInDate : DateTime.Now;
                            // The context is updated before any API call, so a later failure
                            // leaves DataContext already changed.
                            _generalSettings.UpdateContext(DataContext);
                            _spaRequests.UpdateEnrollmentSPARequest(AddressSPAEvent.PrimaryAddress.ToString());
                            try
                            {
                                AddApplicantAddressResponseDataModel result = new();
                                LocalStorageStatus fromStorage = LocalStorageStatus.Failed;
                                // The applicant-address call is made only for addresses that did
                                // not come from prefill; otherwise result stays a new default
                                // object.
                                if (DataContext.Person.HomeAddress.IsPreFill == false)
                                {

                                    result = await AddApplicantAddress(addressContent);
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo);
                                }

                                // IsDirty is cleared and the context stored again whatever the
                                // applicant call returned.
                                DataContext.Person.HomeAddress.IsDirty = false;
                                _generalSettings.UpdateContext(DataContext);
                                if (UspsVerificationFeature.IsFeatureEnabled)
                                {
                                    AddressResponse addressResponse = null;
                                    // The second save is chosen in order: verified tokens give
                                    // AddAddress with the enrollment id and tokens (status
                                    // Completed); a prefilled address with a successful result
                                    // gives a plain AddAddress (status OK); a failed result gives
                                    // the fallback save (status stays Failed). If none applies, no
                                    // call is made and Failed is stored.
                                    if (pListReqToken != null
                                        && pListReqToken.VerificationTrackingCode != null
                                        && pListReqToken.VerificationToken != null)
                                    {
                                        var enrollmentId = _enrollmentState.EnrollmentId;
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject, enrollmentId, null, pListReqToken.VerificationTrackingCode, pListReqToken.VerificationToken);
                                        fromStorage = LocalStorageStatus.Completed;
                                    }
                                    else if (DataContext.Person.HomeAddress.IsPreFill == true && result.Success == true)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject);
                                        fromStorage = LocalStorageStatus.OK;
                                    }
                                    else if (result.Success == false)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.GetFallBackAddressSaveObj(addressObject);
                                    }
                                    // When the response reports a minor, the identity of the
                                    // edited address model is marked as one.
                                    if (addressResponse?.IsMinor == true)
                                    {
                                        _founderApplicantIdentity.UpdateMinor(_addressModel.IdentityKey, true);
                                    }
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo, fromStorage);
                                }
                                // Navigation back happens only after every call above has
                                // completed; an exception inside the try skips it and the page
                                // stays open.
                                await _navigationService.GoBack();
                            }
                            catch (Exception ex)
                            {


                            }
                        }
                        else if (_editViewSelection == EditApplicationInfo.MailingAddress)
                        {
                            // Unlike the home path, the mailing path does not call
                            // DataContext.UpdateAddress, and it always passes MailingAddress.Data
                            // as the prepopulated data.
                            Address addressObject = new Address() { City = City, Country = StringConstant.UnitedStates, Line1 = AddressLine1, Line2 = !string.IsNullOrEmpty(AddressLine2) ? AddressLine2 : string.Empty, PostalCode = ZipCode, State = SelectedStateItem.ItemValue.ToString(), General = true };
                            AddressModel addressContent = new AddressModel { FormattedAddress = addressObject, EnumKey = SharedConstant.MailingAddressKey, PrepopulatedData = DataContext.Person.MailingAddress.Data };
                            DataContext.Person.MailingAddress.Name = addressString;
                            DataContext.Person.MailingAddress.ResidenceType = _addressModel.ResidenceType != null ? _addressModel.ResidenceType : SDTOptions.House;
                            DataContext.Person.MailingAddress.MoveInDate = _addressModel.MoveInDate != null ? _addressModel.MoveInDate : DateTime.Now;
                            _generalSettings.UpdateContext(DataContext);
                            _spaRequests.UpdateEnrollmentSPARequest(AddressSPAEvent.MailingAddress.ToString());
                            try
                            {
                                AddApplicantAddressResponseDataModel result = new();
                                LocalStorageStatus fromStorage = LocalStorageStatus.Failed;

                                // Same rule as the home path: the applicant-address call is made
                                // only when the mailing address did not come from prefill.
                                if (DataContext.Person.MailingAddress.IsPreFill == false)
                                {
                                    result = await AddApplicantAddress(addressContent);
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo);
                                }
                                DataContext.Person.MailingAddress.IsDirty = false;
                                _generalSettings.UpdateContext(DataContext);
                                if (UspsVerificationFeature.IsFeatureEnabled)
                                {
                                    AddressResponse addressResponse = null;
                                    // Same three-way choice of save call and status as the home
                                    // path, checking the mailing address's prefill flag.
                                    if (pListReqToken != null
                                        && pListReqToken.VerificationTrackingCode != null
                                        && pListReqToken.VerificationToken != null)
                                    {
                                        var enrollmentId = _enrollmentState.EnrollmentId;
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject, enrollmentId, null, pListReqToken.VerificationTrackingCode, pListReqToken.VerificationToken);
                                        fromStorage = LocalStorageStatus.Completed;
                                    }
                                    else if (DataContext.Person.MailingAddress.IsPreFill == true && result.Success == true)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject);
                                        fromStorage = LocalStorageStatus.OK;
                                    }
                                    else if (result.Success == false)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.GetFallBackAddressSaveObj(addressObject);
                                    }
                                    if (addressResponse?.IsMinor == true)
                                    {
                                        _founderApplicantIdentity.UpdateMinor(_addressModel.IdentityKey, true);
                                    }
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo, fromStorage);
                                }

                                // Navigates back only when the mailing save steps all completed.
                                await _navigationService.GoBack();
                            }
                            catch (Exception ex)
                            {


                            }
                        }
                    }
                    else
                    {
                        // Reached when the display string equals the stored Name; the steps match
                        // the changed-address branch except that the minor update is not done.
                        if (_editViewSelection == EditApplicationInfo.HomeAddress)
                        {
                            Address addressObject = new Address() { City = City, Country = StringConstant.UnitedStates, Line1 = AddressLine1, Line2 = !string.IsNullOrEmpty(AddressLine2) ? AddressLine2 : string.Empty, PostalCode = ZipCode, State = SelectedStateItem.ItemValue.ToString(), General = true };
                            AddressModel addressContent = new AddressModel { FormattedAddress = addressObject, EnumKey = SharedConstant.HomeAddressKey, PrepopulatedData = DataContext.Person.HomeAddress.IsPreFill ? DataContext.Person.HomeAddress.Data : string.Empty };
                            DataContext.UpdateAddress(addressContent);
                            DataContext.Person.HomeAddress.Name = addressString;
                            DataContext.Person.HomeAddress.ResidenceType = _addressModel.ResidenceType != null ? _addressModel.ResidenceType : SDTOptions.House;
                            DataContext.Person.HomeAddress.MoveInDate = _addressModel.MoveInDate != null ? _addressModel.MoveInDate : DateTime.Now;
                            _generalSettings.UpdateContext(DataContext);
                            _spaRequests.UpdateEnrollmentSPARequest(AddressSPAEvent.PrimaryAddress.ToString());
                            try
                            {
                                // Same sequence as the changed home path: applicant call when not
                                // prefilled, context refresh, then the verified, plain or fallback
                                // AddAddress.
                                AddApplicantAddressResponseDataModel result = new();
                                LocalStorageStatus fromStorage = LocalStorageStatus.Failed;
                                if (DataContext.Person.HomeAddress.IsPreFill == false)
                                {
                                    result = await AddApplicantAddress(addressContent);
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo);
                                }

                                DataContext.Person.HomeAddress.IsDirty = false;
                                _generalSettings.UpdateContext(DataContext);
                                if (UspsVerificationFeature.IsFeatureEnabled)
                                {
                                    AddressResponse addressResponse = null;
                                    if (pListReqToken != null
                                        && pListReqToken.VerificationTrackingCode != null
                                        && pListReqToken.VerificationToken != null)
                                    {
                                        var enrollmentId = _enrollmentState.EnrollmentId;
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject, enrollmentId, null, pListReqToken.VerificationTrackingCode, pListReqToken.VerificationToken);
                                        fromStorage = LocalStorageStatus.Completed;
                                    }
                                    else if (DataContext.Person.HomeAddress.IsPreFill == true && result.Success == true)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject);
                                        fromStorage = LocalStorageStatus.OK;
                                    }
                                    else if (result.Success == false)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.GetFallBackAddressSaveObj(addressObject);
                                    }
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo, fromStorage);
                                }

                                await _navigationService.GoBack();
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        else if (_editViewSelection == EditApplicationInfo.MailingAddress)
                        {
                            // Mailing path for an unchanged display string; like the other mailing
                            // path, it does not call DataContext.UpdateAddress.
                            Address addressObject = new Address() { City = City, Country = StringConstant.UnitedStates, Line1 = AddressLine1, Line2 = !string.IsNullOrEmpty(AddressLine2) ? AddressLine2 : string.Empty, PostalCode = ZipCode, State = SelectedStateItem.ItemValue.ToString(), General = true };
                            AddressModel addressContent = new AddressModel { FormattedAddress = addressObject, EnumKey = SharedConstant.MailingAddressKey, PrepopulatedData = DataContext.Person.MailingAddress.Data };
                            DataContext.Person.MailingAddress.Name = addressString;
                            DataContext.Person.MailingAddress.ResidenceType = _addressModel.ResidenceType != null ? _addressModel.ResidenceType : SDTOptions.House;
                            DataContext.Person.MailingAddress.MoveInDate = _addressModel.MoveInDate != null ? _addressModel.MoveInDate : DateTime.Now;
                            _generalSettings.UpdateContext(DataContext);
                            _spaRequests.UpdateEnrollmentSPARequest(AddressSPAEvent.MailingAddress.ToString());
                            try
                            {
                                AddApplicantAddressResponseDataModel result = new();
                                LocalStorageStatus fromStorage = LocalStorageStatus.Failed;
                                // Same flow as the changed mailing path, without the minor check
                                // after the second save.
                                if (DataContext.Person.MailingAddress.IsPreFill == false)
                                {
                                    result = await AddApplicantAddress(addressContent);
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo);
                                }
                                DataContext.Person.MailingAddress.IsDirty = false;
                                _generalSettings.UpdateContext(DataContext);
                                if (UspsVerificationFeature.IsFeatureEnabled)
                                {
                                    AddressResponse addressResponse = null;
                                    if (pListReqToken != null
                                        && pListReqToken.VerificationTrackingCode != null
                                        && pListReqToken.VerificationToken != null)
                                    {
                                        var enrollmentId = _enrollmentState.EnrollmentId;
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject, enrollmentId, null, pListReqToken.VerificationTrackingCode, pListReqToken.VerificationToken);
                                        fromStorage = LocalStorageStatus.Completed;
                                    }
                                    else if (DataContext.Person.MailingAddress.IsPreFill == true && result.Success == true)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.AddAddress(addressObject);
                                        fromStorage = LocalStorageStatus.OK;
                                    }
                                    else if (result.Success == false)
                                    {
                                        addressResponse = await _enrollCommonApiHandler.GetFallBackAddressSaveObj(addressObject);
                                    }
                                    _generalSettings.StorePreFillStatus(PrefillEvent.AddressInfo, fromStorage);
                                }
                                await _navigationService.GoBack();
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        private async void RefreshZipCodeDetails()
        {
            // The work is posted to the main thread; the registration view shows Loading, a
            // five-character ZIP triggers the ZIP action, and the state then goes back to Success.
            Device.BeginInvokeOnMainThread(async () =>
            {
                _registrationViewModel.CurrentState = CurrentViewState.Loading;
                if (ZipCode != null && ZipCode.Length == 5)
                    await ZipApiActionAsync();
                _registrationViewModel.CurrentState = CurrentViewState.Success;
            });
        }
        #endregion Commands implementation
    }
}
