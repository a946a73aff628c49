/*
 * Lets the user edit a debit card delivery address and save it through the debit card API.
 * Navigation first hands in a serialized profile address through ApplyQueryAttributes. Initialize
 * then attaches validation rules and starts an asynchronous load that fetches the current delivery
 * address and fills the text inputs and the state drop-down. After that load, and only when an
 * address was handed in, any change to a field re-evaluates whether saving is allowed. SaveCommand
 * sends the entered values to the API and, on success, navigates back carrying the updated address
 * as a string under the same navigation key it arrived with.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Address = Jalvitor.Udb.Models.Profile.Address;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// PopulateFields does nothing unless _currentAddress is already set, so ApplyQueryAttributes
    /// has to run before Initialize for the form to be prefilled and for the save button to react
    /// to edits.
    /// </summary>
    public sealed class DeliveryAddressViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private fields
        // Observable
        private InputValidatableObservableModel<string> _streetAddress;
        private InputValidatableObservableModel<string> _aptSuite;
        private InputValidatableObservableModel<string> _city;
        private InputValidatableObservableModel<string> _zipCode;
        private DropDownObservableModel<object> _state;
        private bool _isEnabledSaveButton;

        // Fields
        private Address _currentAddress;

        // Services
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;

        // Api Handler
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;

        private readonly IAddressHelper _addressHelper;
        private readonly INavigationService _navigationService;
        #endregion

        #region Public properties

        public InputValidatableObservableModel<string> StreetAddress
        {
            get => _streetAddress;
            set
            {
                _streetAddress = value;
                RaisePropertyChanged(nameof(StreetAddress));
            }
        }

        public InputValidatableObservableModel<string> AptSuite
        {
            get => _aptSuite;
            set
            {
                _aptSuite = value;
                RaisePropertyChanged(nameof(AptSuite));
            }
        }

        public InputValidatableObservableModel<string> ZipCode
        {
            get => _zipCode;
            set
            {
                _zipCode = value;
                RaisePropertyChanged(nameof(ZipCode));
            }
        }

        public InputValidatableObservableModel<string> City
        {
            get => _city;
            set
            {
                _city = value;
                RaisePropertyChanged(nameof(City));
            }
        }

        public DropDownObservableModel<object> State
        {
            get => _state;
            set
            {
                _state = value;
                RaisePropertyChanged(nameof(State));
            }
        }

        /// <summary>
        /// There is no getter. OnValuesChanges sets this and raises the change notification that
        /// the bound save button listens to.
        /// </summary>
        public bool IsEnabledSaveButton
        {
            set
            {
                _isEnabledSaveButton = value;
                RaisePropertyChanged(nameof(IsEnabledSaveButton));
            }
        }

        public ICommand SaveCommand { set; get; }

        #endregion

        #region Constructor

        public DeliveryAddressViewModel(
            IErrorService errorService,
            ILoadingService loadingService,
            IDebitCardsApiHandler debitCardsApiHandler,
            IAddressHelper addressHelper,
            INavigationService navigationService)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _debitCardsApiHandler = debitCardsApiHandler;
            _addressHelper = addressHelper;
            _navigationService = navigationService;

            // The observable models are created here so that Initialize can add validations to
            // them and bindings have objects to read before any data arrives.
            _streetAddress = new InputValidatableObservableModel<string>();
            _aptSuite = new InputValidatableObservableModel<string>();
            _city = new InputValidatableObservableModel<string>();
            _zipCode = new InputValidatableObservableModel<string>();
            _state = new DropDownObservableModel<object>();
        }

        #endregion


        #region Public methods

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // If the key is missing, _currentAddress keeps its previous value (null on a new
            // instance), and the later prefill is skipped.
            if (query.TryGetValue(NavigationKeys.Address, out var address))
            {
                _currentAddress = address.AsType<Address>();
            }
        }

        public sealed override void Initialize()
        {
            InitializeInputValidatableObjects();
        }

        public sealed override void InitializeCommands()
        {
            SaveCommand = new Command(async (obj) =>
            {
                await _loadingService.ExecuteActionAsync(this, async () =>
                {
                    // The selected drop-down item is cast to AddressState. When nothing is
                    // selected, or the item is of another type, the State sent to the API is null.
                    var addressStateValue = _state.Data as AddressState;
                    var cardDeliveryAddress = new DebitCardDeliveryAddress();
                    cardDeliveryAddress.Street1 = _streetAddress.Input;
                    cardDeliveryAddress.Street2 = _aptSuite.Input;
                    cardDeliveryAddress.City = _city.Input;
                    cardDeliveryAddress.ZipCode = _zipCode.Input;
                    cardDeliveryAddress.State = addressStateValue?.State;

                    var response = await _debitCardsApiHandler.UpdateDebitCardDeliveryAddressAsync(cardDeliveryAddress);
                    // On a failed response this command does nothing further. The page stays open
                    // with the entered values.
                    if (response.IsSucceeded == true)
                    {
                        // Hands back _currentAddress, updated with the saved street, city, state and ZIP.
                        _currentAddress ??= new Address();
                        _currentAddress.AddrAdr1 = _streetAddress.Input;
                        _currentAddress.City = _city.Input;
                        _currentAddress.State = cardDeliveryAddress.State;
                        _currentAddress.ZipCode = _zipCode.Input;
                        // The address goes back as the string from ConvertToModelString under
                        // NavigationKeys.Address, the same key ApplyQueryAttributes reads. The
                        // apartment/suite value is sent to the API but not written into
                        // _currentAddress.
                        await _navigationService.GoBackAsync(new Dictionary<string, string>
                        {
                            { NavigationKeys.Address, _currentAddress.ConvertToModelString()}
                        });
                    }
                });
            });
        }

        #endregion

        #region Private methods

        private void InitializeInputValidatableObjects()
        {
            // Input fields
            _streetAddress.Validations.Add(new LettersValidationModel());
            // Every text field gets the same two rules, letters and required. The apartment/suite
            // rules are evaluated on the model, but OnValuesChanges does not look at their result.
            _streetAddress.Validations.Add(new RequiredValidationModel());

            _aptSuite.Validations.Add(new LettersValidationModel());
            _aptSuite.Validations.Add(new RequiredValidationModel());

            _city.Validations.Add(new LettersValidationModel());
            _city.Validations.Add(new RequiredValidationModel());

            _zipCode.Validations.Add(new LettersValidationModel());
            _zipCode.Validations.Add(new RequiredValidationModel());

            // PopulateFields is async void, so it is started here but not awaited. Initialize
            // returns while the delivery address request is still running.
            PopulateFields();
        }

        private async void PopulateFields()
        {
            // Without a handed-in address nothing is fetched and the change handlers below are
            // never attached, so the save button keeps its initial state.
            if (_currentAddress != null)
            {


                var response = await _debitCardsApiHandler.GetDeliveryAddressAsync();

                if (response.IsSucceeded == true)
                {
                    var deliveryAddress = response.Result;

                    // item combines two sources. Street2, and later Street1, come from the API
                    // result, while City and Zip come from the profile address. Example: an API
                    // Street1 of "1 Main St" and a profile AddrCity of "Austin" give item.Street1
                    // "1 Main St" and item.City "Austin".
                    var item = new ZipCodeShort();

                    item.Street1 = _currentAddress?.AddrAdr1;

                    if (deliveryAddress != null && deliveryAddress.Street2 != null)
                    {
                        item.Street2 = deliveryAddress.Street2;
                    }

                    item.City = _currentAddress?.AddrCity;

                    item.State = _currentAddress?.AddrState;

                    item.Zip = _currentAddress?.AddrZip;

                    // When the API returns no address, none of the inputs are set, even though
                    // item already holds the profile values.
                    if (deliveryAddress != null)
                    {
                        // This overwrites the profile street assigned above, so whenever the API
                        // returns an address, the street input shows the delivery address street.
                        item.Street1 = deliveryAddress.Street1;

                        _streetAddress.Input = item.Street1;

                        _aptSuite.Input = item.Street2;

                        _city.Input = item.City;

                        // A null item list is replaced by an empty one, and the loop then selects
                        // nothing.
                        if (_state.ItemSource == null)
                        {
                            _state.ItemSource = new List<object>();
                        }


                        // Each AddressState's State code is compared with the API's State, and if
                        // several items match, the last one wins. Example: items with State "TX"
                        // and "CA" and an API State of "CA" select the "CA" item. An item that is
                        // not an AddressState yields null and matches only a null API State.
                        foreach (var state in _state.ItemSource)
                        {
                            var newState = state as AddressState;
                            if (newState?.State == deliveryAddress.State)
                            {
                                _state.Data = state;
                            }
                        }


                        _zipCode.Input = item.Zip;

                    }
                }

                // The handlers are attached after the inputs were filled, so the prefill itself
                // does not run OnValuesChanges. The save button stays at its default until the
                // user changes a field.
                _streetAddress.PropertyChanged += OnValuesChanges;
                _aptSuite.PropertyChanged += OnValuesChanges;
                _city.PropertyChanged += OnValuesChanges;
                _state.PropertyChanged += OnValuesChanges;
                _zipCode.PropertyChanged += OnValuesChanges;

            }
        }

        /// <summary>
        /// Saving is enabled only when street, city and ZIP all report valid; apartment/suite and
        /// the state selection do not affect it. The event arguments are ignored, so any property
        /// change on these models triggers a re-check.
        /// </summary>
        private void OnValuesChanges(object obj, System.ComponentModel.PropertyChangedEventArgs e = null)
        {

            if (_streetAddress.IsValid == true &&
                _city.IsValid == true &&
                _zipCode.IsValid == true)
            {
                IsEnabledSaveButton = true;
            }
            else
            {
                IsEnabledSaveButton = false;
            }
        }

        #endregion
    }
}
