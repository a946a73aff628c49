/*
 * Runs the address change screen. A load reads the stored customer profile, keeps its primary and
 * mailing address associations, checks whether the mailing address equals the primary one, gets
 * the state list and presets the primary state dropdown. It then builds the two action cards and
 * hooks the handlers that recompute SubmitEnabled. Submit writes the form fields into those same
 * association objects, splitting each zip at a dash, and sends primary then mailing through
 * BackendRESTServiceConfig.ExecuteCustomerDetailsCallFromViewModel. On success the sent values are
 * merged into the returned details, which replace ClientDetailsResponse and the ProfileHelper
 * copy; on success or failure an alert shows and the screen goes back to personal information.
 * SubmitCommand is only assigned once Initialize has finished its load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Elrilia.Models.Profile;
using Address = Jalvitor.Elrilia.Models.Profile.Address;
using AddressAccountAssociation = Jalvitor.Elrilia.Models.Profile.AddressAccountAssociation;
using AppHelpers = Jalvitor.Udb.Mobile.Core.Utilities.Utility;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// View model for the address change screen; it loads the stored profile, edits the primary and
    /// mailing addresses and sends both in one customer details request.
    /// </summary>
    public sealed partial class AddressViewModel : PersonalInformationBaseViewModel
    {
        #region Properties      

        /// <summary>
        /// Set at load to the collection General.fontAwesome_CheckMarkGlyph returns, holding one
        /// check mark glyph. SelectedCheckboxesChanged empties it and refills it with the titles of
        /// the selected cards. That getter builds a new collection on each read, so these edits
        /// change only this instance's copy.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue;
        public ObservableCollection<string> SelectedChecksValue
        {
            get => _selectedChecksValue;
            set => SetProperty(ref _selectedChecksValue, value);
        }

        private bool _editThisAddress;
        public bool EditThisAddress
        {
            get => _editThisAddress;
            set => SetProperty(ref _editThisAddress, value);
        }

        /// <summary>
        /// Computed by SetSubmitEnabled and UpdateSubmitEnabled, never bound to the command itself.
        /// Both PropertyChanged handlers skip their recompute when this property is the one that
        /// changed, so setting it does not trigger another round.
        /// </summary>
        private bool _submitEnabled;
        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set => SetProperty(ref _submitEnabled, value);
        }     

        private ObservableCollection<ItemPicker<object>> _statesList = null;
        public ObservableCollection<ItemPicker<object>> StatesList
        {
            get => _statesList;
            set => SetProperty(ref _statesList, value);
        }

        /// <summary>
        /// May hold a zip with a plus-four part, such as "12345-6789". Submit splits it at the dash
        /// into ZipCode and ZipCodeExtension. Without a dash the whole text, null and empty
        /// included, becomes ZipCode.
        /// </summary>
        private string _zipCode = null;
        public string ZipCode
        {
            get => _zipCode;
            set => SetProperty(ref _zipCode, value);
        }

        private bool _validZipCode = false;
        public bool ValidZipCode
        {
            get => _validZipCode;
            set => SetProperty(ref _validZipCode, value);
        }

        private string _streetAddress = null;
        public string StreetAddress
        {
            get => _streetAddress;
            set => SetProperty(ref _streetAddress, value);
        }

        private bool _validStreetAddress = false;
        public bool ValidStreetAddress
        {
            get => _validStreetAddress;
            set => SetProperty(ref _validStreetAddress, value);
        }

        /// <summary>
        /// Empty or whitespace means no error. Only this message and the city and zip messages
        /// below are read by the submit checks; text in any of the three keeps the field checks
        /// from enabling submit.
        /// </summary>
        private string _streetAddressValidMessage = string.Empty;
        public string StreetAddressValidMessage
        {
            get => _streetAddressValidMessage;
            set => SetProperty(ref _streetAddressValidMessage, value);
        }

        private string _apartmentOrSuiteValidMessage = string.Empty;
        public string ApartmentOrSuiteValidMessage
        {
            get => _apartmentOrSuiteValidMessage;
            set => SetProperty(ref _apartmentOrSuiteValidMessage, value); 
        }

        private string _cityValidMessage = string.Empty;
        public string CityValidMessage
        {
            get => _cityValidMessage;
            set => SetProperty(ref _cityValidMessage, value);
        }

        private string _zipCodeValidMessage = string.Empty;
        public string ZipCodeValidMessage
        {
            get => _zipCodeValidMessage;
            set => SetProperty(ref _zipCodeValidMessage, value);
        }

        private string _mailingStreetAddressValidMessage = string.Empty;
        public string MailingStreetAddressValidMessage
        {
            get => _mailingStreetAddressValidMessage;
            set => SetProperty(ref _mailingStreetAddressValidMessage, value);
        }

        private string _mailingApartmentOrSuiteValidMessage = string.Empty;
        public string MailingApartmentOrSuiteValidMessage
        {
            get => _mailingApartmentOrSuiteValidMessage;
            set => SetProperty(ref _mailingApartmentOrSuiteValidMessage, value);
        }

        private string _mailingCityValidMessage = string.Empty;
        public string MailingCityValidMessage
        {
            get => _mailingCityValidMessage;
            set => SetProperty(ref _mailingCityValidMessage, value);
        }

        private string _mailingZipCodeValidMessage = string.Empty;
        public string MailingZipCodeValidMessage
        {
            get => _mailingZipCodeValidMessage;
            set => SetProperty(ref _mailingZipCodeValidMessage, value);
        }
        
        private string _apartmentOrSuite = null;
        public string ApartmentOrSuite
        {
            get => _apartmentOrSuite;
            set => SetProperty(ref _apartmentOrSuite, value);
        }

        private bool _validApartmentOrSuite = false;
        public bool ValidApartmentOrSuite
        {
            get => _validApartmentOrSuite;
            set => SetProperty(ref _validApartmentOrSuite, value);
        }

        private string _city = null;
        public string City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        private bool _validCity = false;
        public bool ValidCity
        {
            get => _validCity;
            set => SetProperty(ref _validCity, value);
        }

        /// <summary>
        /// The mailing zip, split at a dash on submit like ZipCode. It is used only when
        /// IsSameMailingAddress is false.
        /// </summary>
        private string _zipCodeMailing = null;
        public string ZipCodeMailing
        {
            get => _zipCodeMailing;
            set => SetProperty(ref _zipCodeMailing, value);
        }

        private bool _validZipCodeMailing = false;
        public bool ValidZipCodeMailing
        {
            get => _validZipCodeMailing;
            set => SetProperty(ref _validZipCodeMailing, value);
        }

        private string _streetAddressMailing = null;
        public string StreetAddressMailing
        {
            get => _streetAddressMailing;
            set => SetProperty(ref _streetAddressMailing, value);
        }

        /// <summary>
        /// UpdateSubmitEnabled needs all four mailing Valid flags to be true before its field
        /// checks enable submit. They start false.
        /// </summary>
        private bool _validStreetAddressMailing = false;
        public bool ValidStreetAddressMailing
        {
            get => _validStreetAddressMailing;
            set => SetProperty(ref _validStreetAddressMailing, value);
        }

        private string _apartmentOrSuiteMailing = null;
        public string ApartmentOrSuiteMailing
        {
            get => _apartmentOrSuiteMailing;
            set => SetProperty(ref _apartmentOrSuiteMailing, value);
        }

        private bool _validApartmentOrSuiteMailing = false;
        public bool ValidApartmentOrSuiteMailing
        {
            get => _validApartmentOrSuiteMailing;
            set => SetProperty(ref _validApartmentOrSuiteMailing, value);
        }

        private string _cityMailing = null;
        public string CityMailing
        {
            get => _cityMailing;
            set => SetProperty(ref _cityMailing, value);
        }

        private bool _validCityMailing = false;
        public bool ValidCityMailing
        {
            get => _validCityMailing;
            set => SetProperty(ref _validCityMailing, value);
        }

        /// <summary>
        /// Set at load only when both a primary and a mailing association exist; otherwise it keeps
        /// its earlier value, false on a fresh instance. At submit, true copies the primary values
        /// into the mailing association, and false takes the mailing form fields instead.
        /// </summary>
        private bool _isSameMailingAddress = false;
        public bool IsSameMailingAddress
        {
            get => _isSameMailingAddress;
            set => SetProperty(ref _isSameMailingAddress, value);
        }

        /// <summary>
        /// Loaded from ProfileHelper at the start of Initialize. Submit takes its Customer and
        /// CustomerBase into the request. After a successful submit it is replaced by the merged
        /// response, which is also written back to ProfileHelper.
        /// </summary>
        private CustomerDetailsResponse _clientDetailsResponse = null;
        public CustomerDetailsResponse ClientDetailsResponse
        {
            get => _clientDetailsResponse;
            set => SetProperty(ref _clientDetailsResponse, value);
        }

        /// <summary>
        /// The Address of the first primary or mailing association whose AddressBaseId equals the
        /// converted base id. It is null when no association matches.
        /// </summary>
        private Address _userPrimaryAddress = null;
        public Address UserPrimaryAddress
        {
            get => _userPrimaryAddress;
            set => SetProperty(ref _userPrimaryAddress, value);
        }

        private Address _userMailingAddress = null;
        public Address UserMailingAddress
        {
            get => _userMailingAddress;
            set => SetProperty(ref _userMailingAddress, value);
        }

        /// <summary>
        /// The first association of each type, taken from the profile's own list, so these are the
        /// same objects ClientDetailsResponse holds. Submit writes the form into their Address in
        /// place. It reads the primary association's Address without a null check, so it expects
        /// the profile to have had a primary association.
        /// </summary>
        private AddressAccountAssociation _userPrimaryAddressNew = null;
        public AddressAccountAssociation UserPrimaryAddressNew
        {
            get => _userPrimaryAddressNew;
            set => SetProperty(ref _userPrimaryAddressNew, value);
        }

        private AddressAccountAssociation _userMailingAddressNew = null;
        public AddressAccountAssociation UserMailingAddressNew
        {
            get => _userMailingAddressNew;
            set => SetProperty(ref _userMailingAddressNew, value);
        }

        /// <summary>
        /// The primary state dropdown. Selected holds a State that load presets from the stored
        /// address. Submit casts Selected to State and sends null when nothing is selected.
        /// </summary>
        private DropDownObservableModel<object> _addressSelectedItem = null;
        public DropDownObservableModel<object> AddressSelectedItem
        {
            get => _addressSelectedItem;
            set => SetProperty(ref _addressSelectedItem, value);
        }

        /// <summary>
        /// The two action cards from GetSelectionAddressCards. Both submit-enable methods count the
        /// cards whose IsSelected is true, and one selected card is enough for their final result.
        /// </summary>
        private DropDownObservableModel<object> _addressSelectedItemValues = null;
        public DropDownObservableModel<object> AddressSelectedItemValues
        {
            get => _addressSelectedItemValues;
            set => SetProperty(ref _addressSelectedItemValues, value);
        }

        /// <summary>
        /// The mailing state dropdown. When it or its Selected value is null, a separate mailing
        /// address is sent with a null state.
        /// </summary>
        private DropDownObservableModel<object> _mailingSelectedItem = null;
        public DropDownObservableModel<object> MailingSelectedItem
        {
            get => _mailingSelectedItem;
            set => SetProperty(ref _mailingSelectedItem, value);
        }        

        /// <summary>
        /// The primary and mailing associations of the profile, in the profile's order. The list is
        /// new, but its entries are the profile's association objects.
        /// </summary>
        private List<AddressAccountAssociation> _userAddressAccountAssociation = new List<AddressAccountAssociation>();
        public List<AddressAccountAssociation> UserAddressAccountAssociation
        {
            get => _userAddressAccountAssociation;
            set => SetProperty(ref _userAddressAccountAssociation, value);
        }

        /// <summary>
        /// Taken from AppHelpers.GetStates when that list has entries. Otherwise it comes from the
        /// data service; a successful answer with no result leaves it empty.
        /// </summary>
        private List<Jalvitor.Udb.Mobile.Core.Models.State> _states = new List<Jalvitor.Udb.Mobile.Core.Models.State>();
        public List<Jalvitor.Udb.Mobile.Core.Models.State> States
        {
            get => _states;
            set => SetProperty(ref _states, value);
        }

        /// <summary>
        /// False while the screen loads and true once commands exist. Submit sets it back to false
        /// on the main thread before leaving the screen.
        /// </summary>
        private bool _initialLoad = false;
        public bool InitialLoad
        {
            get => _initialLoad;
            set => SetProperty(ref _initialLoad, value);
        }

        /// <summary>
        /// True only when the load reached its end with a profile and a state list. It stays false
        /// when the profile is missing or the states request fails.
        /// </summary>
        private bool _isDataLoaded = false;
        public bool IsDataLoaded 
        {
            get => _isDataLoaded;
            set => SetProperty(ref _isDataLoaded, value);
        }
        
        #endregion

        #region Commands
        private ICommand _submitCommand;
        private ICommand _streetAddressFocusedCommand;
        private ICommand _apartmentSuiteFocusedCommand;
        private ICommand _cityFocusedCommand;
        private ICommand _mailingStreetAddressFocusedCommand;
        private ICommand _mailingApartmentSuiteFocusedCommand;
        private ICommand _mailingApartmentSuiteFocusedFocusedCommand;
        private ICommand _mailingCityFocusedCommand;
        private ICommand _zipcodeUnfocusedCommand;
        private ICommand _zipcodeMailingUnfocusedCommand;

        /// <summary>
        /// Hands both services to the base and does no other work. Loading starts in Initialize.
        /// </summary>
        public AddressViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public ICommand SubmitCommand { get => _submitCommand; set => SetProperty(ref _submitCommand, value); }
        public ICommand StreetAddressFocusedCommand { get => _streetAddressFocusedCommand; set => SetProperty(ref _streetAddressFocusedCommand, value); }
        public ICommand ApartmentSuiteFocusedCommand { get => _apartmentSuiteFocusedCommand; set => SetProperty(ref _apartmentSuiteFocusedCommand, value); }
        public ICommand CityFocusedCommand { get => _cityFocusedCommand; set => SetProperty(ref _cityFocusedCommand, value); }
        public ICommand MailingStreetAddressFocusedCommand { get => _mailingStreetAddressFocusedCommand; set => SetProperty(ref _mailingStreetAddressFocusedCommand, value); }
        public ICommand MailingApartmentSuiteFocusedCommand { get => _mailingApartmentSuiteFocusedCommand; set => SetProperty(ref _mailingApartmentSuiteFocusedCommand, value); }
        public ICommand MailingApartmentSuiteFocusedFocusedCommand { get => _mailingApartmentSuiteFocusedFocusedCommand; set => SetProperty(ref _mailingApartmentSuiteFocusedFocusedCommand, value); }
        public ICommand MailingCityFocusedCommand { get => _mailingCityFocusedCommand; set => SetProperty(ref _mailingCityFocusedCommand, value); }
        public ICommand ZipcodeUnfocusedCommand { get => _zipcodeUnfocusedCommand; set => SetProperty(ref _zipcodeUnfocusedCommand, value); }
        public ICommand ZipcodeMailingUnfocusedCommand { get => _zipcodeMailingUnfocusedCommand; set => SetProperty(ref _zipcodeMailingUnfocusedCommand, value); }
        #endregion

        #region Initialization
        /// <summary>
        /// async void, so callers cannot await it; commands are wired and InitialLoad set only
        /// after the background load below has finished.
        /// </summary>
        public override async void Initialize()
        {
            // BusyStatus dispatches to the main thread, so the loading dialog may appear slightly
            // after this call returns.
            BusyStatus(true);
            // Both flags are reset first, so a repeated Initialize on the same instance starts out
            // as not loaded.
            InitialLoad = false;
            IsDataLoaded = false;

            // Spins a pool thread until IsBusy turns false, so this wait only ends when something
            // clears the busy flag; BusyStatus(true) just above shows the loading dialog and leaves
            // the flag as it is.
            _ = await Task.Run(() => { while (IsBusy) ;
            
            return false;
        });

            // StartNew with an async lambda returns a Task of Task; t completes at the lambda's
            // first await, not when the states request finishes.
            var t = Task.Factory.StartNew(async () =>
            {
                // Read from ProfileHelper without a network call. A profile that is missing here
                // ends the load at the null check below.
                ClientDetailsResponse = ProfileHelper.GetCustomerProfile();

                //Populate Value of All checkboxes as a checkmark glyph
                SelectedChecksValue = General.fontAwesome_CheckMarkGlyph;

                // select view model from bindingContext in code-behind                
                base.Initialize();

                // With no stored profile the load stops here, clearing busy and leaving IsDataLoaded
                // false.
                if(ClientDetailsResponse == null)
                {
                    BusyStatus(false);
                    return;
                }
                
                // Stays null when there is no branch information, and is passed as is to
                // ConvertToString.
                byte[] key = null;
                if(ClientDetailsResponse.BranchInformation != null)
                {
                    key = ClientDetailsResponse.BranchInformation.BranchPrintKey;
                }
                
                string userBaseAddress = null;

                // When the profile has no association list, all matching is skipped and the New
                // associations keep their earlier values, null on a fresh instance. The states
                // load below still runs.
                if(ClientDetailsResponse.CustomerAddressAccountAssociations != null)
                {
                    // Only primary and mailing associations are kept; other address types on the
                    // profile are ignored.
                    var filteredAddress = ClientDetailsResponse.CustomerAddressAccountAssociations.Where(x => x.AddressType == EndPointContants.PROFILE_CUSTOMER_PRIMARY_ADDRESS_TYPE || x.AddressType == EndPointContants.PROFILE_CUSTOMER_MAILING_ADDRESS_TYPE);

                    if(filteredAddress != null)
                    {
                        // The filtered entries are copied one by one into a new list. The
                        // association objects themselves are not copied.
                        List<AddressAccountAssociation> addressAccountAssociations = new List<AddressAccountAssociation>();

                        foreach(AddressAccountAssociation addressAccountAssociation in filteredAddress)
                        {
                            addressAccountAssociations.Add(addressAccountAssociation);
                        }

                        UserAddressAccountAssociation = addressAccountAssociations;

                        // Matching runs only when at least one primary or mailing association was
                        // found, so userBaseAddress stays null otherwise.
                        if(UserAddressAccountAssociation != null && UserAddressAccountAssociation.Count > 0)
                        {
                            // The primary and mailing Address values are matched on this converted
                            // base id; the New associations below take the first of each type
                            // without that match.
                            userBaseAddress = JalvitorSDKClient.ConvertToString(ClientDetailsResponse.CustomerBase.AddressBaseId, key);
                            UserPrimaryAddress = UserAddressAccountAssociation.FirstOrDefault(m => m.AddressType == EndPointContants.PROFILE_CUSTOMER_PRIMARY_ADDRESS_TYPE && m.AddressBaseId == userBaseAddress)?.Address;
                        
                            UserMailingAddress = UserAddressAccountAssociation.FirstOrDefault(m => m.AddressType == EndPointContants.PROFILE_CUSTOMER_MAILING_ADDRESS_TYPE && m.AddressBaseId == userBaseAddress)?.Address;

                            // FirstOrDefault follows the profile's order. If there are two primary
                            // associations, only the first is edited and sent.
                            UserPrimaryAddressNew = UserAddressAccountAssociation.FirstOrDefault(m => m.AddressType == EndPointContants.PROFILE_CUSTOMER_PRIMARY_ADDRESS_TYPE);

                            UserMailingAddressNew = UserAddressAccountAssociation.FirstOrDefault(m => m.AddressType == EndPointContants.PROFILE_CUSTOMER_MAILING_ADDRESS_TYPE);
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Compares only when both a mailing and a primary association are present.
                if(UserMailingAddressNew != null && UserPrimaryAddressNew != null)
                {
                    bool isSameMailingAddress = false;

                    // Same mailing address means all six fields compare equal as stored, including
                    // ZipCodeExtension; a difference in any one clears IsSameMailingAddress.
                    if  (
                            UserMailingAddressNew.Address.AddressLine1 == UserPrimaryAddressNew.Address.AddressLine1 &&
                            UserMailingAddressNew.Address.AddressLine2 == UserPrimaryAddressNew.Address.AddressLine2 &&
                            UserMailingAddressNew.Address.City == UserPrimaryAddressNew.Address.City && 
                            UserMailingAddressNew.Address.State == UserPrimaryAddressNew.Address.State &&
                            UserMailingAddressNew.Address.ZipCode == UserPrimaryAddressNew.Address.ZipCode &&
                            UserMailingAddressNew.Address.ZipCodeExtension == UserPrimaryAddressNew.Address.ZipCodeExtension)
                    {
                        isSameMailingAddress = true;
                    }
                    else
                    {
                        isSameMailingAddress = false;
                    }

                    // Example: both addresses have "1 Main St", the same city, state and zip, but
                    // the mailing ZipCodeExtension is "1234" while the primary one is null. The
                    // comparison fails, so the form treats the mailing address as separate.
                    IsSameMailingAddress = isSameMailingAddress;
                }

                // get states
                if (AppHelpers.GetStates() != null && AppHelpers.GetStates().Count > 0)
                {
                    // GetStates is called up to three times by the condition and this assignment,
                    // and the list from the last call is kept.
                    States = AppHelpers.GetStates();
                }
                else
                {
                    List<Jalvitor.Udb.Mobile.Core.Models.State> states = new List<Jalvitor.Udb.Mobile.Core.Models.State>();

                    DataService dataService = DataService.Instance;

                    // When the states come from AppHelpers this await is never reached. The whole
                    // lambda then runs before t completes, busy flag and IsDataLoaded included.
                    ResponseMessageOfListOfState response = await dataService.CustomerStates();

                    if(response != null)
                    {
                        // Success needs a non-null ResponseResult with IsError false. A response
                        // without a ResponseResult takes the error branch and shows the general
                        // message.
                        if (response.ResponseResult != null && response.ResponseResult.IsError == false)
                        {
                            if(response.ResultObject != null)
                            {
                                states = response.ResultObject;
                            }
                            else
                            {
                                // A successful answer with no states gives an empty list. The
                                // primary state dropdown then starts with nothing selected.
                                states = new List<Jalvitor.Udb.Mobile.Core.Models.State>();
                            }

                            States = states;
                        }
                        else
                        {
                            // Failure paths clear busy and leave IsDataLoaded false so the screen
                            // shows no loaded data.
                            await PopupService.DisplayAlertAsync("Error", response.ResponseResult?.Message ?? General.GENERAL_ERROR_MESSAGE_1);

                            BusyStatus(false);

                            IsDataLoaded = false;

                            return;
                        }
                    }
                    else
                    {
                        // A null response from the data service shows the general error message,
                        // and the load ends without the state dropdown being preset.
                        await PopupService.DisplayAlertAsync("Error", General.GENERAL_ERROR_MESSAGE_1);

                        BusyStatus(false);

                        IsDataLoaded = false;

                        return;
                    }
                }

                // The state's dropdown starts on the primary address's state on file.
                AddressSelectedItem = new DropDownObservableModel<object> { Selected = States.FirstOrDefault(state => state.StateNameAbbreviation == (UserPrimaryAddressNew?.Address?.State ?? UserPrimaryAddressNew?.Address?.StateCode)) };

                // Reached only with a profile and a state list. If no state's abbreviation matches
                // the stored State or StateCode, Selected is null, and an untouched dropdown later
                // sends a null primary state.
                BusyStatus(false);

                IsDataLoaded = true;
            });

            // Busy-waits on a pool thread until t completes; see the note on StartNew above for
            // when that is.
            await Task.Run (() => { while (!(t.IsCompleted))
                ;
        });

            // Runs only after the wait on t. Every Initialize rebuilds the cards with IsSelected
            // false and adds both handlers again.
            InitializeCommands();

            // InitialLoad turns true only here, after SubmitCommand has been assigned.
            InitialLoad = true;
        }

        #endregion

        #region Command initialization

        /// <summary>
        /// Builds the action cards, then hooks PropertyChanged; each call adds the handlers again,
        /// so they must run once per instance.
        /// </summary>
        public override void InitializeCommands()
        {
            //get selection address cards
            GetSelectionAddressCards();

            // This Command has no can-execute check, so the command itself never looks at
            // SubmitEnabled.
            SubmitCommand = new Command(ExecuteSubmitAsync);

            //ValidZipCode 
            PropertyChanged += (sender, e) =>
            {
                // Every property change reaches this handler. Only a ZipCode change runs this
                // block, but UpdateSubmitEnabled below runs for every change except
                // SubmitEnabled's own.
                if (e.PropertyName == nameof(ZipCode))
                {
                    if (!string.IsNullOrWhiteSpace(ZipCode))
                    {
                        // Skipped when the profile had no mailing association.
                        if(UserMailingAddressNew != null &&
                            UserMailingAddressNew.Address.ZipCode == ZipCodeMailing &&
                            UserMailingAddressNew.Address.ZipCodeExtension == ZipCode)
                        {
                            ZipCodeValidMessage = General.VALID_ZIPCODE_MESSAGE;
                        }
                    }

                    SetSubmitEnabled();
                }

                // Runs after SetSubmitEnabled, so its result is the one that stays; not for the change
                // of SubmitEnabled itself, which it sets.
                if (e.PropertyName != nameof(SubmitEnabled))
                    UpdateSubmitEnabled();
            };

            // Mirrors the handler above for ZipCodeMailing. Because both handlers end with
            // UpdateSubmitEnabled, each property change recomputes SubmitEnabled twice.
            PropertyChanged += (sender, e) => 
            {
                if (e.PropertyName == nameof(ZipCodeMailing))
                {
                    if (!string.IsNullOrWhiteSpace(ZipCodeMailing))
                    {
                        if(UserMailingAddressNew != null &&
                            UserMailingAddressNew.Address.ZipCode == ZipCodeMailing &&
                            UserMailingAddressNew.Address.ZipCodeExtension == ZipCode)
                        {
                            ZipCodeValidMessage = General.VALID_ZIPCODE_MESSAGE;
                        }
                    }

                    SetSubmitEnabled();
                }

                if (e.PropertyName != nameof(SubmitEnabled))
                    UpdateSubmitEnabled();
            };
        }
        #endregion

        #region OnDisappearing
        /// <summary>
        /// Leaving the screen dismisses any toast notification still showing over it.
        /// </summary>
        public override void OnDisappearing()
        {
            ToastHelpers.DismissToastNotification();
        }
        #endregion

        #region Execute Commands
        /// <summary>
        /// Builds the request with the primary association at index 0 and the mailing one at index
        /// 1; the response merge below relies on that order.
        /// </summary>
        private async void ExecuteSubmitAsync()
        {
            // create CustomerDetailsRequest
            CustomerDetailsRequest customerDetailsRequest = new CustomerDetailsRequest()
            {
                Customer = ClientDetailsResponse.Customer,
                CustomerBase = ClientDetailsResponse.CustomerBase
            };

            // A profile without a mailing association gets a blank one so both branches below can
            // fill it.
            if(UserMailingAddressNew == null)
            {
                // The blank association is kept in UserMailingAddressNew, so a later submit on
                // this instance reuses it rather than building another.
                UserMailingAddressNew = new AddressAccountAssociation();
                UserMailingAddressNew.Address = new Address();
            }

            // set values for primary address
            UserPrimaryAddressNew.Address.AddressLine1 = StreetAddress;
            UserPrimaryAddressNew.Address.AddressLine2 = ApartmentOrSuite;
            UserPrimaryAddressNew.Address.City = City;

            if (AddressSelectedItem != null && AddressSelectedItem.Selected != null) 
            {
                // The as cast gives null when Selected is not a State.
                UserPrimaryAddressNew.Address.State = AddressSelectedItem.Selected as Jalvitor.Udb.Mobile.Core.Models.State;
            }
            else
            {
                UserPrimaryAddressNew.Address.State = null;
            }
            
            // "12345-6789" gives ZipCode "12345" and extension "6789"; text after a second dash
            // is dropped.
            string primaryZipCode = ZipCode;
            if (primaryZipCode != null && primaryZipCode.Contains("-"))
            {
                UserPrimaryAddressNew.Address.ZipCode = primaryZipCode.Split('-')[0];
                UserPrimaryAddressNew.Address.ZipCodeExtension = primaryZipCode.Split('-')[1];
            }
            else
            {
                // With no dash, any stored extension is cleared. For example, "98765" sends
                // ZipCode "98765" and a null extension.
                UserPrimaryAddressNew.Address.ZipCode = primaryZipCode;
                UserPrimaryAddressNew.Address.ZipCodeExtension = null;
            }

            customerDetailsRequest.CustomerAddressAccountAssociations = new List<AddressAccountAssociation>();
            // The primary association goes in first. The merge after the call reads it back from
            // index 0.
            customerDetailsRequest.CustomerAddressAccountAssociations.Add(UserPrimaryAddressNew);

            // mailing address
            if (IsSameMailingAddress)
            {
                //set original values if mailing address is same as primary address
                UserMailingAddressNew.Address.AddressLine1 = UserPrimaryAddressNew.Address.AddressLine1;
                UserMailingAddressNew.Address.AddressLine2 = UserPrimaryAddressNew.Address.AddressLine2;
                UserMailingAddressNew.Address.City = UserPrimaryAddressNew.Address.City;
                UserMailingAddressNew.Address.State = UserPrimaryAddressNew.Address.State;
                UserMailingAddressNew.Address.ZipCode = UserPrimaryAddressNew.Address.ZipCode;
                UserMailingAddressNew.Address.ZipCodeExtension = UserPrimaryAddressNew.Address.ZipCodeExtension;
                // In both branches the mailing association is added second. The merge reads it
                // from index 1.
                customerDetailsRequest.CustomerAddressAccountAssociations.Add(UserMailingAddressNew);
            }
            else
            {
                //set values if mailing address is different
                UserMailingAddressNew.Address.AddressLine1 = StreetAddressMailing;
                UserMailingAddressNew.Address.AddressLine2 = ApartmentOrSuiteMailing;
                UserMailingAddressNew.Address.City = CityMailing;

                if (MailingSelectedItem != null && MailingSelectedItem.Selected != null)
                {
                    // Same cast as the primary state: a non-State selection sends null.
                    UserMailingAddressNew.Address.State = MailingSelectedItem.Selected as Jalvitor.Udb.Mobile.Core.Models.State;
                }
                else
                {
                    UserMailingAddressNew.Address.State = null;
                }

                string zipCodeMailing = ZipCodeMailing;
                if (zipCodeMailing != null && zipCodeMailing.Contains("-"))
                {
                    UserMailingAddressNew.Address.ZipCode = zipCodeMailing.Split('-')[0];
                    UserMailingAddressNew.Address.ZipCodeExtension = zipCodeMailing.Split('-')[1];
                }
                else
                {
                    // For example, "54321" with no dash sends ZipCode "54321" and clears the
                    // mailing extension.
                    UserMailingAddressNew.Address.ZipCode = zipCodeMailing;
                    UserMailingAddressNew.Address.ZipCodeExtension = null;
                }

                customerDetailsRequest.CustomerAddressAccountAssociations.Add(UserMailingAddressNew);
            }

            // execute call
            AddressViewModel viewModel = null;
            // viewModel is passed as null; the helper's return value is the only source of the
            // result.
            viewModel = await BackendRESTServiceConfig.ExecuteCustomerDetailsCallFromViewModel(viewModel, 
                                                            customerDetailsRequest, 
                                                            "AddressViewModel");

            // When handed null, the helper builds its own AddressViewModel and returns it. This
            // method reads only that instance's ResponseResultError and ClientDetailsResponse,
            // never its own.
            if(viewModel != null)
            {
                // The helper sets this when the address update fails, using the answer's JSON
                // "message" or the general message, or when the details read after the update come
                // back null.
                if(viewModel.ResponseResultError != null)
                {
                    // error
                    string error = viewModel.ResponseResultError.Message;

                    // The error alert is awaited before InitialLoad is cleared and the screen goes
                    // back.
                    await PopupService.DisplayAlertAsync("Error", error);

                    Device.BeginInvokeOnMainThread(() => this.InitialLoad = false);

                    // The navigation sends the personal information reload message and then goes
                    // back, so the previous screen reloads even after a failure.
                    PersonalInformationCoordinator.NavigateToDashboardPageSync();

                    return;
                }
                else
                {
                    // update profile helper class object for customer details
                    viewModel.ClientDetailsResponse?.Customer
                    .PopulateObjectFrom(customerDetailsRequest.Customer);

                    // The line above has already copied the request's Customer properties onto the
                    // returned Customer. A response without addresses then shows "User has no
                    // addresses" and leaves without changing ClientDetailsResponse or
                    // ProfileHelper.
                    if(viewModel.ClientDetailsResponse == null ||
                        viewModel.ClientDetailsResponse.CustomerAddressAccountAssociations == null ||
                        viewModel.ClientDetailsResponse.CustomerAddressAccountAssociations.Count == 0)
                    {
                        // no address here
                        await PopupService.DisplayAlertAsync("Error", "User has no addresses");

                        Device.BeginInvokeOnMainThread(() => this.InitialLoad = false);

                        PersonalInformationCoordinator.NavigateToDashboardPageSync();

                        return;
                    }

                    // iterate through CustomerAddressAccountAssociations
                    for(int i = 0; i < viewModel.ClientDetailsResponse.CustomerAddressAccountAssociations.Count; i++)
                    {
                        // Entries are matched by type, not by position. For example, for a
                        // response of [mailing, primary, other], index 0 takes the values sent at
                        // request index 1, index 1 takes those at index 0, and index 2 is left as
                        // returned.
                        AddressAccountAssociation address = viewModel.ClientDetailsResponse.CustomerAddressAccountAssociations[i];

                        // check to see if it's primary
                        if(address.AddressType == EndPointContants.PROFILE_CUSTOMER_PRIMARY_ADDRESS_TYPE)
                        {
                            // if primary
                            // make copy of addresses
                            AddressAccountAssociation primaryUserCopy = new AddressAccountAssociation();

                            // populate the shallow data
                            AddressAccountAssociation tmpPrimaryCustomerAdress = customerDetailsRequest.CustomerAddressAccountAssociations[0];
                            // Address fields are set on primaryUserCopy.Address, so
                            // PopulateObjectFrom must leave Address non-null.
                            primaryUserCopy.PopulateObjectFrom(address);
                            // PopulateObjectFrom is shallow, so these writes land on the same
                            // Address object that the response's association already holds.
                            primaryUserCopy.Address.AddressLine1 = tmpPrimaryCustomerAdress.Address.AddressLine1;
                            primaryUserCopy.Address.AddressLine2 = tmpPrimaryCustomerAdress.Address.AddressLine2;
                            primaryUserCopy.Address.City = tmpPrimaryCustomerAdress.Address.City;
                            primaryUserCopy.Address.State = tmpPrimaryCustomerAdress.Address.State;
                            primaryUserCopy.Address.ZipCode = tmpPrimaryCustomerAdress.Address.ZipCode;
                            primaryUserCopy.Address.ZipCodeExtension = tmpPrimaryCustomerAdress.Address.ZipCodeExtension;

                            // The copy replaces the returned entry in the list that becomes
                            // ClientDetailsResponse below.
                            viewModel.ClientDetailsResponse.CustomerAddressAccountAssociations[i] = primaryUserCopy;
                        }
                        else if(address.AddressType == EndPointContants.PROFILE_CUSTOMER_MAILING_ADDRESS_TYPE)
                        {
                            // if mailing
                            // make copy of addresses
                            AddressAccountAssociation mailingUserCopy = new AddressAccountAssociation();

                            // populate the shallow data
                            AddressAccountAssociation tmpMailingCustomerAdress = customerDetailsRequest.CustomerAddressAccountAssociations[1];
                            // Same shallow copy as the primary case. The mailing values come from
                            // request index 1.
                            mailingUserCopy.PopulateObjectFrom(address);
                            mailingUserCopy.Address.AddressLine1 = tmpMailingCustomerAdress.Address.AddressLine1;
                            mailingUserCopy.Address.AddressLine2 = tmpMailingCustomerAdress.Address.AddressLine2;
                            mailingUserCopy.Address.City = tmpMailingCustomerAdress.Address.City;
                            mailingUserCopy.Address.State = tmpMailingCustomerAdress.Address.State;
                            mailingUserCopy.Address.ZipCode = tmpMailingCustomerAdress.Address.ZipCode;
                            mailingUserCopy.Address.ZipCodeExtension = tmpMailingCustomerAdress.Address.ZipCodeExtension;


                            // Any number of mailing entries in the response all take the one
                            // mailing address that was sent.
                            viewModel.ClientDetailsResponse.CustomerAddressAccountAssociations[i] = mailingUserCopy;
                        }
                        else
                        {
                            // not
                            continue;
                        }
                    }

                    // re-assign the client details response object
                    ClientDetailsResponse = viewModel.ClientDetailsResponse;

                    //update profile helper class object for customer details
                    ProfileHelper.SetCustomerProfile(ClientDetailsResponse);

                    // InitialLoad is set on the main thread because the await above may resume
                    // elsewhere.
                    Device.BeginInvokeOnMainThread(() => this.InitialLoad = false);

                    // Navigation starts only after the awaited success alert task completes.
                    await PopupService.DisplayAlertAsync("Success", "Address Change Successful");

                    // Sends the reload message and goes back. The personal information screen then
                    // reads the customer's details again.
                    PersonalInformationCoordinator.NavigateToDashboardPageSync();

                    return;
                }
            }

            return;
        }
        #endregion

        #region Checkbox Events
        /// <summary>
        /// Marks the tapped card as selected; nothing here clears it, so selections only
        /// accumulate. SelectedChecksValue then lists the titles of selected cards.
        /// </summary>
        public void SelectedCheckboxesChanged(object obj, EventArgs e)
        {
            // A null sender skips the selection update but still recomputes SubmitEnabled below.
            if (obj != null)
            {
                // The sender is expected to be a StackLayout inside a DropdownList. The card's
                // data comes from that DropdownList's binding context.
                StackLayout stkLayout = obj as StackLayout;
                DropdownList dropDownList = AppHelpers.GetParentObject<DropdownList>(stkLayout);
                DropDownSectionModel data = dropDownList.BindingContext as DropDownSectionModel;
                // Tapping only ever sets this to true. Since the card model is one of
                // AddressSelectedItemValues.Values, it is counted by both submit-enable methods
                // from now on.
                data.IsSelected = true;

                var filteredObject = from item in AddressSelectedItemValues.Values
                                     where item.IsSelected == true
                                     select item;

                // Example: after tapping the trash card, SelectedChecksValue holds its glyph.
                // After a tap on the branch card as well, it holds both glyphs, in card order.
                if (filteredObject != null)
                {
                    // blank our the observable collection of strings
                    SelectedChecksValue.Clear();

                    foreach (var item in filteredObject)
                    {
                        SelectedChecksValue.Add(item.Title);
                    }
                }
            }

            // With any card selected, this sets SubmitEnabled to true.
            SetSubmitEnabled();
        }

        #endregion

        #region Checking Enabling common operations

        /// <summary>
        /// The message check is overwritten by the card check below, so only whether a card is
        /// selected decides SubmitEnabled.
        /// </summary>
        public void SetSubmitEnabled()
        {
            SubmitEnabled = ((string.IsNullOrWhiteSpace(ZipCodeValidMessage)) &&
                                 (string.IsNullOrWhiteSpace(StreetAddressValidMessage)) &&
                                 (string.IsNullOrWhiteSpace(CityValidMessage)));


            // Cards are null until InitializeCommands has run, so SubmitEnabled stays false before
            // then.
            if(AddressSelectedItemValues != null)
            {
                if (AddressSelectedItemValues.Values != null && AddressSelectedItemValues.Values.Count > 0)
                {
                    // Example: two cards with one selected gives a count of 1, so SubmitEnabled
                    // becomes true whatever the field messages say.
                    int count = 0;
                    foreach (var item in AddressSelectedItemValues.Values)
                    {
                        if (item.IsSelected)
                        {
                            count++;
                        }
                    }

                    if (count > 0)
                    {
                        SubmitEnabled = true;
                    }
                    else
                    {
                        SubmitEnabled = false;
                    }
                }
                else
                {
                    SubmitEnabled = false;
                }
            }
            else
            {
                SubmitEnabled = false;
            }
        }
        #endregion

        #region Clear Commands
        /// <summary>
        /// Each card maps a glyph title to a request type value; the glyph is shown, the value is
        /// the card's Value.
        /// </summary>
        private void GetSelectionAddressCards()
        {
            //Make a list of all the address cards, and assign a string to variable
            var addressList = new List<Dictionary<string, string>>
            {
                new Dictionary<string, string>
                {
                    { General.fontAwesome_TrashCanGlyph, EndPointContants.PROFILE_CUSTOMER_REQUEST_REMOVE_ADDRESS_TYPE}
                },
                new Dictionary<string, string>
                {
                    { General.fontAwesome_CodeBranchGlyph, EndPointContants.PROFILE_CUSTOMER_REQUEST_APPLY_CHANGES_TYPE }
                },
            };

            // The cards are listed in order: the remove card with the trash can glyph, then the
            // apply changes card with the code branch glyph.
            var addressListValues = new List<DropDownSectionModel>();
            foreach (var item in addressList)
            {
                foreach (var v in item)
                {
                    // Each card starts unselected, so a rebuild clears every earlier selection.
                    addressListValues.Add(new DropDownSectionModel { Title = v.Key, Value = v.Value, IsSelected = false });
                }
            }

            // The new card list replaces the old one. SelectedChecksValue is not touched here.
            AddressSelectedItemValues =
                new DropDownObservableModel<object>
                {
                    Values = addressListValues
                };
        }

        /// <summary>
        /// The field checks set SubmitEnabled first, but the card block at the end always
        /// overwrites it, so a selected card alone enables submit.
        /// </summary>
        private void UpdateSubmitEnabled()
        {
            // With the same mailing address, only the three primary messages decide this first
            // result.
            if (IsSameMailingAddress)
            {
                SubmitEnabled = ((string.IsNullOrWhiteSpace(ZipCodeValidMessage)) &&
                                 (string.IsNullOrWhiteSpace(StreetAddressValidMessage)) &&
                                 (string.IsNullOrWhiteSpace(CityValidMessage)));
            }
            else
            {
                // Disables only when all three messages are present; one or two present still
                // falls through to the mailing checks.
                if (!string.IsNullOrWhiteSpace(ZipCodeValidMessage) &&
                    !string.IsNullOrWhiteSpace(StreetAddressValidMessage) &&
                    !string.IsNullOrWhiteSpace(CityValidMessage))
                {
                    SubmitEnabled = false;
                }
                else
                {
                    // Example: the zip message alone is set and the mailing address is separate.
                    // The mailing checks then run: if the mailing street, city and zip are filled
                    // and all four mailing Valid flags are true, the result is true.
                    if (!string.IsNullOrWhiteSpace(ZipCodeMailing) &&
                    !string.IsNullOrWhiteSpace(StreetAddressMailing) &&
                    !string.IsNullOrWhiteSpace(CityMailing))
                    {
                        // Apartment or suite must also be valid here, even though it is optional
                        // in the non-empty check above.
                        if (ValidStreetAddressMailing &&
                            ValidApartmentOrSuiteMailing &&
                            ValidCityMailing && ValidZipCodeMailing)
                        {
                            SubmitEnabled = true;
                        }
                        else
                        {
                            SubmitEnabled = false;
                        }
                    }
                    else
                    {
                        SubmitEnabled = false;
                    }
                }
            }

            // Continuing the example: with no card selected, this block turns the true from the
            // mailing checks into false.
            if (AddressSelectedItemValues != null)
            {
                if (AddressSelectedItemValues.Values != null && AddressSelectedItemValues.Values.Count > 0)
                {
                    int count = 0;
                    foreach (var item in AddressSelectedItemValues.Values)
                    {
                        if (item.IsSelected)
                        {
                            count++;
                        }
                    }

                    if (count > 0)
                    {
                        SubmitEnabled = true;
                    }
                    else
                    {
                        SubmitEnabled = false;
                    }
                }
                else
                {
                    SubmitEnabled = false;
                }
            }
            else
            {
                SubmitEnabled = false;
            }
        }
        #endregion
    }
}
