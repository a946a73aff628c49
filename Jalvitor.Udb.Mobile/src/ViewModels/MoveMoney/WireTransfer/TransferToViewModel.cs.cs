/*
 * Gathers the recipient's name, joint recipient, account type and address for a wire transfer, and
 * hands the transfer on to the recipient bank page. Initialize creates the go and exit commands,
 * builds five account-type options, then builds each input from WireTransfer.Recipient and
 * subscribes it to OnValuesChanges. That handler waits out a shared delay, looks up the zip code
 * on Android to fill the region and state inputs, then recomputes RequiredFieldsFilled. The go
 * command copies every input back onto WireTransfer.Recipient and navigates with WireTransfer as
 * its only parameter. SelectedAccount comes in as JSON through ApplyQueryAttributes.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Client.Services;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Models.Transfers;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Validations;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    /// <summary>
    /// View model for the recipient screen of a wire transfer. It collects the name, account type
    /// and address, then passes the updated WireTransfer to the recipient bank page.
    /// </summary>
    public sealed class TransferToViewModel : BaseViewModel, IQueryAttributable
    {
        public readonly IUdbPaymentService _udbPaymentService;
        readonly IAddressHelper _addressHelper;
        readonly ILoadingService _loadingService;
        readonly INavigationService _navigationService;
        readonly IToastService _toastService;
        readonly IDialogService _dialogService;
        readonly IResourceManager _resourceManager;
        readonly IErrorService _errorService;
        bool _allFieldsEmpty;
        bool _requiredFieldsFilled;
        bool _isZipCodeFilled;
        bool _domesticType;
        /// <summary>
        /// Backs WireTransfer. Its Recipient object is both the source of every input's starting
        /// value and the target of the copy-back.
        /// </summary>
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;

        /// <summary>
        /// Two address sets sit side by side. ZipCode and City map to AddressZipCode and
        /// AddressCity, while ZipCodePostalCode and CityTown map to AddressPostalCode and
        /// AddressRegion.
        /// </summary>
        private InputValidatableObservableModel<string> _zipCode;
        private InputValidatableObservableModel<string> _city;
        private InputValidatableObservableModel<string> _name;
        private InputValidatableObservableModel<string> _address;
        private InputValidatableObservableModel<string> _jointRecipient;
        private InputValidatableObservableModel<string> _country;
        private InputValidatableObservableModel<string> _stateProvidenceRegion;
        private InputValidatableObservableModel<string> _cityTown;
        private InputValidatableObservableModel<string> _zipCodePostalCode;

        private ObservableCollection<FullScreenListItem> _acountTypeList;
        /// <summary>
        /// Iterated by OnAccountTypeChanged, which changes the ItemType of each item it holds.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _accountTypeSelectedItems;
        private FullScreenListItem _accountTypeSelected;
        private DropDownObservableModel<dynamic> _state;

        /// <summary>
        /// Filled only by ApplyQueryAttributes; it is not added to the parameters this screen
        /// passes on.
        /// </summary>
        BankAccount SelectedAccount;

        public ObservableCollection<FullScreenListItem> AccountTypeList { get => _acountTypeList; set => SetProperty(ref _acountTypeList, value); }
        public ObservableCollection<FullScreenListItem> AccountTypeSelectedItems { get => _accountTypeSelectedItems; set => SetProperty(ref _accountTypeSelectedItems, value); }
        public InputValidatableObservableModel<string> JointRecipient { get => _jointRecipient; set => SetProperty(ref _jointRecipient, value); }
        public InputValidatableObservableModel<string> ZipCode { get => _zipCode; set => SetProperty(ref _zipCode, value); }
        public InputValidatableObservableModel<string> City { get => _city; set => SetProperty(ref _city, value); }
        public InputValidatableObservableModel<string> Name { get => _name; set => SetProperty(ref _name, value); }
        public InputValidatableObservableModel<string> Address { get => _address; set => SetProperty(ref _address, value); }
        public DropDownObservableModel<dynamic> State { get => _state; set => SetProperty(ref _state, value); }
        public InputValidatableObservableModel<string> Country { get => _country; set => SetProperty(ref _country, value); }
        public InputValidatableObservableModel<string> StateProvidenceRegion { get => _stateProvidenceRegion; set => SetProperty(ref _stateProvidenceRegion, value); }
        public InputValidatableObservableModel<string> CityTown { get => _cityTown; set => SetProperty(ref _cityTown, value); }
        public InputValidatableObservableModel<string> ZipCodePostalCode { get => _zipCodePostalCode; set => SetProperty(ref _zipCodePostalCode, value); }
        public bool AllFieldsEmpty { get => _allFieldsEmpty; set => SetProperty(ref _allFieldsEmpty, value); }
        public bool RequiredFieldsFilled { get => _requiredFieldsFilled; set => SetProperty(ref _requiredFieldsFilled, value); }
        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer { get => _wireTransfer; set => SetProperty(ref _wireTransfer, value); }
        /// <summary>
        /// This has only a getter and nothing shown ever assigns the field, so it stays null. That
        /// keeps RequiredFieldsFilled false and makes line 688 throw.
        /// </summary>
        public FullScreenListItem AccountTypeSelected
        {
            get
            {
                return _accountTypeSelected;
            }
        }
        public bool DomesticType { get => _domesticType; set => SetProperty(ref _domesticType, value); }

        /// <summary>
        /// Assigned in InitializeCommands as a plain auto-property, without change notification.
        /// </summary>
        public ICommand GoToRecipientBankCommand { get; set; }
        public ICommand ExitWiresCommand { get; set; }

        /// <summary>
        /// Only stores the services; commands, lists and inputs are built by Initialize.
        /// </summary>
        public TransferToViewModel(
            INavigationService navigationService,
            IUdbPaymentService udbPaymentService,
            IAddressHelper addressHelper,
            ILoadingService loadingService,
            IToastService toastService,
            IDialogService dialogService,
            IResourceManager resourceManager,
            IErrorService errorService
,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _udbPaymentService = udbPaymentService;
            _addressHelper = addressHelper;
            _loadingService = loadingService;
            _toastService = toastService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }


        public override void InitializeCommands()
        {
            base.InitializeCommands();

            // Created without a canExecute delegate, so the command runs even while
            // RequiredFieldsFilled is false. Any gating has to come from the view's binding.
            GoToRecipientBankCommand = new Command(obj => GoToRecipientBankCommandExecute(obj));
            // Mirrors the exit command of the recipient bank screen, with the same resource keys
            // and return target.
            ExitWiresCommand = new Command(obj =>
             {

                 // Not awaited, so the command returns while the dialog is still open.
                 _dialogService.ShowWarningDialogWithActionAsync(_resourceManager.GetResource("ExitWireMessageCancel"), () =>
                 {
                     _navigationService.ReturnToPage(Core.Models.Enums.ReturnToPageKey.MoveMoney);
                 },
                 _resourceManager.GetResource("ExitWireMessageCancelNo"),
                 _resourceManager.GetResource("Yes"));
             });
        }

        #region initialization

        /// <summary>
        /// Commands come first, then the account types, then the fields. The fields dereference
        /// WireTransfer.Recipient, so both must be set before this runs.
        /// </summary>
        public override void Initialize()
        {
            InitializeCommands();

            LoadAccountOptions();
            InitializeInputValidatableObjects();
        }

        private void LoadAccountOptions()
        {
            // The Value strings are what gets stored in RecipientAccountType, so renaming one
            // changes the data sent on.
            AccountTypeList = new ObservableCollection<FullScreenListItem>()
            {
            new FullScreenListItem
            {
                // Display text comes from resources looked up once, when Initialize builds the
                // list.
                Text= _resourceManager.GetResource("IndividualAccountTitle"),
                Value="Individual",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            },
            new FullScreenListItem
            {
                Text=_resourceManager.GetResource("BusinessAccountTitle"),
                Value="Business",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            },
            new FullScreenListItem
            {
                Text=_resourceManager.GetResource("TrustAccount"),
                Value="Trust",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            },
             new FullScreenListItem
            {
                Text=_resourceManager.GetResource("Sole_ProprietorAccount"),
                Value="Sole_Proprietor",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            },
             new FullScreenListItem
            {
                Text=_resourceManager.GetResource("EstateAccount"),
                Value="Estate",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            }
        };
        }

        private void InitializeInputValidatableObjects()
        {

            // Only letters and spaces are accepted for the recipient name.
            Name = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.Description,
                Validator = Validations.NullorWhitespace()
                    .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Incoming, @"^[a-zA-Z\s]+$"))
            })
            { TitleValue = _resourceManager.GetResource("Name"), PlaceholderValue = _resourceManager.GetResource("EnterName") };
            // Every input's subscription runs the same handler, so editing the name also triggers
            // the Android zip lookup and the gate recompute.
            Name.PropertyChanged += OnValuesChanges;

            // Not part of RequiredFieldsFilled, so whatever this validator decides never holds
            // back the next step.
            JointRecipient = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.JointTransferAccounts,
                Validator = new ValidatableObject<string>().Or(Validations.Flag(false))
                    .Must(Validations.NameLengthAndSymbols(Core.Models.Enums.DLSBookBalance.Incoming))
            })
            {
                TitleValue = _resourceManager.GetResource("JointRecipient"),
                PlaceholderValue = _resourceManager.GetResource("JointRecipientPlaceholder")
            };
            JointRecipient.PropertyChanged += OnValuesChanges;

            // Requires 5 to 35 characters matching the shared Address pattern, so a 4-character
            // value such as "12 A" is too short.
            Address = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressGlobal,
                Validator = Validations.NullorWhitespace()
                .And(Validations.MinMax(minChars: 5, maxChars: 35))
                .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.Address))
            })
            {
                TitleValue = _resourceManager.GetResource("Address"),
                PlaceholderValue = _resourceManager.GetResource("Address")
            };
            Address.PropertyChanged += OnValuesChanges;


            // Length is checked by separate MinLength(2) and MaxLength(10) steps, then by the
            // numbers-no-spaces level check. "1" fails on length and "12345" passes it. This value
            // is also what the Android lookup sends to FindZipCode.
            ZipCode = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressZipCode,
                Validator = Validations.NullorWhitespace()
                .And(Validations.MinLength(2)).And(Core.Validations.Validations.MaxLength(10))
                .Must(Validations.QuickPasswordValdationCheck(Core.Models.Enums.QuickPasswordValidationLevel.UserOnlyNumbersNoSpaces))
            })
            {
                TitleValue = _resourceManager.GetResource("ZipCode"),
                PlaceholderValue = _resourceManager.GetResource("ZipCode"),
                Keyboard = Keyboard.Numeric
            };
            ZipCode.PropertyChanged += OnValuesChanges;

            // Written back to AddressCity. The Android lookup fills CityTown, not this input.
            City = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressCity,
                Validator = Validations.NullorWhitespace()
                .And(Validations.MinMax(minChars: 1, maxChars: 35))
                .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.AlphaAndWhitespace))
            }) { TitleValue = _resourceManager.GetResource("City"), PlaceholderValue = _resourceManager.GetResource("City") };
            City.PropertyChanged += OnValuesChanges;

            // Only NullorWhitespace and the AlphaAndWhitespace pattern apply; no length range is
            // set.
            Country = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressCountry,
                Validator = Validations.NullorWhitespace()
                        .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.AlphaAndWhitespace))
            })
            { TitleValue = _resourceManager.GetResource("Country"), PlaceholderValue = _resourceManager.GetResource("Country") };
            Country.PropertyChanged += OnValuesChanges;

            // Validated only by NonFixedSelectState, and overwritten with the looked-up state
            // whenever the Android lookup returns a result.
            StateProvidenceRegion = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressProvinceState,
                Validator = Validations
                            .NonFixedSelectState()
            }) { TitleValue = _resourceManager.GetResource("FixedSelectState"), PlaceholderValue = _resourceManager.GetResource("FixedSelectState") };
            StateProvidenceRegion.PropertyChanged += OnValuesChanges;

            // Seeded from AddressRegion. Taken as a regular expression, the pattern accepts
            // letters and digits joined only by runs of two or more whitespace, so "Old Town"
            // fails and "OldTown" passes.
            CityTown = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressRegion,
                Validator = Validations.NullorWhitespace()
                            .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^([a-zA-Z0-9]{1,20}|(\s\s+)|\r|\n)+$"))
            }) { TitleValue = _resourceManager.GetResource("City"), PlaceholderValue = _resourceManager.GetResource("City") };
            CityTown.PropertyChanged += OnValuesChanges;

            // Requires 3 to 10 characters: "12" fails, and "1234" passes if it also matches
            // Alphanumericsymbol.
            ZipCodePostalCode = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer.Recipient.AddressPostalCode,
                Validator = Validations.NullorWhitespace()
                .And(Validations.MinMax(minChars: 3, maxChars: 10))
                .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.Alphanumericsymbol))
            })
            { TitleValue = _resourceManager.GetResource("ZipPostCode"), PlaceholderValue = _resourceManager.GetResource("ZipPostCode") };
            ZipCodePostalCode.PropertyChanged += OnValuesChanges;
        }

        /// <summary>
        /// After the shared typing delay, Android alone looks up the zip code and fills CityTown
        /// and StateProvidenceRegion from the result, overwriting whatever the user typed there. A
        /// null result leaves both unchanged.
        /// </summary>
        private async void OnValuesChanges(object obj, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Each change starts its own wait, so several handlers can be pending at once, and
            // each recomputes with the values current when it resumes.
            await GlobalSetting.Instance.DelayOnTextChangedEvents();

            // On other platforms no lookup happens, and CityTown and StateProvidenceRegion keep
            // what the user typed.
            if (Device.RuntimePlatform == Device.Android)
            {
                // Runs after a change to any input, not only the zip code. It always looks up
                // ZipCode.Value, even when that value is empty.
                var zipCodeInfo = await _addressHelper.FindZipCode(ZipCode.Value);
                if (zipCodeInfo != null)
                {
                    // The looked-up city goes to CityTown, which is stored as AddressRegion, while
                    // the City input is left alone.
                    CityTown.Value = zipCodeInfo.City;
                    StateProvidenceRegion.Value = zipCodeInfo.State;
                }
            }

            // Only Name, Address, the account type and the postal code gate the next step. Zip
            // code, city and country are validated but do not block it.
            RequiredFieldsFilled = Name.Validate() && Address.Validate() && AccountTypeSelected != null
                                   && ZipCodePostalCode.Validate();
        }

        /// <summary>
        /// Copies every input into WireTransfer.Recipient and then navigates, passing the same
        /// WireTransfer instance on to the recipient bank page. AccountTypeSelected must not be
        /// null here or line 688 throws.
        /// </summary>
        private void AddExtraInfoToInputValidatableObjects()
        {
            // No validation happens here. Each Recipient field is overwritten with the input's
            // current value, null or empty included.
            WireTransfer.Recipient.Description = Name.Value;
            WireTransfer.Recipient.JointTransferAccounts = JointRecipient.Value;
            WireTransfer.Recipient.RecipientAccountType = AccountTypeSelected.Value;
            WireTransfer.Recipient.AddressGlobal = Address.Value;
            WireTransfer.Recipient.AddressZipCode = ZipCode.Value;
            WireTransfer.Recipient.AddressCity = City.Value;
            WireTransfer.Recipient.AddressCountry = Country.Value;
            WireTransfer.Recipient.AddressProvinceState = StateProvidenceRegion.Value;
            WireTransfer.Recipient.AddressRegion = CityTown.Value;
            WireTransfer.Recipient.AddressPostalCode = ZipCodePostalCode.Value;

            // The only key is "WireTransfer", taken from nameof, so the receiving page must read
            // the transfer under that name.
            var param = new Dictionary<string, object>()
            {
                {nameof(WireTransfer), WireTransfer }
            };

            // Called after every field has been written, so the page opened receives the transfer
            // with all of this screen's values.
            _navigationService.ChangePageFromList(PagesCatalog.WireTransfersRecipientBankPageLocalizedKey, param);
        }

        #endregion

        #region commands execution

        /// <summary>
        /// Marked async but awaits nothing, so the copy-back and navigation run synchronously when
        /// the command fires. There is no try/catch, so an exception from them is not caught here.
        /// </summary>
        async void GoToRecipientBankCommandExecute(object obj)
        {
            AddExtraInfoToInputValidatableObjects();
        }

        /// <summary>
        /// The query must hold a SelectedAccount entry as JSON. A missing key makes the indexer
        /// throw.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Json.NET yields null for the JSON text "null"; malformed JSON throws from the
            // deserializer.
            SelectedAccount = JsonConvert.DeserializeObject<BankAccount>(query[nameof(SelectedAccount)]);
        }

        /// <summary>
        /// Resets each selected account-type item back to the plain Select type.
        /// AccountTypeSelectedItems must not be null when this runs.
        /// </summary>
        void OnAccountTypeChanged()
        {
            // ItemType is set on each item object in place; the collection itself is not replaced.
            foreach (FullScreenListItem item in AccountTypeSelectedItems)
            {
                item.ItemType = Core.Models.Enums.FullScreenListItemType.Select;
            }
        }

        #endregion
    }
}
