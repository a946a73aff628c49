/*
 * Drives a home address entry page in an enrollment flow. It loads the cached address step, or
 * fetches and caches a fresh one when no addresses are cached, and it loads the state list.
 * UpdateView then fills the street, suite, city, zip and state fields and the saved-address
 * summary. Focus, unfocus and text commands keep a validity flag and an error message for each
 * field, and each unfocus starts a USPS check that can propose a corrected address through the
 * disclosure page. When the user comes back from that page, OnAppearing saves the address through
 * SaveAddressOrApplicantInfo, which writes it to the back end and local storage, steps the
 * workflow back and opens the next page; InitializeCommands must bind the commands before the page
 * uses them.
 */
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Models.Enrollment.Person;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Views.Popups;
namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class HomeAddressViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Tags passed with each caught exception to HandleException to say which flow it came
        /// from: GetAddress for loading, keyboard and field handlers, NextAsync for the checkbox,
        /// mailing-address and zip-reply handlers.
        /// </summary>
        public enum Errormethod
        {
            GetAddress,
            NextAsync
        }
        #region Private Variables
        /// <summary>
        /// Services kept from the constructor; most of the same instances are also handed to the
        /// base class, so both layers work with one set.
        /// </summary>
        readonly INavigationService _navigationService;
        readonly IDialogService _dialogService;
        readonly IAlertService _alertService;
        readonly IEnrollCommonApiHandler _enrollCommonApiHandler;
        readonly ILocalStorageManager _localStorageManager;
        readonly IResourceManager _resourceManager;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Backing fields for the address entry. UpdateView writes several of them directly, with
        /// no change notice, so its callers raise one notice for every property after it returns.
        /// </summary>
        string _zipCode;
        /// <summary>
        /// The zip handlers write this field directly when the zip is not five characters long, so
        /// that case changes it without a change notice.
        /// </summary>
        bool _validZipCode;
        string _streetAddress;
        string _apartmentOrSuite;
        string _city;
        bool _validStreetAddress;
        bool _validApartmentOrSuite;
        bool _validCity;
        string _streetAddressErrorPlaceholder;

        /// <summary>
        /// The picker item for the address's state. UpdateView picks the item whose numeric value
        /// equals the state's id, and the USPS check and the zip request read its DisplayLabel, so
        /// they throw while it is null.
        /// </summary>
        ItemPicker<object> _selectedStateItem;
        bool _validState;

        // CheckboxTemplate
        string _contentTitle;
        /// <summary>
        /// Ids of the ticked checkboxes, toggled by OnCheckboxLabelTapCommand. The full Next check
        /// needs exactly one id here, and several field handlers turn Next off while the collection
        /// is empty.
        /// </summary>
        ObservableCollection<string> _selectedChecksValue;
        /// <summary>
        /// Picker options built by UpdateView from the fetched state list; stays null when no state
        /// list came back.
        /// </summary>
        ObservableCollection<ItemPicker<object>> _stateItemsList;
        bool _isCheckBoxSelected;
        // keyboard Service
        bool _isKeyboardVisible;
        private readonly IKeyboardService _keyboardService;
        string _homeAddressContentTitle;
        /// <summary>
        /// In each pass UpdateView sets either the primary or the individual flag through these
        /// fields, never both and never back to false.
        /// </summary>
        Boolean _individualApplicant;
        Boolean _primaryApplicant;
        Boolean _secondaryApplicant;
        /// <summary>
        /// Static, so one value is shared by every instance of this view model. Both save paths set
        /// it true after a workflow step-back, and SaveHomeFromPO sets it false again when the
        /// step-back asks for the USPS sync.
        /// </summary>
        public static bool FromHomeAddr = false;
        /// <summary>
        /// While true, the next appearance hands off to SaveHomeFromPO, and
        /// SaveAddressOrApplicantInfo copies the zip and does a plain step-back; OnAppearing and
        /// that save clear it again.
        /// </summary>
        public bool POFlowHomeAddr = false;
        public bool _hideCheckBoxAndShowAddressList = false;
        public Errormethod errormethod;
        Boolean _isEditHomeAddress;
        Udb.Models.Enrollment.Person.Address _addressData1;
        Udb.Models.Enrollment.Person.Address _addressData2;
        /// <summary>
        /// Error texts for street, suite and city, set by the special-character checks and the USPS
        /// check; the full Next check needs all four of these messages blank.
        /// </summary>
        string _errorMessage1;
        string _errorMessage2;
        string _errorMessage3;
        string _errorMessage4;
        bool _empAddressRightIconEnable;
        bool _empAddress2RightIconEnable;
        bool _empCityRightIconEnable;
        bool _empZipRightIconEnable;
        private bool _isZipCodeErorr;
        private bool _isEmployerAddrs2Error;
        private bool _isEmployerAddrs1Error;
        private bool _isCityError;
        /// <summary>
        /// Focus flags: each unfocus handler clears its own flag, and only the zip focus handler
        /// sets one.
        /// </summary>
        private bool _isEmployerAddrs1Focus = false;
        private bool _isEmployerAddrs2Focus = false;
        private bool _isEmployeCityFocus = false;
        private bool _isEmployeZipFocus = false;
        string _backButtonParameter;
        /// <summary>
        /// Backing field of NextButtonEnabled. The field handlers only turn it off. It turns on
        /// only through the full check, a USPS match, picking the typed address in the popup, or
        /// UpdateView's summary-only path.
        /// </summary>
        bool _isEnableNextButton;
        /// <summary>
        /// Which tab shows: the checkbox tab at first, the saved-address tab after a tap on the
        /// mailing address or after an edit save of one address or of two with home first.
        /// </summary>
        private bool _savedAddressTab = false;
        private bool _homeAddressCheckboxTab = true;
        private string _savedAddressLine1;
        private string _savedAddressLine2;
        private bool _isInvalidUSPSAddress = false;
        /// <summary>
        /// One field behind both IsCDPageActive and its inverse IsCDPageIsInActive.
        /// </summary>
        private bool _isCDPageActive = false;
        /// <summary>
        /// Address shown or proposed. UpdateView sets it to the address chosen from the cache, and
        /// the USPS check replaces it with the suggested address before opening the disclosure
        /// page.
        /// </summary>
        Udb.Models.Enrollment.Person.Address _addressInfo;
        /// <summary>
        /// Starts as an empty address because the State test in SaveAddressOrApplicantInfo reads
        /// it, and that read would throw on null before UpdateView has run. UpdateView replaces it
        /// with the chosen cached address, which may be null when none matches.
        /// </summary>
        Udb.Models.Enrollment.Person.Address _addressModel=new Udb.Models.Enrollment.Person.Address();
        #endregion

        #region Public Variables
        public ObservableCollection<ItemPicker<object>> StateItemsList { get { return _stateItemsList; } set { _stateItemsList = value; OnPropertyChanged(); } }
        public ICommand CheckboxLabelTapCommand { get; set; }
        public ICommand ButtonNextCommand { get; set; }
        public ICommand StreetAddressTextCommand { get; set; }
        public ICommand ApartmentOrSuiteTextCommand { get; set; }
        public ICommand CityTextCommand { get; set; }
        public ICommand ZipCodeTextCommand { get; set; }
        public ICommand StateDorpdownUnfocusedCommand { get; set; }
        public ICommand StreetAddressFocusedCommand { get; set; }
        public ICommand StreetAddressUnfocusedCommand { get; set; }
        public ICommand ApartmentOrSuiteFocusedCommand { get; set; }
        public ICommand ApartmentOrSuiteUnfocusedCommand { get; set; }
        public ICommand CityFocusedCommand { get; set; }
        public ICommand CityUnfocusedCommand { get; set; }
        public ICommand ZipCodeFocusedCommand { get; set; }
        public ICommand ZipCodeUnFocusedCommand { get; set; }
        public ICommand MailingAddressTappedCommand { get; set; }
        public bool IsKeyboardVisible { get => _isKeyboardVisible; set => SetValue(ref _isKeyboardVisible, value); }
        public bool NextButtonEnabled { get => _isEnableNextButton; set => SetValue(ref _isEnableNextButton, value); }
        public string ContentTitle { get => _contentTitle; set => SetValue(ref _contentTitle, value); }
        public string HomeAddressContentTitle { get => _homeAddressContentTitle; set => SetValue(ref _homeAddressContentTitle, value); }
        public string ZipCode { get => _zipCode; set => SetValue(ref _zipCode, value); }
        public bool ValidZipCode { get => _validZipCode; set => SetValue(ref _validZipCode, value); }
        public string StreetAddress { get => _streetAddress; set => SetValue(ref _streetAddress, value); }
        public bool ValidStreetAddress { get => _validStreetAddress; set => SetValue(ref _validStreetAddress, value); }
        public string ApartmentOrSuite { get => _apartmentOrSuite; set => SetValue(ref _apartmentOrSuite, value); }
        public bool ValidApartmentOrSuite { get => _validApartmentOrSuite; set => SetValue(ref _validApartmentOrSuite, value); }
        public string City { get => _city; set => SetValue(ref _city, value); }
        public bool ValidCity { get => _validCity; set => SetValue(ref _validCity, value); }

        public string StreetAddressErrorPlaceholder { get => _streetAddressErrorPlaceholder; set => SetValue(ref _streetAddressErrorPlaceholder, value); }

        public ItemPicker<object> SelectedStateItem { get => _selectedStateItem; set => SetValue(ref _selectedStateItem, value); }
        public bool ValidState { get => _validState; set => SetValue(ref _validState, value); }

        // CheckboxTemplate
        public ObservableCollection<string> SelectedChecksValue { get => _selectedChecksValue; set => SetValue(ref _selectedChecksValue, value); }

        public bool IndividualApplicant { get => _individualApplicant; set => SetValue(ref _individualApplicant, value); }

        public bool PrimaryApplicant { get => _primaryApplicant; set => SetValue(ref _primaryApplicant, value); }

        public bool SecondaryApplicant { get => _secondaryApplicant; set => SetValue(ref _secondaryApplicant, value); }

        public string ErrorMessage1 { get => _errorMessage1; set => SetValue(ref _errorMessage1, value); }

        public string ErrorMessage2 { get => _errorMessage2; set => SetValue(ref _errorMessage2, value); }

        public string ErrorMessage3 { get => _errorMessage3; set => SetValue(ref _errorMessage3, value); }

        public string ErrorMessage4 { get => _errorMessage4; set => SetValue(ref _errorMessage4, value); }


        public string BackButtonParameter { get => _backButtonParameter; set => SetValue(ref _backButtonParameter, value); }

        /// <summary>
        /// Fixed at construction to the navigation service's current view model type at that
        /// moment; it does not change afterwards.
        /// </summary>
        public Type BackNavigationViewModel { get; }

        public bool SavedAddressTab { get => _savedAddressTab; set => SetValue(ref _savedAddressTab, value); }

        public bool HomeAddressCheckboxTab { get => _homeAddressCheckboxTab; set => SetValue(ref _homeAddressCheckboxTab, value); }

        /// <summary>
        /// Shares its field with IsCDPageIsInActive: setting either one sets the other to the
        /// opposite value.
        /// </summary>
        public bool IsCDPageActive
        {
            get => _isCDPageActive; set
            {
                _isCDPageActive = value; OnPropertyChanged();
            }
        }

        public bool IsCDPageIsInActive
        {
            get => !_isCDPageActive; set
            {
                _isCDPageActive = !value; OnPropertyChanged();
            }
        }
        /// <summary>
        /// Summary lines of the saved address; UpdateView and the edit save write them, UpdateView
        /// through the fields directly.
        /// </summary>
        public string SavedAddressLine1 { get { return _savedAddressLine1; } set => SetValue(ref _savedAddressLine1, value); }
        public string SavedAddressLine2 { get { return _savedAddressLine2; } set => SetValue(ref _savedAddressLine2, value); }

        /// <summary>
        /// Write-only delay, in milliseconds, that UpdateView waits before filling the address
        /// fields; left at zero, Task.Delay(0) completes at once.
        /// </summary>
        public int DelayMs { set; private get; }

        #endregion

        /// <summary>
        /// Stores the services and starts ValidStreetAddress as true. The focus and unfocus checks
        /// AND their result with the current value, so this starting value lets the first check
        /// depend on the text alone.
        /// </summary>
        public HomeAddressViewModel(
                INavigationService navigationService,
                IDialogService dialogService,
                IAlertService alertService,
                IEnrollCommonApiHandler enrollCommonApiHandler,
                ILocalStorageManager localStorageManager,
                IResourceManager resourceManager,
                IEnrollWorkflowService enrollWorkflowService,
                IErrorService errorService,
                IKeyboardService keyboardService
                ) : base(dialogService, alertService, enrollCommonApiHandler, localStorageManager, navigationService, resourceManager, keyboardService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _alertService = alertService;
            _enrollCommonApiHandler = enrollCommonApiHandler;
            _localStorageManager = localStorageManager;
            _resourceManager = resourceManager;
            _enrollWorkflowService = enrollWorkflowService;
            _errorService = errorService;
            _keyboardService = keyboardService;

            ValidStreetAddress = true;
            BackNavigationViewModel = navigationService.CurrentViewModelType;
          
        }


        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #region initialize Method
        /// <summary>
        /// Runs as async void, so callers cannot await it, and every failure is caught here. Order:
        /// base init, make sure the checkbox collection exists, load addresses and states, fill the
        /// view, then sync with the keyboard, subscribe to keyboard changes and hook the checkbox
        /// collection's change event.
        /// </summary>
        public override async void Initialize()
        {
            try
            {
                base.Initialize();

                // Created before UpdateView reads its Count and before the change handler is
                // hooked.
                if (SelectedChecksValue == null)
                    SelectedChecksValue = new ObservableCollection<string>();
            
                // Paired with HideLoading in finally, so the spinner goes away on error too.
                ShowLoading();

                // Cached response for the address step; it may be null, which the test below
                // treats like an empty list.
                var responseObject = await GetRequest<AddApplicantAddressResponseDataModel>();

                List<State> stateList = null;

                // True when the response is null or holds no addresses. Only then are fresh data
                // cached. The state list is fetched either way: with none, UpdateView shows only the
                // summary line and leaves the fields unset.
                if (!responseObject?.Addresses?.Any() ?? true)
                {
                    // The fetched step goes into the cache before use, so later cache reads in the
                    // save paths see it.
                    var stateResponse = await _enrollCommonApiHandler.GetAsync<AddApplicantAddressResponseDataModel>();
                    await _localStorageManager.SetLocalStorageDataAsync(stateResponse);
                    responseObject = stateResponse;
                }
                stateList = await _enrollCommonApiHandler.GetStateList();

                _streetAddressErrorPlaceholder = _resourceManager.GetString(AppResources.StreetAddressPlaceholder);

                await UpdateView(responseObject, stateList);
                // UpdateView writes the fields the page shows: the page reads them again.
                OnPropertyChanged(string.Empty);

                #region keyboard service
                // Calls the handler once by hand so IsKeyboardVisible matches the keyboard's state
                // now, before any change event arrives.
                KeyboardService_KeyboardChanged(null, new KeyboardEventArgs(_keyboardService.IsKeyboardVisible));
                // Removed again in OnDisappearing.
                _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;

                // OnCheckboxLabelTapCommand also calls this handler directly, so each tap runs the
                // same Next check twice with the same result.
                SelectedChecksValue.CollectionChanged += SelectedItemsCollectionChanged;
                #endregion
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "Initialize");
            }
            finally
            {
                HideLoading();
            }

        }
        #endregion

        #region SaveHomeFromPO
        /// <summary>
        /// Called without await from OnAppearing while POFlowHomeAddr is set. Saves the given
        /// addresses under the cached step's id, puts the returned addresses into the cached step,
        /// steps the workflow back from the address step and stores the new step. When the
        /// step-back reports SyncHomeAddressUSPS it sets POFlowHomeAddr again and opens the
        /// disclosure page with the workflow's first address.
        /// </summary>
        private async void SaveHomeFromPO(Models.Enrollment.AddressModel addressobject)
        {
            try
            {
                ShowLoading();
                var responseObject = await GetRequest<AddApplicantAddressResponseDataModel>();
                // Guid.Parse throws on a missing or malformed cache id; the catch turns that into
                // the generic save error.
                Guid cacheId = Guid.Parse(responseObject.CacheId);
                var response = await _enrollCommonApiHandler.SaveAddresses(cacheId, addressobject);
                // A null save result stops the flow: the error is logged and an alert shown, and
                // nothing is cached or stepped. HideLoading runs here and again in finally.
                if (response == null)
                {
                    var exceptionResponse = new ExceptionResponse("", "HomeAddressViewModel", "SaveHomeFromPOSavingChanges");

                    HideLoading();
                    _errorService.LogError(LogLevel.Error, EnrollmentErrors.ESavingEnrollmentChangesMessage, exceptionResponse);

                    await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                                                                AppResources.SaveApplicationGeneralErrorMessage,
                                                                AppResources.OkButtonKey);
                    return;
                }
                // Read again after the save and only its Addresses replaced, so the rest of the
                // cached step stays as it was.
                var updtResponseObject = await GetRequest<AddApplicantAddressResponseDataModel>();

                updtResponseObject.Addresses = response.Addresses;

                await _localStorageManager.SetLocalStorageDataAsync(updtResponseObject);

                // A blank journey falls back to "opensavings".
                var backResponse = await _enrollWorkflowService.GoBackStep(new WorkflowBackRequest
                {
                    CacheId = updtResponseObject.CacheId,
                    Journey = string.IsNullOrWhiteSpace(infoResponse.WorkflowJourneys.Journey) ? "opensavings" : infoResponse.WorkflowJourneys.Journey,
                    Step = Utilities.Constants.EnrollSteps.AddApplicantAddresses
                });

                // An error text from the step-back ends the flow before any step is stored.
                if (!string.IsNullOrWhiteSpace(backResponse.Item1.Error))
                {

                    var exceptionResponse = new ExceptionResponse("", "HomeAddressViewModel", "GoBackPersonalInfo");

                    HideLoading();
                    _errorService.LogError(LogLevel.Error, EnrollmentErrors.GoBackPersonalInfoErrorMessage, exceptionResponse);


                    await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                        AppResources.GoBackPersonalInfoErrorMessage,
                        AppResources.OkButtonKey);

                    return;
                }
                // Set before the status test; the SyncHomeAddressUSPS branch reverses both.
                FromHomeAddr = true;
                IsCDPageIsInActive = false;
                // Stores the new step, asks for the step after it, then stores the step again
                // wrapped in a DataModel.
                await _localStorageManager.UpdateWorkflowStep(backResponse.Item1);

                var enrollWorkflow = await _enrollWorkflowService.CheckNextStep(backResponse.Item1);

                DataModel<WorkflowBackResponse> _enrollStepObject = new DataModel<WorkflowBackResponse>
                {
                    Data = backResponse.Item1,
                };

                var saveV = await _localStorageManager.SetLocalStorageDataAsync(_enrollStepObject);

                // On the USPS sync status FromHomeAddr goes false, the disclosure flag goes
                // inactive and POFlowHomeAddr is set again. The save that follows the return from
                // the disclosure page then takes the PO branches of SaveAddressOrApplicantInfo.
                if (backResponse.Item3 == LocalStorageStatus.SyncHomeAddressUSPS)
                {
                    FromHomeAddr = false;
                    IsCDPageIsInActive = true;
                    POFlowHomeAddr = true;
                    // Each property reads FirstOrDefault again; an empty address list gives null
                    // there and the access throws, which the catch reports as a save error.
                    AddressInfo = new Udb.Models.Enrollment.Person.Address
                    {
                        AddrLines = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().AddrLines,
                        City = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().City,
                        Zip = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().Zip,
                        State = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().State
                    };

                    // Every push of the disclosure page in this view model carries the same
                    // "AchDepositDetailsNavigation" = "true" parameter.
                    await _navigationService.PushAsync(PageIndex.ChangeDisclosurePartialPage, new NavigationParameters(new Dictionary<string, string> {

                            { "AchDepositDetailsNavigation", "true" }
                        }));
                }
            }
            catch (Exception ex)
            {
                var exceptionResponse = new ExceptionResponse(ex.Message, "HomeAddressViewModel", "SaveHomeFromPO");

                HideLoading();
                _errorService.LogError(LogLevel.Error, EnrollmentErrors.ESavingEnrollmentChangesMessage, exceptionResponse);


                await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                        AppResources.SaveApplicationGeneralErrorMessage,
                        AppResources.OkButtonKey);

                return;
            }
            finally
            {
                HideLoading();
            }
        }
        #endregion

        #region OnAppearing Method
        /// <summary>
        /// Tries three exclusive paths in order: finish a pending step-back when
        /// SaveItSignal.miFlag is set, handle the return from the disclosure page, or hand off to
        /// SaveHomeFromPO in the PO flow. When none applies, it reloads and redraws the address
        /// view.
        /// </summary>
        public async override void OnAppearing()
        {

            #region Process the Evet When getting the Eai failed results in Back
            // The flag path skips base.OnAppearing and the reload. It steps back with the custom
            // step HomeAddressToAchTransfer, stores the step and clears the flag;
            // SaveAddressOrApplicantInfo also clears this flag.
            if (SaveItSignal.miFlag)
            {
                // Uses the cached info response's cache id and journey as they are, with no
                // "opensavings" fallback.
                var response = await _enrollWorkflowService.GoBackStep(new WorkflowBackRequest
                {
                    CacheId = infoResponse.CacheId,
                    Journey = infoResponse.WorkflowJourneys.Journey,
                    Step = Utilities.Constants.EnrollSteps.AddApplicantAddresses,
                    CustomStep = Jalvitor.Udb.Mobile.Core.Utilities.Constants.WorkflowStepNames.HomeAddressToAchTransfer
                });


                if (!string.IsNullOrWhiteSpace(response.Item1.Error))
                {
                    // The alert is not awaited and the flag stays set, so the next appearance
                    // tries the step-back again.
                    _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                    AppResources.SomethingWentWrongKey, AppResources.OkButtonKey);

                    return;
                }

                await _localStorageManager.UpdateWorkflowStep(response.Item1);
                SaveItSignal.miFlag = false;

                return;
            }
            #endregion

            base.OnAppearing();
            // Back from the disclosure page, a proposed address line is saved as a one-address
            // model through the non-edit path of SaveAddressOrApplicantInfo; with no line, the
            // stack pops back to the personal information page.
            if (NavigationService.IsNavigatedFromPage(PageIndex.ChangeDisclosurePartialPage))
            {
                if (!string.IsNullOrWhiteSpace(AddressInfo.AddrLine))
                {
                    // Shown here and hidden by the save's finally block.
                    ShowLoading();
                    var addressAlongWithOthers = new List<Udb.Models.Enrollment.Person.Address>();
                    addressAlongWithOthers.Add(AddressInfo);
                    var addressJsonObject = new Models.Enrollment.AddressModel()
                    {
                        Addresses = addressAlongWithOthers
                    };
                    // Any callFrom other than "SaveUpdateEnrollmentAddress" takes the
                    // merge-and-step-back path.
                    await SaveAddressOrApplicantInfo(addressJsonObject, "ValidateHomeAddress");

                    return;
                }
                else
                {
                    await _navigationService.PopPageTillAsync(PageIndex.EnterPersonalInformationPage);
                    return;
                }
            }

            if (POFlowHomeAddr)
            {
                POFlowHomeAddr = false;
                // The flag is cleared first, so a later appearance does not start a second PO
                // save. The call is not awaited; SaveHomeFromPO catches its own errors.
                SaveHomeFromPO(_addressJsonObject);
                return;
            }

            // Clears both loading states before the reload, which shows no spinner of its own.
            UpdateIsLoading2(false);

            await DialogService.HideLoadingAsync();

            var responseObject = await GetRequest<AddApplicantAddressResponseDataModel>();

            List<State> stateList = null;

            // Same refresh rule as in Initialize: fresh data are fetched only when no addresses
            // are cached, the state list either way.
            if (!responseObject?.Addresses?.Any() ?? true)
            {
                var stateResponse = await _enrollCommonApiHandler.GetAsync<AddApplicantAddressResponseDataModel>();
                await _localStorageManager.SetLocalStorageDataAsync(stateResponse);
                responseObject = stateResponse;
            }
            stateList = await _enrollCommonApiHandler.GetStateList();

            await UpdateView(responseObject, stateList);
            OnPropertyChanged(string.Empty);

        }
        #endregion

        #region OnDisappearing Method
        /// <summary>
        /// Unsubscribes the keyboard handler that Initialize added, then runs the base teardown;
        /// the null test covers a missing keyboard service.
        /// </summary>
        public override void OnDisappearing()
        {
            try
            {
                if (_keyboardService != null)
                    _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;


                base.OnDisappearing();
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnDisappearing");
            }
        }
        #endregion


        #region Command Implementation Methods

        /// <summary>
        /// Also called directly by Initialize with a null sender; it only copies the visibility
        /// flag.
        /// </summary>
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            try
            {
                IsKeyboardVisible = e.IsVisible;
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "KeyboardService_KeyboardChanged");
            }
        }
        /// <summary>
        /// The first group is true whether ValidStreetAddress is true or false, so the result rests
        /// on the text alone: blank passes, one character fails, two or more pass. E.g. "A" gives
        /// false and "12" gives true. Unlike the focus checks, this one can turn validity back on.
        /// </summary>
        private void OnStreetAddressTextCommand(object obj)
        {
            try
            {
                ValidStreetAddress = (((ValidStreetAddress == true && ValidStreetAddress == true)
                                       || ValidStreetAddress == false)
                                       && ((!string.IsNullOrWhiteSpace(StreetAddress)
                                       && StreetAddress.Length > 1) || string.IsNullOrWhiteSpace(StreetAddress)));
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnStreetAddressTextCommand");
            }
        }

        /// <summary>
        /// Mirrors street validity into the error flag and ErrorMessage1. The message is cleared
        /// first, so a valid street shows none, and Next can only be turned off here, when no
        /// checkbox is ticked. Runs on street and zip unfocus.
        /// </summary>
        private void OnSpecialCharAddress1Validation()
        {
            try
            {
                _isEmployerAddrs1Error = !_validStreetAddress;
                ErrorMessage1 = "";

                if (SelectedChecksValue != null && SelectedChecksValue.Count == 0)
                    NextButtonEnabled = false;

                if (_isEmployerAddrs1Error)
                    ErrorMessage1 = string.Format(AppResources.InvalidSpecialCharErrorMessage, AppResources.StreetAddress);
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnSpecialCharAddress1Validation");
            }
        }
        /// <summary>
        /// The inner test holds for every text, blank or not, so the result equals the current
        /// value. A false suite validity stays false until a USPS match, a popup cancel or picking
        /// the typed address sets it true.
        /// </summary>
        private void OnApartmentOrSuiteTextCommand(object obj)
        {
            try
            {
                ValidApartmentOrSuite = (ValidApartmentOrSuite == true
                                        && ((!string.IsNullOrWhiteSpace(ApartmentOrSuite))
                                        || string.IsNullOrWhiteSpace(ApartmentOrSuite)));
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnApartmentOrSuiteTextCommand");
            }
        }

        /// <summary>
        /// Same pattern as the street check, for the suite and ErrorMessage2.
        /// </summary>
        private void OnSpecialCharAddress2Validation()
        {
            try
            {
                _isEmployerAddrs2Error = !_validApartmentOrSuite;
                ErrorMessage2 = "";

                if (SelectedChecksValue != null && SelectedChecksValue.Count == 0)
                    NextButtonEnabled = false;

                if (_isEmployerAddrs2Error)
                    ErrorMessage2 = string.Format(AppResources.InvalidSpecialCharErrorMessage, AppResources.ApartmentOrSuite);
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnSpecialCharAddress2Validation");
            }

        }
        /// <summary>
        /// Valid only while already valid and the city is blank or longer than three characters.
        /// "Rome" (four) passes and "Ely" (three) fails, and a failure sticks until something sets
        /// ValidCity true again.
        /// </summary>
        private void OnCityTextCommand(object obj)
        {
            try
            {
                ValidCity = (ValidCity == true && (string.IsNullOrWhiteSpace(City) || City.Length > 3));
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnCityTextCommand");
            }
        }

        /// <summary>
        /// Same pattern as the street check, for the city and ErrorMessage3.
        /// </summary>
        private void OnSpecialCharCityValidation()
        {
            try
            {
                _isCityError = !_validCity;

                ErrorMessage3 = "";
                if (SelectedChecksValue != null && SelectedChecksValue.Count == 0)
                    NextButtonEnabled = false;

                if (_isCityError)
                    ErrorMessage3 = string.Format(AppResources.InvalidSpecialCharErrorMessage, AppResources.City);
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnSpecialCharCityValidation");
            }
        }

        /// <summary>
        /// Only a zip of exactly five characters goes to the API. Any other length, "12345-6789"
        /// included, sets the field to false without a change notice. A null zip throws, and the
        /// catch logs it and shows the zip error without awaiting the alert.
        /// </summary>
        private async void OnZipCodeTextCommand(object obj)
        {
            try
            {
                if (ZipCode.Length == 5)
                    ValidZipCode = await _enrollCommonApiHandler.ValidateZipCodeAsync(ZipCode);
                else
                    _validZipCode = false;
            }
            catch (Exception ex)
            {
                _errorService.LogError(EnrollmentErrors.ESubmitZipInfoErrorMessage, ex.Message);
                _ = _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                            AppResources.SubmitZipInfoErrorMessage,
                                AppResources.OkButtonKey);
            }
        }

        /// <summary>
        /// Next goes off while no checkbox is ticked; the state counts as valid as soon as any item
        /// is selected.
        /// </summary>
        private void OnStateDorpdownUnfocusedCommand(object obj)
        {
            try
            {
                if (SelectedChecksValue != null && SelectedChecksValue.Count == 0)
                    NextButtonEnabled = false;

                ValidState = SelectedStateItem != null;

            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnStateDorpdownUnfocusedCommand");
            }
        }
        /// <summary>
        /// Sticky test: once ValidStreetAddress is false it stays false here whatever the text.
        /// </summary>
        private void OnStreetAddressFocusedCommand(object obj)
        {
            try
            {
                ValidStreetAddress = (ValidStreetAddress == true)
                    && ((!string.IsNullOrWhiteSpace(StreetAddress)
                    && StreetAddress.Length > 1) || string.IsNullOrWhiteSpace(StreetAddress));
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnStreetAddressFocusedCommand");
            }
        }

        /// <summary>
        /// Async void, started without await by each unfocus handler, so several checks can run at
        /// once; it returns at once for an empty street. No candidates marks the address invalid.
        /// One candidate is compared with the entry and proposed through the disclosure page if it
        /// differs. Several go to a popup to pick from. No state selected makes DisplayLabel throw,
        /// and the catch marks the address invalid.
        /// </summary>
        private async void USPSOnFocusCheckMethod()
        {
            try
            {
                if (string.IsNullOrEmpty(StreetAddress)) return;

                ErrorMessage1 = "";

                ShowLoading();
                // The suite goes with a trailing space, so a null suite is sent as a single space.
                IEnumerable<AddressDetails> FirstLineAddresses = await VerifyUspsAddressCheck(StreetAddress, $"{ApartmentOrSuite} ", City, SelectedStateItem.DisplayLabel);

                if (FirstLineAddresses.Any())
                {
                    // Loading is hidden here only when candidates came back; the other exits set
                    // IsLoading false instead.
                    HideLoading();
                    if (FirstLineAddresses.Count() == 1)
                    {
                        var address = FirstLineAddresses.First();
                        IsInvalidUSPSAddress = false;

                        // Street and second line are compared separately and both must match; a
                        // candidate with no secondary line passes " " as its second line.
                        var isStreetMatching = IsAddressMatch(AddressEntity.StreetInternal, StreetAddress, address.StreetAddress);
                        var isSecondLineMatching = IsAddressMatch(AddressEntity.SecondaryLineInternal, $"{ApartmentOrSuite}", $"{(!string.IsNullOrWhiteSpace(address.SecondaryLine) ? address.SecondaryLine : "")} ");

                        var isMatching = isStreetMatching && isSecondLineMatching;

                        if (!isMatching)
                        {
                            // The proposal takes street and secondary line from the candidate,
                            // joined by " # ", and city, zip and state from the entry. E.g. "1
                            // MAIN ST" with "APT 4" gives "1 MAIN ST # APT 4".
                            _addressInfo = new Udb.Models.Enrollment.Person.Address
                            {
                                AddrLine = $@"{address.StreetAddress}{(!string.IsNullOrWhiteSpace(address.SecondaryLine) ? $" # {address.SecondaryLine}" : "")}",
                                City = City,
                                Zip = ZipCode,
                                State = SelectedStateItem.DisplayLabel
                            };
                            // On return, OnAppearing sees the disclosure page and saves
                            // AddressInfo.
                            await _navigationService.PushAsync(PageIndex.ChangeDisclosurePartialPage, new NavigationParameters(new Dictionary<string, string> {

                                    { "AchDepositDetailsNavigation", "true" }
                                }));
                        }
                        else
                        {
                            // A match turns Next on directly, without the checkbox rule of the
                            // full check.
                            NextButtonEnabled = true;
                            ValidStreetAddress = true;
                            ValidApartmentOrSuite = true;
                            ErrorMessage1 = "";
                        }
                    }
                    else
                    {
                        // The first title is the entry as typed. Each candidate that differs from
                        // the entry follows as a two-line title: the street, a line break, then
                        // the literal's indentation and the optional " # " secondary part.
                        IsInvalidUSPSAddress = false;
                        var titlesList = new List<string>();
                        titlesList.Add(StreetAddress.FormatString(ApartmentOrSuite, City, SelectedStateItem.DisplayLabel, ZipCode));
                        var subtitle = $@"{StreetAddress}{ApartmentOrSuite}";

                        foreach (var Addressline in FirstLineAddresses)
                        {
                            var isStreetMatching = IsAddressMatch(AddressEntity.StreetInternal, StreetAddress, Addressline.StreetAddress);
                            var isSecondLineMatching = IsAddressMatch(AddressEntity.SecondaryLineInternal, $"{ApartmentOrSuite} ", $"{(!string.IsNullOrWhiteSpace(Addressline.SecondaryLine) ? Addressline.SecondaryLine : "")} ");

                            var isMatching = isStreetMatching && isSecondLineMatching;

                            if (!isMatching)
                            {
                                titlesList.Add($@"{Addressline.StreetAddress}
                                               {(!string.IsNullOrWhiteSpace(Addressline.SecondaryLine) ? $" # {Addressline.SecondaryLine}" : "")}");
                            }
                        }
                        // The subtitle joins street and suite with no separator, e.g. "1 Main St"
                        // and "4" give "1 Main St4".
                        var USPSAddressPopup = new USPSAddressCheckPopup(titlesList, subtitle, titlesList.Count);

                        var USPSoptions = await _navigationService.PushModalPopup(USPSAddressPopup);
                        // Any result that is not a DialogModalPopupResult marks street and suite
                        // invalid, shows the not-found error and turns Next off.
                        if (USPSoptions is DialogModalPopupResult result)
                        {
                            // Cancel keeps the typed address: street, suite and city are marked
                            // valid and the error is cleared.
                            if (result.Canceled)
                            {
                                if (titlesList.Count > 0)
                                {
                                    ValidStreetAddress = true;
                                    ValidApartmentOrSuite = true;
                                    ValidCity = true;
                                    ErrorMessage1 = "";
                                    return;
                                }
                                IsInvalidUSPSAddress = true;
                            }
                            else if (!isNewHomeAddressOptionSelected)
                            {
                                var selectedResult = result.Value;
                                isNewHomeAddressOptionSelected = false;
                                var allTitles = StreetAddress.FormatString(ApartmentOrSuite, City, SelectedStateItem.DisplayLabel, ZipCode);
                                // Picking the entry's own title enables Next and marks street and
                                // suite valid. Any other title is split at its line break; a value
                                // with no line break makes tempResult[1] throw, and the catch
                                // marks the address invalid.
                                if (!allTitles.Equals(selectedResult))
                                {
                                    var tempResult = selectedResult.Split('\n');
                                    var str = string.Empty;
                                    // A "#" in the second part splits it: the text before becomes
                                    // str and the text after, trimmed, becomes the new suite. With
                                    // no "#" the suite is cleared.
                                    if (tempResult[1].Contains('#'))
                                    {
                                        var secondLineAddress = tempResult[1].Split('#');
                                        str = secondLineAddress[0];
                                        ApartmentOrSuite = secondLineAddress[1].Trim();
                                    }
                                    else
                                    {
                                        str = tempResult[1];
                                        ApartmentOrSuite = "";
                                    }

                                    // str is added with a leading space when it holds "APT" or
                                    // "STE", otherwise as it stands; then comes " # " and the
                                    // suite when it is not blank.
                                    _addressInfo = new Udb.Models.Enrollment.Person.Address
                                    {
                                        AddrLine = $@"{tempResult[0]}{((str.Contains("APT") || str.Contains("STE")) ? $" {str}" : str)}{(!string.IsNullOrWhiteSpace(ApartmentOrSuite) ? $" # {ApartmentOrSuite}" : "")}",
                                        City = City,
                                        Zip = ZipCode,
                                        State = SelectedStateItem.DisplayLabel
                                    };
                                    await _navigationService.PushAsync(PageIndex.ChangeDisclosurePartialPage, new NavigationParameters(new Dictionary<string, string> {

                                        { "AchDepositDetailsNavigation", "true" }
                                    }));
                                }
                                else
                                {
                                    NextButtonEnabled = true;
                                    ValidStreetAddress = true;
                                    ValidApartmentOrSuite = true;

                                    ErrorMessage1 = "";
                                }
                            }
                            else
                            {
                                isNewHomeAddressOptionSelected = false;
                                IsLoading = false;
                                return;
                            }
                        }
                        else
                        {
                            ValidStreetAddress = false;
                            ValidCity = true;
                            ValidApartmentOrSuite = false;

                            ErrorMessage1 = AppResources.ErrorAddressNotFound;

                            NextButtonEnabled = false;
                        }
                    }
                }
                else
                {
                    // No candidates: the address is marked invalid and loading stops, with the
                    // fields left as they are.
                    IsInvalidUSPSAddress = true;
                    IsLoading = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, a missing state pick included, marks the address invalid, logs the
                // street entered and passes the exception to HandleException.
                IsInvalidUSPSAddress = true;
                IsLoading = false;
                _errorService.LogError(ex.Message, $"HomeAddressViewModel - OnStreetAddressFocusedCommand - with inputs {StreetAddress}");
                ex.HandleException(Errormethod.GetAddress, "USPSOnFocusCheckMethod");
            }
        }
        /// <summary>
        /// Runs the sticky street test, refreshes ErrorMessage1, then starts the USPS check without
        /// waiting for it.
        /// </summary>
        private void OnStreetAddressUnfocusedCommand(object obj)
        {
            try
            {
                ValidStreetAddress = (ValidStreetAddress == true
                                      && ((!string.IsNullOrWhiteSpace(StreetAddress)
                                      && StreetAddress.Length > 1) || string.IsNullOrWhiteSpace(StreetAddress)));

                _isEmployerAddrs1Focus = false;
                OnSpecialCharAddress1Validation();
                USPSOnFocusCheckMethod();

            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnStreetAddressUnfocusedCommand");
            }
        }
        /// <summary>
        /// Gives the same result as the suite text command: the current value is kept.
        /// </summary>
        private void OnApartmentOrSuiteFocusedCommand(object obj)
        {
            try
            {
                ValidApartmentOrSuite = (ValidApartmentOrSuite == true
                                       && ((!string.IsNullOrWhiteSpace(ApartmentOrSuite))
                                       || string.IsNullOrWhiteSpace(ApartmentOrSuite)));
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnApartmentOrSuiteFocusedCommand");
            }
        }
        /// <summary>
        /// Keeps suite validity as it is, refreshes ErrorMessage2, then starts the USPS check
        /// without waiting.
        /// </summary>
        private void OnApartmentOrSuiteUnfocusedCommand(object obj)
        {
            try
            {
                ValidApartmentOrSuite = (ValidApartmentOrSuite == true
                                        && ((!string.IsNullOrWhiteSpace(ApartmentOrSuite))
                                        || string.IsNullOrWhiteSpace(ApartmentOrSuite)));

                _isEmployerAddrs2Focus = false;
                OnSpecialCharAddress2Validation();
                USPSOnFocusCheckMethod();
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnApartmentOrSuiteUnfocusedCommand");
            }
        }
        /// <summary>
        /// Same rule as the city text command.
        /// </summary>
        private void OnCityFocusedCommand(object obj)
        {
            try
            {
                ValidCity = (ValidCity == true && (string.IsNullOrWhiteSpace(City)
                                || City.Length > 3));
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnCityFocusedCommand");
            }
        }
        /// <summary>
        /// Runs the sticky city test, refreshes ErrorMessage3, then starts the USPS check without
        /// waiting.
        /// </summary>
        private void OnCityUnfocusedCommand(object obj)
        {
            try
            {
                ValidCity = (ValidCity == true && (string.IsNullOrWhiteSpace(City) || City.Length > 3));

                _isEmployeCityFocus = false;
                OnSpecialCharCityValidation();
                USPSOnFocusCheckMethod();

            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnCityUnfocusedCommand");
            }
        }
        private void OnZipCodeFocusCommand(object obj)
        {
            try
            {

                _isEmployeZipFocus = true;

            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnZipCodeFocusCommand");
            }
        }
        /// <summary>
        /// Repeats the five-character zip check, refreshes the street error message and, when a
        /// street is entered, starts the zip address request. That request is not awaited, so this
        /// try does not cover it. A null zip throws into the catch.
        /// </summary>
        private async void OnZipCodeUnFocusCommand(object obj)
        {
            try
            {
                if (ZipCode.Length == 5)
                    ValidZipCode = await _enrollCommonApiHandler.ValidateZipCodeAsync(ZipCode);
                else
                    _validZipCode = false;

                _isEmployeZipFocus = false;
                OnSpecialCharAddress1Validation();

                if (!string.IsNullOrEmpty(StreetAddress))
                    ZipAddressResponseMethod();


            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.GetAddress, "OnZipCodeUnFocusCommand");
            }
        }
        /// <summary>
        /// Async void: builds one physical address from the entry and sends it for zip validation.
        /// The reply is read only when the suite is blank. Then any Address2 in the reply's first
        /// physical address turns Next off, since a null or empty suite never equals a space
        /// followed by that value.
        /// </summary>
        private async void ZipAddressResponseMethod()
        {
            string zip = "";
            // The postal code is the part before the first hyphen, so "12345-6789" gives "12345";
            // a blank zip sends an empty code.
            if (!string.IsNullOrWhiteSpace(ZipCode))
            {
                string[] seperatingStrings = { "-" };
                string[] words = ZipCode.Split(seperatingStrings, StringSplitOptions.RemoveEmptyEntries);
                zip = words[0];
            }

            ZipAddress data = new ZipAddress();
            data.PhysicalAddress = new List<PhysicalAddress>();

            PhysicalAddress Physicaldata = new PhysicalAddress();
            Physicaldata.AddressID = "";
            Physicaldata.Address = StreetAddress;
            Physicaldata.Address2 = ApartmentOrSuite;
            Physicaldata.City = City;
            Physicaldata.State = SelectedStateItem.DisplayLabel;
            Physicaldata.PostalCode = zip;
            data.PhysicalAddress.Add(Physicaldata);

            var response = await _enrollCommonApiHandler.ZipAddressValidation(data);

            // The reply's text is parsed as JSON. A missing PhysicalAddress array or element
            // throws inside the try below, which hands it to HandleException.
            JObject obj = JObject.Parse(response.ToString());
            if (string.IsNullOrWhiteSpace(ApartmentOrSuite))
            {
                try
                {
                    if (obj["PhysicalAddress"][0]["Address2"] != null)
                    {

                        var lines = ApartmentOrSuite;
                        var deliveryAddress2 = " " + obj["PhysicalAddress"][0]["Address2"].ToString();

                        if (lines != deliveryAddress2)
                        {
                            NextButtonEnabled = false;

                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.HandleException(Errormethod.NextAsync, "ZipAddressResponseMethod");
                }


            }
        }
        #endregion

        /// <summary>
        /// Full Next check. It needs street, suite and city valid, a non-null street (an empty one
        /// passes), a city over three characters, a zip of exactly ten characters, a state, exactly
        /// one ticked checkbox and all four error messages blank. E.g. zip "12345-6789" passes the
        /// length test while "12345" fails it, and two ticked boxes keep Next off.
        /// </summary>
        private void SelectedItemsCollectionChanged(object s, EventArgs e)
        {
            try
            {
                bool? disclosureStateEnable = ValidStreetAddress == true
                    && ValidApartmentOrSuite == true
                    && StreetAddress?.Length != null && ValidCity == true
                    && City?.Length > 3
                    && ZipCode?.Length == 10
                    && SelectedStateItem != null
                    && SelectedChecksValue.Count == 1
                    && string.IsNullOrWhiteSpace(ErrorMessage1)
                    && string.IsNullOrWhiteSpace(ErrorMessage2)
                    && string.IsNullOrWhiteSpace(ErrorMessage3)
                    && string.IsNullOrWhiteSpace(ErrorMessage4);


                NextButtonEnabled = disclosureStateEnable.HasValue ? disclosureStateEnable.Value : false;
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.NextAsync, "SelectedItemsCollectionChanged");
            }
        }
        /// <summary>
        /// Toggles the tapped id in or out of the selection, then runs the full Next check. A
        /// parameter that is not a string throws on the cast and is caught.
        /// </summary>
        void OnCheckboxLabelTapCommand(object obj)
        {
            try
            {
                var checkboxId = (string)obj;
                if (_selectedChecksValue.Contains(checkboxId))
                {
                    SelectedChecksValue.Remove(checkboxId);
                }
                else
                {
                    SelectedChecksValue.Add(checkboxId);
                }

                SelectedItemsCollectionChanged(null, null);

            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.NextAsync, "OnCheckboxLabelTapCommand");
            }
        }


        /// <summary>
        /// Awaits the push of the home address page, then switches to the saved-address tab and
        /// clears every field, every validity flag and the state pick.
        /// </summary>
        private async void OnMailingAddressTappedCommand()
        {
            try
            {
                await _navigationService.PushAsync(PageIndex.HomeAddressPage);
                HomeAddressCheckboxTab = false;
                SavedAddressTab = true;


                ValidZipCode = false;
                ValidStreetAddress = false;
                ValidApartmentOrSuite = false;
                ValidCity = false;
                ValidState = false;
                ZipCode = string.Empty;
                StreetAddress = string.Empty;
                ApartmentOrSuite = string.Empty;
                City = string.Empty;
                SelectedStateItem = null;
                _isZipCodeErorr = false;
            }
            catch (Exception ex)
            {
                ex.HandleException(Errormethod.NextAsync, "OnMailingAddressTappedCommand");
            }
        }

        #region UpdateView Method


        /// <summary>
        /// Binds each command to its handler; the Next button runs NextAsync and awaits it.
        /// </summary>
        public override void InitializeCommands()
        {
            CheckboxLabelTapCommand = new Command(OnCheckboxLabelTapCommand);
            StreetAddressTextCommand = new Command(OnStreetAddressTextCommand);
            ApartmentOrSuiteTextCommand = new Command(OnApartmentOrSuiteTextCommand);
            CityTextCommand = new Command(OnCityTextCommand);
            ZipCodeTextCommand = new Command(OnZipCodeTextCommand);
            StateDorpdownUnfocusedCommand = new Command(OnStateDorpdownUnfocusedCommand);
            StreetAddressFocusedCommand = new Command(OnStreetAddressFocusedCommand);
            StreetAddressUnfocusedCommand = new Command(OnStreetAddressUnfocusedCommand);
            ApartmentOrSuiteFocusedCommand = new Command(OnApartmentOrSuiteFocusedCommand);
            ApartmentOrSuiteUnfocusedCommand = new Command(OnApartmentOrSuiteUnfocusedCommand);
            CityFocusedCommand = new Command(OnCityFocusedCommand);
            CityUnfocusedCommand = new Command(OnCityUnfocusedCommand);
            ZipCodeFocusedCommand = new Command(OnZipCodeFocusCommand);
            ZipCodeUnFocusedCommand = new Command(OnZipCodeUnFocusCommand);
            MailingAddressTappedCommand = new Command(OnMailingAddressTappedCommand);
            ButtonNextCommand = new Command(async () => await NextAsync());


        }
        /// <summary>
        /// Fills the view from the cached step and state list, writing most fields directly. It
        /// stops after the picker options when the step is null, and after the titles when it has
        /// no addresses. Then it chooses an address and looks up its state by label. With no
        /// matching state it writes a summary line only; otherwise it selects the state, splits the
        /// first address line into street and suite and builds the saved-address lines.
        /// </summary>
        private async Task UpdateView(AddApplicantAddressResponseDataModel _dataModel, List<State> stateList)
        {
            // The states fetched are the picker's options, each by its code with its id as the value.
            if (stateList != null)
                StateItemsList = new ObservableCollection<ItemPicker<object>>(stateList.Select(item => new ItemPicker<object> { Text = item.DisplayLabel, Value = item.StateId.ToString(), Item = item }));
            if (_dataModel == null)
                return;

            // The category text maps to a title value: "Individual" to Checking, "JointCheck" to
            // JointChecking, "Minor" and "Savings" to their own values, anything else to Intial.
            // Both titles take that value's description.
            IndividualCategoryState _category = IndividualCategoryState.Intial;

            if (infoResponse.Category == "Individual")
            {
                _category = IndividualCategoryState.Checking;
            }
            else if (infoResponse.Category == "Minor")
            {
                _category = IndividualCategoryState.Minor;
            }
            else if (infoResponse.Category == "JointCheck")
            {
                _category = IndividualCategoryState.JointChecking;
            }
            else if (infoResponse.Category == "Savings")
            {
                _category = IndividualCategoryState.Savings;
            }
            else
            {
                _category = IndividualCategoryState.Intial;
            }
            ContentTitle = _category.GetEnumDescription();

            HomeAddressContentTitle = _category.GetEnumDescription();

            // A null Addresses list makes Any throw ArgumentNullException here.
            if (!_dataModel.Addresses.Any())
            {
                return;
            }

            // Either primary opt-in flag being true marks the primary applicant, with null
            // counting as false; otherwise the individual flag is set.
            if (infoResponse.PrimaryOptedForNaneroHELOC == true)
            {
                _primaryApplicant = true;
            }
            else if (infoResponse.PrimaryOptInStatus == true)
            {
                _primaryApplicant = true;
            }
            else
            {
                _individualApplicant = true;
            }

            var account = new AddressAccountAssociation();
            // A failed lookup by account name gives null, and then the first home address is used.
            if (_enrollmentResponse != null)
                account = _enrollmentResponse.Accounts.FirstOrDefault(i => i.AccountName == infoResponse.ApplicantType);

            // account starts as a new object, not null. So when no enrollment response is loaded,
            // the id lookup below runs with that empty object's AddressId.
            if (account == null)
            {
                // Both fields get the same address object.
                _addressInfo = _addressModel = _dataModel.Addresses.FirstOrDefault(i => i.AddressRelationTypes?.FirstOrDefault(j => j == AddressRelationType.HomeAddress) != null);
                _savedAddressLine1 = _addressModel?.AddrLines?.FirstOrDefault();
            }
            else
            {
                // The address whose id the account points at; null when none matches.
                _addressInfo = _addressModel = _dataModel.Addresses.FirstOrDefault(a => a.Id == account.AddressId);
                _ = _dataModel.Addresses.Where(a => a.Id == account.AddressId).ToList();
            }

            // The state is found by display label; with no state list it stays null and the
            // summary-only path runs. A null chosen address throws on its State or AddrLines.
            State state = null;
            if (stateList != null)
            {
                state = stateList.FirstOrDefault(x => x.DisplayLabel == _addressInfo.State);
            }

            // No matching state gives a one-line summary and no field values. E.g. address lines
            // "1 Main St" and "Apt 4", city "Springfield" and zip "12345" give "1 Main St, Apt 4
            // Springfield, 12345". Next then follows whether any checkbox is ticked.
            if (state is null)
            {
                var selectedAddressLine = _addressInfo.AddrLines != null && _addressInfo.AddrLines.Any() ?
                    string.Join(", ", _addressInfo.AddrLines) + " " : string.Empty;

                _savedAddressLine1 = $@"{selectedAddressLine}{_addressInfo.City}, {_addressInfo.Zip}";

                if (_selectedChecksValue.Count > 0)
                {
                    NextButtonEnabled = true;

                }
                else
                {
                    NextButtonEnabled = false;
                }
                return;
            }

            // Matches the stored state to a picker item by numeric id.
            foreach (var item in _stateItemsList)
            {
                if ((int)state.StateId == Convert.ToInt32(item.Value))
                {
                    _selectedStateItem = item;
                    break;
                }
            }

            // The category description, a slash, then the back-button text.
            BackButtonParameter = _category.GetEnumDescription() + "/" + ElementContent.BackButton;

            // Waits DelayMs before writing the fields.
            await Task.Delay(DelayMs);
            // The street is the first line up to its " Apt." (marked as " %$Apt." along the way).
            // E.g. "1 Main St Apt. 4" gives "1 Main St", and a line with no " Apt." is all street.
            _streetAddress = _addressInfo?.AddrLines?.FirstOrDefault()?.Replace(" Apt.", " %$Apt.");

            if (_streetAddress != null)
            {
                if (_streetAddress?.Split(' ')?.Length > 1)
                {
                    _streetAddress = _streetAddress.Split(" %$Apt.")[0];
                }
            }  

            // Takes the text after the last "Apt. ". With no "Apt. " in the line there is no
            // suite (null).
            _apartmentOrSuite = _addressInfo?.AddrLines?.FirstOrDefault()?.Split(@"Apt. ")?.Skip(1).LastOrDefault()?.Trim();
            // With the two address-line rules above, "1 Main St Apt. 4" gives street "1 Main St"
            // and suite "4"; city and zip copy straight from the address.
            _city = _addressInfo?.City;
            _zipCode = _addressInfo?.Zip;

            // Cleared, then rebuilt one way for several addresses and another way for one.
            _savedAddressLine1 = "";

            // Several addresses: the street with its marker turned back, then the suite, then ",
            // City, State". Lite builds put " Apt. " before a non-null suite that differs from the
            // street, and other builds add the suite with no separator. E.g. street "1 Main St",
            // no suite, city "Springfield" and state "IL" give "1 Main St, Springfield, IL" either
            // way.
            if ((_dataModel.Addresses?.Count() > 1))
            {
                _savedAddressLine1 = _streetAddress?.Replace(" %$Apt.", " Apt.");

                if (infoResponse.IsLiteBuild)
                {
                    if ((_apartmentOrSuite != _streetAddress) && _apartmentOrSuite != null)
                    {
                        _savedAddressLine1 += " Apt. " + _apartmentOrSuite;
                    }

                    _savedAddressLine1 = $@"{_savedAddressLine1}, {_addressInfo.City}, {_addressInfo.State}";
                }
                else
                {
                    _savedAddressLine1 = $@"{_savedAddressLine1}{((_apartmentOrSuite != _streetAddress) ? $"{_apartmentOrSuite}" : "")}, {_addressInfo.City}, {_addressInfo.State}";
                }

                // With no street and no suite the text would read ", City, State"; it then moves
                // to SavedAddressLine2 and the first saved line goes blank. Otherwise the second
                // saved line keeps its earlier value.
                if (_savedAddressLine1 == ", " + _addressInfo.City + ", " + _addressInfo.State)
                {
                    _savedAddressLine1 = "";
                    _savedAddressLine2 = _addressInfo.City + ", " + _addressInfo.State;
                }
            }
            else
            {
                // One address: lite builds split it into "1 Main St Apt. " and "4, Springfield,
                // IL", or give "Springfield, IL" as the second saved line when there is no suite.
                // Other builds put "1 Main St Apt. 4" in the first saved line and leave the second
                // as it was.
                _savedAddressLine1 = _streetAddress?.Replace(" %$Apt.", " Apt.");

                if (infoResponse.IsLiteBuild)
                {
                    if (_apartmentOrSuite != null && _apartmentOrSuite != _streetAddress)
                    {
                        _savedAddressLine2 = _apartmentOrSuite + ", " + City + ", " + state.DisplayLabel;
                        _savedAddressLine1 = _streetAddress + " Apt. ";
                    }
                    else
                    {
                        _savedAddressLine2 = City + ", " + state.DisplayLabel;
                    }

                }
                else
                {
                    if (_apartmentOrSuite != null && _apartmentOrSuite != _streetAddress)
                    {
                        _savedAddressLine1 = _streetAddress + " Apt. " + _apartmentOrSuite;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Has two modes, chosen by callFrom. "SaveUpdateEnrollmentAddress" puts an edited address
        /// set into the cache, sets the tabs, saves and pops to the personal information page. Any
        /// other value merges the new address with the other cached address, saves, steps the
        /// workflow back and may rebuild the savings flow. It then opens the disclosure page, the
        /// relationship questions or the next workflow page.
        /// </summary>
        private async Task SaveAddressOrApplicantInfo(Models.Enrollment.AddressModel addressObj, string callFrom)
        {
            try
            {
                var responseObject = await GetRequest<AddApplicantAddressResponseDataModel>();
               
                // This local storage copy is the object that gets edited and whose cache id the
                // save uses.
                var tempResponseObject = await _localStorageManager.GetLocalStorageDataAsync<AddApplicantAddressResponseDataModel>();

                var wResponseObject = await GetRequest<WorkflowBackResponse>();

                if (callFrom == "SaveUpdateEnrollmentAddress")
                {
                    // With no State on the loaded address nothing is saved; the spinner was not
                    // shown yet, and finally still hides it.
                    if (_addressModel.State == null)
                    {
                        return;
                    }
                    // Expects at least one address with at least one line: the first address's zip
                    // becomes the model zip and its first line the saved line.
                    addressObj.Zip = addressObj.Addresses[0].Zip;
                    tempResponseObject.Addresses = addressObj.Addresses;
                    tempResponseObject.IsAddressCompleted = "true";
                    SavedAddressLine1 = addressObj.Addresses[0].AddrLines[0];
                    // Tabs follow the count and the first relation type of the first address. One
                    // address, or two with home first, show the saved tab; two with home not first
                    // show the checkbox tab and clear the entry. Three or more leave the tabs as
                    // they are.
                    if ((addressObj.Addresses.Count == 1) || (addressObj.Addresses.Count == 2 && addressObj.Addresses[0].ADDRESSRELATIONTYPES[0] == AddressRelationType.HomeAddress))
                    {
                        SavedAddressTab = true;
                        HomeAddressCheckboxTab = false;
                        _individualApplicant = true;
                    }
                    if (addressObj.Addresses.Count == 2 && addressObj.Addresses[0].ADDRESSRELATIONTYPES[0] != AddressRelationType.HomeAddress)
                    {
                        HomeAddressCheckboxTab = true;
                        SavedAddressTab = false;
                        ValidZipCode = false;
                        ValidStreetAddress = false;
                        ValidApartmentOrSuite = false;
                        ValidCity = false;
                        ValidState = false;
                        ZipCode = string.Empty;
                        StreetAddress = string.Empty;
                        ApartmentOrSuite = string.Empty;
                        City = string.Empty;
                        SelectedStateItem = null;
                        _isZipCodeErorr = false;
                    }
                }
                else
                {

                    if (POFlowHomeAddr)
                    { addressObj.Zip = addressObj.Addresses[0].Zip; }

                    // With exactly two cached addresses: if the cached first is the home address,
                    // the cached second is appended after the new one; otherwise the model's list
                    // is replaced by the two cached addresses in swapped order.
                    if (responseObject?.Addresses?.Count() == 2)
                    {
                        if (responseObject?.Addresses[0].ADDRESSRELATIONTYPES[0] == AddressRelationType.HomeAddress)
                        {
                            addressObj.Addresses.Add(responseObject.Addresses[1]);
                        }
                        else
                        {
                            var addressList1 = new List<Udb.Models.Enrollment.Person.Address>
                            {
                                responseObject.Addresses[1],
                                responseObject.Addresses[0]
                            };
                            addressObj.Addresses = addressList1;
                        }
                    }
                  

                    tempResponseObject.Addresses = addressObj.Addresses;

                    // The step is marked complete only when two addresses are sent.
                    if (addressObj.Addresses.Count == 2)
                    {
                        tempResponseObject.IsAddressCompleted = "True";
                    }
                }

                ShowLoading();

                // Guid.Parse throws on a bad id, which ends in the generic save error.
                var _cacheId = Guid.Parse(tempResponseObject.CacheId);

                var response = await _enrollCommonApiHandler.SaveAddresses(_cacheId, addressObj);

                // A null result ends the save with a logged error and an alert; nothing is cached
                // or stepped.
                if (response == null)
                {
                    var exceptionResponse = new ExceptionResponse("", "HomeAddressViewModel", "SaveApplicantInformationAsyncSavingChanges");

                    HideLoading();
                    _errorService.LogError(LogLevel.Error, EnrollmentErrors.ESavingEnrollmentChangesMessage, exceptionResponse);

                    await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                        AppResources.SaveApplicationGeneralErrorMessage,
                        AppResources.OkButtonKey);

                    return;
                }
                // The device's copy follows the save: the addresses the back end kept.
                await _localStorageManager.SetLocalStorageDataAsync(response);

                //sub account home mailing address edit change

                if (callFrom == "SaveUpdateEnrollmentAddress")
                {
                    // Edit saves end here, before any workflow step.
                    await _navigationService.PopPageTillAsync(PageIndex.EnterPersonalInformationPage);
                    return;
                }

                // Clearing the flag here keeps the next appearance off the pending step-back path
                // of OnAppearing.
                UpdateIsLoading2(true);
                SaveItSignal.miFlag = false;
                (WorkflowBackResponse, object, LocalStorageStatus) backResponse = default;

                // PO flow: a plain step-back, and the flag is cleared so the next appearance
                // reloads normally.
                if (POFlowHomeAddr)
                {
                    backResponse = await _enrollWorkflowService.GoBackStep(new WorkflowBackRequest
                    {
                        CacheId = response.CacheId,
                        Journey = string.IsNullOrWhiteSpace(infoResponse.WorkflowJourneys.Journey) ? "opensavings" : infoResponse.WorkflowJourneys.Journey,
                        Step = Utilities.Constants.EnrollSteps.AddApplicantAddresses
                    });
                    POFlowHomeAddr = false;
                }
                else
                {

                    // The home address the back end kept: the first one whose relation types
                    // include HomeAddress.
                    var homeaddrObj = response.Addresses.Where(i => i.ADDRESSRELATIONTYPES != null &&
                     i.ADDRESSRELATIONTYPES.Any(j => j == AddressRelationType.HomeAddress)).FirstOrDefault();

                    var copyOngoingCustState = new WorkflowBackResponse();
                    var setCustomNextStep = false;

                    // The four savings states under which an ongoing savings choice is carried
                    // over.
                    List<SavingsOptionsState> _onsavings = new List<SavingsOptionsState>
                    {
                        SavingsOptionsState.CDOption,
                        SavingsOptionsState.CDEstAdd,
                        SavingsOptionsState.CDTransactionSucccess,
                        SavingsOptionsState.CDAccept
                    };
              


                    // The cached workflow step is copied for the rebuild only when the saved home
                    // address id differs from addressResponse's id and the current savings state
                    // is in that set. A missing id on either side counts as the empty Guid, so two
                    // missing ids compare equal.
                    if ((homeaddrObj?.Id ?? new Guid()) != (addressResponse?.Id ?? new Guid()))
                    {
                        if (_onsavings.Any(i => i == _customApplicationState))
                        {
                            copyOngoingCustState = await GetRequest<WorkflowBackResponse>();
                            setCustomNextStep = true;
                        }
                    }

                    backResponse = await _enrollWorkflowService.GoBackStep(new WorkflowBackRequest
                    {
                        CacheId = response.CacheId,
                        Journey = string.IsNullOrWhiteSpace(infoResponse.WorkflowJourneys.Journey) ? "opensavings" : infoResponse.WorkflowJourneys.Journey,
                        Step = Utilities.Constants.EnrollSteps.AddApplicantAddresses
                    });
                    // Rebuilds the savings flow from the step copied before the save, then puts
                    // back the next and custom next steps this step-back returned (blank when
                    // missing). With identity checks on, lite builds need online verification and
                    // a verified home address, with null counting as not verified; other builds
                    // need online verification only.
                    if (setCustomNextStep)
                    {
                        var copyStep = backResponse.Item1?.WorkflowData?.NextStep ?? "";
                        var copyCust = backResponse.Item1?.WorkflowData?.CustomNextStep ?? "";

                        backResponse.Item1 = WorkflowStepsManager.GetSavingsControlFlow(getSavingOption =>
                        {
                            getSavingOption.IsHomeAddressUSPS = true;
                            getSavingOption.Nextstep = copyOngoingCustState.WorkflowData.NextStep;
                            getSavingOption.CustomNextStep = copyOngoingCustState.WorkflowData.CustomNextStep;
                            getSavingOption.SavingsCategory = copyOngoingCustState.WorkflowData.SavingsProductCategory;
                            getSavingOption.SavingsBonus = infoResponse.IsSavingsBonusPage;
                            getSavingOption.SavingsCategoryOptionType = _customApplicationState;
                            getSavingOption.SavingsTypes = copyOngoingCustState.WorkflowData.Option;
                            if (infoResponse.IsIdentityEnabled)
                            {
                                if (infoResponse.IsLiteBuild)
                                {
                                    getSavingOption.IdentityVerificationState = enrollmentResponse.IsPrimaryOnlineVerified && (homeaddrObj.Verified ?? false) ?
                                        IdentityVerificationState.Success : IdentityVerificationState.Failure;
                                }
                                else
                                {
                                    getSavingOption.IdentityVerificationState = enrollmentResponse.IsPrimaryOnlineVerified ? IdentityVerificationState.Success : IdentityVerificationState.Failure;
                                }

                            }
                        }, _setDisclosure: (_) =>
                        {
                            _.WorkflowData.NextStep = copyStep;
                            _.WorkflowData.CustomNextStep = copyCust;
                        });
                    }

                }


                // Both branches assign backResponse before this test.
                if (!string.IsNullOrWhiteSpace(backResponse.Item1.Error))
                {

                    var exceptionResponse = new ExceptionResponse("", "HomeAddressViewModel", "GoBackPersonalInfo");

                    HideLoading();
                    _errorService.LogError(LogLevel.Error, EnrollmentErrors.GoBackPersonalInfoErrorMessage, exceptionResponse);


                    await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                        AppResources.GoBackPersonalInfoErrorMessage,
                        AppResources.OkButtonKey);

                    return;
                }

                // Same order as SaveHomeFromPO: store the step, work out the next page, store the
                // step again in a DataModel.
                await _localStorageManager.UpdateWorkflowStep(backResponse.Item1);

                var enrollWorkflow = await _enrollWorkflowService.CheckNextStep(backResponse.Item1);

                DataModel<WorkflowBackResponse> _enrollStepObject = new DataModel<WorkflowBackResponse>
                {
                    Data = backResponse.Item1,
                };

                var saveV = await _localStorageManager.SetLocalStorageDataAsync(_enrollStepObject);


                // USPS sync: the disclosure page becomes active, FromHomeAddr is set, the
                // workflow's first address becomes AddressInfo, and the lite or regular disclosure
                // page opens.
                if (backResponse.Item3 == LocalStorageStatus.SyncHomeAddressUSPS)
                {
                    UpdateIsLoading2(false);
                    IsCDPageIsInActive = false;
                    FromHomeAddr = true;

                    AddressInfo = new Udb.Models.Enrollment.Person.Address
                    {
                        AddrLines = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().AddrLines,
                        City = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().City,
                        Zip = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().Zip,
                        State = backResponse.Item1.WorkflowData.Addresses.FirstOrDefault().State
                    };
                    IndividualApplicant = true;

                    var navigationContainer = this.infoResponse.IsLiteBuild ? PageIndex.ChangeDisclosureLiteBuildPartialPage : PageIndex.ChangeDisclosurePartialPage;

                    await _navigationService.PushAsync(navigationContainer, new NavigationParameters(new Dictionary<string, string> {

                            { "AchDepositDetailsNavigation", "true" }
                        }));

                    return;
                }

                // Refreshes the enrollment info and caches it when it came back, then reads the
                // enrollment response again for its account count.
                var responseObj = await _enrollCommonApiHandler.GetInfoResponseAsync(enrollmentResponse.CacheId);

                if (responseObj != null)
                {
                    await _localStorageManager.SetLocalStorageDataAsync(new DataModel<EnrollInfoResponseModel>
                    {
                        Data = responseObj
                    });
                }

                enrollmentResponse = await GetRequest<EnrollmentResponse>();

                var accounts = enrollmentResponse.Accounts;
                // Several accounts force the next step to "consentforcheckingaccount" and open the
                // relationship questions. The step update is not awaited, so the push can start
                // before it finishes.
                if (accounts.Count > 1)
                {
                    var relationshipResponse = await _enrollWorkflowService.CheckNextStep(new WorkflowBackResponse
                    {
                        CacheId = backResponse.Item1.CacheId,
                        WorkflowData = new WorkflowData
                        {
                            NextStep = "consentforcheckingaccount",
                            SubmitFinalConsolodation = false
                        },
                        WorkflowJourneys = backResponse.Item1.WorkflowJourneys
                    });

                    _ = _localStorageManager.UpdateWorkflowStep(relationshipResponse.Item1);

                    await _navigationService.PushAsync(PageIndex.RelationshipQuestionsPage, new NavigationParameters(new Dictionary<string, string> {
                            { ParameterKeys.NavigationKey, "AddressPage" }
                        }));
                }
                else
                {
                    var positionIndex = _navigationService.FindPageIndex(PageIndex.AddHomeAddressPage);

                    // The next page opens in a new stack after the page before the
                    // add-home-address page. E.g. a found index of 5 gives 4, while an index of 0
                    // uses 2.
                    positionIndex = positionIndex == 0 ? 2 : (positionIndex - 1);

                    var isEditHomeAddress = await _navigationService.OpenInNewStackAfterPosition(positionIndex, enrollWorkflow.Item1.PageIndex, new NavigationParameters(new Dictionary<string, string>
                        {
                            { "IsEditHomeAddress", "true" },
                            {ParameterKeys.NavigationKey,"AddressPage" }
                        }));
                    // A false result shows nextStepErrorMessage and stays on this page.
                    if (!isEditHomeAddress)
                    {
                        await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                        nextStepErrorMessage,
                        AppResources.OkButtonKey);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The stack trace, not the message, goes into the log, and the generic save alert
                // is shown. finally hides loading on every path, the early State return included.
                var exceptionResponse = new ExceptionResponse(ex.StackTrace, "HomeAddressViewModel", "SaveApplicantInformationAsync");

                HideLoading();

                _errorService.LogError(exceptionResponse);

                await _dialogService.ShowAlertAsync(AppResources.ErrorMessageGenericHeader,
                        AppResources.SaveApplicationGeneralErrorMessage,
                        AppResources.OkButtonKey);
            }
            finally
            {
                HideLoading();
            }
        }
    }
}
