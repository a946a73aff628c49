/*
 * Collects and checks a US mailing address for the credit score flow, then writes it into the
 * shared user-data request before moving on. Each text or dropdown command re-checks one field and
 * sets its validity flag. Every flag setter re-raises NextButtonEnabled, whose getter is true only
 * when all five flags are true. Loading this page fetches the state list for the picker.
 * Initialize must run before any command is bound, because the commands are created there and not
 * in the constructor.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.Enrollment.Common;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    public sealed class CreditScoreAboutYourselfAddressViewModel : BaseViewModel
    {
        private bool _validState;
        /// <summary>
        /// Assigning NextButtonEnabled to itself reads its computed getter and pushes the result
        /// through SetProperty, so a change to any one flag updates the bound button.
        /// </summary>
        public bool ValidState { set { SetProperty(ref _validState, value); NextButtonEnabled = NextButtonEnabled; } }

        private bool _validZipCode;
        public bool ValidZipCode { set { SetProperty(ref _validZipCode, value); NextButtonEnabled = NextButtonEnabled; } }

        private bool _validCity;
        public bool ValidCity { set { SetProperty(ref _validCity, value); NextButtonEnabled = NextButtonEnabled; } }

        private bool _validApartmentOrSuite;
        public bool ValidApartmentOrSuite { set { SetProperty(ref _validApartmentOrSuite, value); NextButtonEnabled = NextButtonEnabled; } }

        private string _apartmentOrSuite;
        /// <summary>
        /// This is the value the apartment/suite text command checks.
        /// </summary>
        public string ApartmentOrSuite { get => _apartmentOrSuite; set { SetProperty(ref _apartmentOrSuite, value); } }

        private bool _validStreetAddress;
        public bool ValidStreetAddress { set { SetProperty(ref _validStreetAddress, value); NextButtonEnabled = NextButtonEnabled; } }

        private string _streetAddressErrorPlaceholder;
        /// <summary>
        /// Filled from the app resources only when the street address fails its check; a later
        /// valid entry leaves the old text in place.
        /// </summary>
        public string StreetAddressErrorPlaceholder { get => _streetAddressErrorPlaceholder; set { SetProperty(ref _streetAddressErrorPlaceholder, value); } }

        private readonly IDialogService _dialogService;
        private readonly IEnrollCommonApiHandler _enrollCommonApiHandler;
        internal readonly ICommandManager _commandManager;
        internal readonly ILoadingService _loadingService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;

        private string _streetAddress;
        public string StreetAddress { get => _streetAddress; set { SetProperty(ref _streetAddress, value); } }

        private string _aptSuiteAddress;
        /// <summary>
        /// When non-empty, the Next command appends this to the street line.
        /// </summary>
        public string AptSuiteAddress { get => _aptSuiteAddress; set { SetProperty(ref _aptSuiteAddress, value); } }

        private string _city;
        public string City { get => _city; set { SetProperty(ref _city, value); } }

        private string _zipCode;
        public string ZipCode { get => _zipCode; set { SetProperty(ref _zipCode, value); } }

        private ItemPicker<object> _selectedStateItem;
        public ItemPicker<object> SelectedStateItem { get => _selectedStateItem; set { SetProperty(ref _selectedStateItem, value); } }

        private readonly INavigationService _navigationService;

        private bool _nextButtonEnabled;
        /// <summary>
        /// The getter ignores _nextButtonEnabled and works the value out from the five flags; the
        /// private setter exists only to raise change notification. Because the apartment/suite
        /// check rejects empty text, the button stays off until that field is filled.
        /// </summary>
        public bool NextButtonEnabled
        {
            get => (_validStreetAddress && _validCity && _validState && _validZipCode && _validApartmentOrSuite);
            private set => SetProperty(ref _nextButtonEnabled, value);
        }

        public ICommand StateDorpdownUnfocusedCommand { set; get; }
        public ICommand ZipCodeTextCommand { set; get; }
        public ICommand CityTextCommand { set; get; }
        public ICommand ApartmentOrSuiteTextCommand { set; get; }
        public ICommand StreetAddressTextCommand { set; get; }
        public ICommand NextCommand { set; get; }
        public ICommand ClosePageCommand { set; get; }
        public ICommand BackCommand { set; get; }

        /// <summary>
        /// Set from the historic service handler in the Next command and changed in place, so other
        /// users of that handler's UdbUserData see the new address.
        /// </summary>
        private Models.CreditScores.UdbUserDataRequest udbUserDataRequest;

        private ObservableCollection<ItemPicker<object>> _stateItemsList;
        public ObservableCollection<ItemPicker<object>> StateItemsList
        {
            get => _stateItemsList;
            set
            {
                SetProperty(ref _stateItemsList, value);
            }
        }



        /// <summary>
        /// Only stores the services; no commands exist until Initialize runs InitializeCommands.
        /// </summary>
        public CreditScoreAboutYourselfAddressViewModel(INavigationService navigationService,
            ILoadingService loadingService,
            ICommandManager commandManager,        
            IEnrollCommonApiHandler enrollCommonApiHandler,
            IDialogService dialogService,
            IHistoricServiceApiHandler historicServiceApiHandler)
        {
            this._navigationService = navigationService;
            this._commandManager = commandManager;
            this._dialogService = dialogService;
            this._loadingService = loadingService;
            this._enrollCommonApiHandler = enrollCommonApiHandler;
            this._historicServiceApiHandler = historicServiceApiHandler;
        }

        public sealed override void InitializeCommands()
        {
            StateDorpdownUnfocusedCommand = _commandManager.GetCommand(OnStateDorpdownUnfocusedCommand);
            ZipCodeTextCommand = _commandManager.GetCommand(OnZipCodeTextCommand);
            CityTextCommand = _commandManager.GetCommand(OnCityTextCommand);
            StreetAddressTextCommand = _commandManager.GetCommand(OnStreetAddressTextCommand);
            ApartmentOrSuiteTextCommand = _commandManager.GetCommand(OnApartmentOrSuiteTextCommand);

            // This checks only that city, zip and state are present; the length rules come from
            // the per-field commands and the button state.
            NextCommand = _commandManager.GetCommand(async () =>
            {
                //Validate
                if (string.IsNullOrEmpty(_city) || string.IsNullOrEmpty(_zipCode) || _selectedStateItem == null)
                    return;

                // The command acts only while this page is current; on any other page key it does
                // nothing.
                switch (_navigationService.CurrentPageKey)
                {
                    case PageKeys.CreditScoreAboutYourselfAddressPage:
                    {
                        // The street line joins both parts, for example "12 Main St" and "4B" give
                        // "12 Main St Apt 4B"; a null or empty apartment leaves the street
                        // unchanged.
                        udbUserDataRequest = _historicServiceApiHandler.UdbUserData;
                        var street = _streetAddress;
                        if (_aptSuiteAddress?.Length > 0)
                            street = string.Format("{0} Apt {1}", _streetAddress, _aptSuiteAddress);

                        // This replaces any earlier AddressLines. The country is fixed to US, and
                        // the state is the picker item's ItemId, which holds the API's state
                        // Value.
                        udbUserDataRequest.IdAndPII.AddressLines = new AddressLines
                        {
                            Line1 = street,
                            City = _city,
                            CountryCode = "US",
                            Zip = _zipCode,
                            StateOrProvince = _selectedStateItem.ItemId,
                            AddressType = AddressType.Current.GetEnumDescription()
                        };
                        // The session id is copied at the same time, so the request carries the
                        // handler's current session when the next page opens.
                        udbUserDataRequest.UdbUserSessionId = _historicServiceApiHandler.UdbUserSessionId;
                        await NavigateToPage(PageKeys.CreditScoreLetsGetPage);
                        break;
                    }
                }
            });




            // This returns to the customer overview page, but only when the current page is this
            // one.
            ClosePageCommand = _commandManager.GetCommand(async () =>
            {
                switch (_navigationService.CurrentPageKey)
                {
                    case PageKeys.CreditScoreAboutYourselfAddressPage:
                    {
                        await _navigationService.NavigateTo(PageKeys.CreditScoreCustomerOverviewPage);
                        break;
                    }
                }
            });

        }

        public sealed override void Initialize()
        {
            InitializeCommands();
        }

        /// <summary>
        /// The state list is fetched again on every navigation to the page. Because the method is
        /// async void, its caller cannot await it or catch its errors.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            base.OnNavigating(parameter);

            _loadingService.ShowLoading();
            var response = await _enrollCommonApiHandler.GetAddressesState();
            _loadingService.HideLoading();

            // On any status other than Ok, StateItemsList keeps its earlier value and only a
            // snackbar is shown.
            if (response.Status == Udb.Client.Enums.StatusCode.Ok)
            {
                var states = response.Data;
                ObservableCollection<ItemPicker<object>> stateItemList = new ObservableCollection<ItemPicker<object>>();

                // Each state becomes a picker item, with DisplayValue as its text and Value as its
                // id; no item starts out selected.
                foreach (State state in states)
                {
                    stateItemList.Add(new ItemPicker<object>
                    {
                        ItemDescription = state.DisplayValue,
                        ItemId = state.Value,
                        IsSelected = false
                    });
                }
                StateItemsList = stateItemList;
            }
            else
            {
                _dialogService.SnackBarAlert("Something went wrong, please try again later.");
            }
        }


        /// <summary>
        /// Valid only for 1 to 50 characters. Empty or null text is invalid, and so is a
        /// 51-character entry.
        /// </summary>
        private void OnApartmentOrSuiteTextCommand(object obj)
        {
            if (!string.IsNullOrEmpty(_apartmentOrSuite) && _apartmentOrSuite.Length <= 50)
            {
                ValidApartmentOrSuite = true;
            }
            else
            {
                ValidApartmentOrSuite = false;
            }
        }

        /// <summary>
        /// This uses the same 1 to 50 character rule as apartment/suite. It also sets the error
        /// text when the check fails.
        /// </summary>
        private void OnStreetAddressTextCommand(object obj)
        {
            if (!string.IsNullOrEmpty(_streetAddress) && _streetAddress.Length <= 50)
            {
                ValidStreetAddress = true;
            }
            else
            {
                ValidStreetAddress = false;
                StreetAddressErrorPlaceholder = Application.Current.Resources[MobileResource.DefaultInvalidStreetAddress].ToString();
            }
        }

        /// <summary>
        /// Valid only for 1 to 28 characters, so a 29-character city is rejected.
        /// </summary>
        private void OnCityTextCommand(object obj)
        {
            if (!string.IsNullOrEmpty(_city) && _city.Length <= 28)
            {
                ValidCity = true;
            }
            else
            {
                ValidCity = false;
            }
        }

        /// <summary>
        /// The empty check runs before trimming. As a result, " 12345 " passes (trimmed length 5),
        /// while "12345-6789" and five spaces fail (lengths 10 and 0).
        /// </summary>
        private void OnZipCodeTextCommand(object obj)
        {
            if (!string.IsNullOrEmpty(_zipCode) && _zipCode.Trim().Length == 5)
            {
                ValidZipCode = true;
            }
            else
            {
                ValidZipCode = false;
            }
        }

        /// <summary>
        /// The selection comes from the items' IsSelected flags, not from a picker binding. If
        /// several items are flagged, the first one wins. A null list or no flagged item clears
        /// SelectedStateItem and marks the state invalid.
        /// </summary>
        private void OnStateDorpdownUnfocusedCommand(object obj)
        {
            if (_stateItemsList != null && _stateItemsList.Any(x => x.IsSelected == true))
                SelectedStateItem = _stateItemsList.First(x => x.IsSelected == true);
            else
                SelectedStateItem = null;

            if (_selectedStateItem != null)
            {
                ValidState = true;
            }
            else
            {
                ValidState = false;
            }
        }
    }
}
