/*
 * Gathers the recipient bank's name, routing number and account number for a wire transfer, plus
 * optional intermediary bank details, and keeps a flag saying whether the next step may be taken.
 * Initialize creates the commands, builds the domestic and global option list, then builds one
 * validated input per field. Each input is seeded from the current WireTransfer and subscribed to
 * OnValuesChanges. Every change waits out a shared delay and then calls CheckEnableNextButton,
 * which swaps the intermediary validators to match IsIntermediaryBank and recomputes
 * RequiredFieldsFilled. SelectedAccount arrives as JSON through ApplyQueryAttributes and is
 * forwarded with the recipient bank values when the next command navigates to the amount page.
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
    /// View model for the recipient bank screen of a wire transfer. It holds the recipient bank
    /// fields and optional intermediary bank fields, and sets RequiredFieldsFilled so the view can
    /// enable its next step.
    /// </summary>
    public sealed class RecipentBankDetailViewModel : BaseViewModel, IQueryAttributable
    {
        readonly INavigationService _navigationService;
        public readonly IUdbPaymentService _udbPaymentService;
        readonly ILoadingService _loadingService;
        readonly IDialogService _dialogService;
        readonly IResourceManager _resourceManager;
        readonly IErrorService _errorService;

        /// <summary>
        /// Holds two entries, domestic and global, and is rebuilt by LoadAccountOptions each time
        /// Initialize runs.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _optionsTypeList;

        /// <summary>
        /// Read with null-conditional access when the fields are built, so a missing transfer,
        /// recipient bank or intermediary bank only leaves the fields empty. The navigation and
        /// copy-back methods dereference it directly and need it set.
        /// </summary>
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;

        /// <summary>
        /// Backs IsIntermediaryBank. It picks which validators the two intermediary inputs get, and
        /// whether the copy-back method writes the intermediary block onto
        /// WireTransfer.IntermediaryBank.
        /// </summary>
        bool _isIntermediaryBank;
        bool _requiredFieldsFilled;
        bool _isRoutingNumberFilled;
        bool _domesticType;

        /// <summary>
        /// The three recipient bank inputs. They are the only inputs whose Validate results feed
        /// RequiredFieldsFilled, and the only values packed for the amount page.
        /// </summary>
        private Core.Models.Observable.InputValidatableObservableModel<string> _bankFinantialInstitute;
        private Core.Models.Observable.InputValidatableObservableModel<string> _routingNumber;
        private Core.Models.Observable.InputValidatableObservableModel<string> _accountNumber;

        /// <summary>
        /// Their validators are not fixed. Both start as Flag(false) and are replaced on every
        /// toggle and on every value change, depending on IsIntermediaryBank.
        /// </summary>
        private Core.Models.Observable.InputValidatableObservableModel<string> _intermediaryBankInstitution;
        private Core.Models.Observable.InputValidatableObservableModel<string> _intermediaryAccountNumber;

        /// <summary>
        /// These inputs describe the intermediary bank's code, account and address. Each is seeded
        /// from WireTransfer.IntermediaryBank, and none of them enters RequiredFieldsFilled.
        /// </summary>
        private Core.Models.Observable.InputValidatableObservableModel<string> _SWIFTBICCodeRoutingNumber;
        private Core.Models.Observable.InputValidatableObservableModel<string> _accountNumberIBAN;
        private Core.Models.Observable.InputValidatableObservableModel<string> _address;
        private Core.Models.Observable.InputValidatableObservableModel<string> _country;
        private Core.Models.Observable.InputValidatableObservableModel<string> _stateProvidenceRegion;
        private Core.Models.Observable.InputValidatableObservableModel<string> _cityTown;
        private Core.Models.Observable.InputValidatableObservableModel<string> _zipCodePostalCode;

        /// <summary>
        /// Filled only by ApplyQueryAttributes and passed on unchanged in the navigation parameters
        /// of the next command.
        /// </summary>
        BankAccount SelectedAccount;

        ICommand _intermediaryBankCommand;
        ICommand _goToTransferDetailsCommand;

        /// <summary>
        /// The inputs copy values out of this object once, when Initialize builds them. Assigning a
        /// different transfer later does not refresh them.
        /// </summary>
        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer { get => _wireTransfer; set => SetProperty(ref _wireTransfer, value); }
        public InputValidatableObservableModel<string> IntermediaryBankInstitution { get => _intermediaryBankInstitution; set => SetProperty(ref _intermediaryBankInstitution, value); }
        public InputValidatableObservableModel<string> IntermediaryAccountNumber { get => _intermediaryAccountNumber; set => SetProperty(ref _intermediaryAccountNumber, value); }
        public InputValidatableObservableModel<string> AccountNumber { get => _accountNumber; set => SetProperty(ref _accountNumber, value); }
        public InputValidatableObservableModel<string> RoutingNumber { get => _routingNumber; set => SetProperty(ref _routingNumber, value); }
        public InputValidatableObservableModel<string> BankFinantialInstitute { get => _bankFinantialInstitute; set => SetProperty(ref _bankFinantialInstitute, value); }
        public ObservableCollection<FullScreenListItem> OptionsTypeList { get => _optionsTypeList; set => SetProperty(ref _optionsTypeList, value); }
        /// <summary>
        /// IntermediaryBankCommandExecute only reads this flag, so the binding must have updated it
        /// before the command runs for the matching validators to be chosen.
        /// </summary>
        public bool IsIntermediaryBank { get => _isIntermediaryBank; set => SetProperty(ref _isIntermediaryBank, value); }
        /// <summary>
        /// Written only by CheckEnableNextButton, so it stays false until the first value change
        /// has passed the typing delay.
        /// </summary>
        public bool RequiredFieldsFilled { get => _requiredFieldsFilled; set => SetProperty(ref _requiredFieldsFilled, value); }
        public bool DomesticType { get => _domesticType; set => SetProperty(ref _domesticType, value); }
        public InputValidatableObservableModel<string> SWIFTBICCodeRoutingNumber { get => _SWIFTBICCodeRoutingNumber; set => SetProperty(ref _SWIFTBICCodeRoutingNumber, value); }
        public InputValidatableObservableModel<string> AccountNumberIBAN { get => _accountNumberIBAN; set => SetProperty(ref _accountNumberIBAN, value); }
        public InputValidatableObservableModel<string> Address { get => _address; set => SetProperty(ref _address, value); }
        public InputValidatableObservableModel<string> Country { get => _country; set => SetProperty(ref _country, value); }
        public InputValidatableObservableModel<string> StateProvidenceRegion { get => _stateProvidenceRegion; set => SetProperty(ref _stateProvidenceRegion, value); }
        public InputValidatableObservableModel<string> CityTown { get => _cityTown; set => SetProperty(ref _cityTown, value); }
        public InputValidatableObservableModel<string> ZipCodePostalCode { get => _zipCodePostalCode; set => SetProperty(ref _zipCodePostalCode, value); }

        public ICommand IntermediaryBankCommand { get => _intermediaryBankCommand; set => SetProperty(ref _intermediaryBankCommand, value); }
        public ICommand GoToTransferDetailsCommand { get => _goToTransferDetailsCommand; set => SetProperty(ref _goToTransferDetailsCommand, value); }
        /// <summary>
        /// Assigned once in InitializeCommands. As a plain auto-property its assignment raises no
        /// property change notification, unlike the two commands above.
        /// </summary>
        public ICommand ExitWiresCommand { get; set; }

        /// <summary>
        /// Only stores the services; no command, list or input exists until Initialize runs.
        /// </summary>
        public RecipentBankDetailViewModel(INavigationService navigationService, IUdbPaymentService udbPaymentService, ILoadingService loadingService, IDialogService dialogService, IResourceManager resourceManager, IErrorService errorService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _udbPaymentService = udbPaymentService;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        #region initialization

        /// <summary>
        /// Commands come first, then the option list, then the fields. The fields read
        /// WireTransfer, so it must be assigned before this runs.
        /// </summary>
        public override void Initialize()
        {
            InitializeCommands();
            LoadAccountOptions();
            // Until this runs the input fields are null. The toggle command created earlier
            // assigns through _intermediaryAccountNumber, so invoking it before this point throws.
            InitializeInputValidatableObjects();
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            // The lambda is marked async but has no await; GoToTransferDetailsCommandExecute is
            // async void, so the command returns before that method ends.
            GoToTransferDetailsCommand = new Command(async obj => GoToTransferDetailsCommandExecute(obj));
            // Runs synchronously and only replaces the two intermediary validators. It does not
            // recompute RequiredFieldsFilled, which waits for the next value change.
            IntermediaryBankCommand = new Command(obj => IntermediaryBankCommandExecute(obj));
            // Leaving the flow asks for confirmation first. Only the confirming action returns to
            // the MoveMoney page, and any entered data is not kept.
            ExitWiresCommand = new Command(obj =>
            {
                // The dialog call is not awaited, so the command finishes while the dialog is
                // still showing.
                _dialogService.ShowWarningDialogWithActionAsync(_resourceManager.GetResource("ExitWireMessageCancel"), () =>
                {
                    _navigationService.ReturnToPage(Core.Models.Enums.ReturnToPageKey.MoveMoney);
                },
                 _resourceManager.GetResource("ExitWireMessageCancelNo"),
                 _resourceManager.GetResource("Yes"));
            });

        }

        /// <summary>
        /// The query must contain a SelectedAccount key holding the account as JSON. A missing key
        /// makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Json.NET turns the JSON text "null" into a null SelectedAccount, which is then
            // forwarded as is. Malformed JSON throws from the deserializer.
            SelectedAccount = JsonConvert.DeserializeObject<BankAccount>(query[nameof(SelectedAccount)]);
        }


        #endregion

        #region CommandsExecution

        /// <summary>
        /// Passes a WireTransferBankDetails holding the recipient bank values typed on this screen
        /// to the amount page, along with the selected account. Any exception is only written to debug
        /// output, so a failure leaves the user on this page with no message.
        /// </summary>
        private async void GoToTransferDetailsCommandExecute(object obj)
        {
            // The try also covers creating Recipient, so every step up to and including navigation
            // shares the same debug-only handling.
            try
            {
                // Makes sure Recipient exists before moving on. WireTransfer itself must not be
                // null, or this line throws and the catch below swallows it.
                if (WireTransfer.Recipient == null)
                    WireTransfer.Recipient = new WireTransferDetails();

                // Only these three recipient bank values are packed. The intermediary inputs and
                // WireTransfer itself are not part of the parameters sent on.
                WireTransferBankDetails bankInfo = new WireTransferBankDetails
                {
                    InstitutionName = BankFinantialInstitute.Value,
                    RoutingCode = RoutingNumber.Value,
                    RecipientBankAccountNumber = AccountNumber.Value
                };
                // Keys come from nameof, giving the strings "WireTransferBankDetails" and
                // "SelectedAccount". The amount page must read them under those names, so renaming
                // the type or the field changes the keys.
                var param = new Dictionary<string, object>
                {
                    {nameof(WireTransferBankDetails), bankInfo },
                    {nameof(SelectedAccount), SelectedAccount }
                };
                // Inside the try, so a synchronous exception from the navigation service is also
                // only written to debug output.
                _navigationService.ChangePageFromList(PagesCatalog.WireTransfersAmountPageLocalizedKey, param);
            }
            catch (Exception e)
            {

                // Writes the whole exception object, stack trace included, whereas the copy-back
                // method writes only the message.
                System.Diagnostics.Debug.WriteLine(e);
            }
        }

        /// <summary>
        /// Swaps the intermediary validators to match the toggle. With the toggle on, a field that
        /// fails the chain is accepted through the Or(Flag(false)) branch. With it off, Flag(false)
        /// alone is used so the empty fields do not block the form.
        /// </summary>
        private void IntermediaryBankCommandExecute(object obj)
        {
            // The same two validator chains are rebuilt in CheckEnableNextButton, so a change to
            // either pattern has to be made in both places.
            if (IsIntermediaryBank)
            {
                // Permits 1 to 34 digits, the same digits-only pattern CheckEnableNextButton sets
                // for this field.
                _intermediaryAccountNumber.Validator = Validations.NullorWhitespace()
                                           .And(Validations.MinMax(minChars: 1, maxChars: 34))
                                          .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^(\d{1,34}|(\s\s+)|\r|\n)+$"))
                                          .Or(Validations.Flag(false));

                // Taken as a regular expression, this pattern accepts letters, digits and runs of
                // two or more whitespace characters, but not a single space: "First National"
                // fails while "First  National" with two spaces passes. In the account number
                // pattern above, the repeated group lets digit strings of any length match, so its
                // 34-character cap comes from MinMax alone.
                _intermediaryBankInstitution.Validator = Validations.NullorWhitespace()
                                       .And(Validations.MinMax(minChars: 1, maxChars: 35))
                                      .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^([a-zA-Z0-9]{1,20}|(\s\s+)|\r|\n)+$"))
                                      .Or(Validations.Flag(false));
            }
            else
            {
                // With the toggle off, both inputs get the same kind of single Flag(false)
                // validator they were built with, returning them to their starting setup.
                _intermediaryAccountNumber.Validator = Validations.Flag(false);
                _intermediaryBankInstitution.Validator = Validations.Flag(false);
            }
        }

        /// <summary>
        /// The values "1" and "2" are the only identifiers the list gives for domestic and global;
        /// the display text comes from resources.
        /// </summary>
        private void LoadAccountOptions()
        {
            // Creates a new collection on each call and assigns it through the property, so bound
            // views receive the fresh list.
            OptionsTypeList = new ObservableCollection<FullScreenListItem>() {
            new FullScreenListItem
            {
                // Text and AdditionalText are looked up once here, so they reflect the resources
                // at the time Initialize runs.
                Text=_resourceManager.GetResource("Domestic"),
                AdditionalText=_resourceManager.GetResource("DomesticTypeDescription"),
                Value="1",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            },
            new FullScreenListItem
            {
                Text=_resourceManager.GetResource("Global"),
                AdditionalText=_resourceManager.GetResource("GlobalTypeDescription"),
                Value="2",
                ItemType=Core.Models.Enums.FullScreenListItemType.Select
            }
        };
        }

        /// <summary>
        /// Builds every input from the current WireTransfer and hooks each one to OnValuesChanges,
        /// so any edit recomputes whether the form is complete.
        /// </summary>
        private void InitializeInputValidatableObjects()
        {
            // Needs 5 to 25 characters of letters, digits or whitespace: "Abcd" is too short and
            // fails, while "Abcde 1" passes.
            BankFinantialInstitute = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.RecipientBank?.InstitutionName,
                Validator = Validations.NullorWhitespace()
                    .And(Validations.MinMax(minChars: 5, maxChars: 25))
                    .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^[a-zA-Z0-9\s]+$"))
            })
            {
                TitleValue = _resourceManager.GetResource("AccountInstitution"),
                PlaceholderValue = _resourceManager.GetResource("AccountInstitution")
            };
            // The handler ignores which property changed, so any change notification from the
            // model, not only one for Value, starts a delayed recheck.
            BankFinantialInstitute.PropertyChanged += OnValuesChanges;

            // Requires exactly 9 characters drawn from digits and runs of two or more whitespace.
            // "123456789" passes, "12345 789" fails on the single space, and "1234  789" passes
            // with its double space.
            RoutingNumber = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.RecipientBank?.RoutingCode,
                Validator = Validations.NullorWhitespace()
                    .And(Validations.MinMax(minChars: 9, maxChars: 9))
                        .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^([0-9]|(\s\s+)|\r|\n)+$"))
            })
            {
                // Keyboard.Numeric only selects the on-screen keyboard; the validator still
                // decides which text is accepted.
                TitleValue = _resourceManager.GetResource("RoutingFFCNumber"),
                PlaceholderValue = _resourceManager.GetResource("RoutingFFCNumber"),
                Keyboard = Keyboard.Numeric
            };
            RoutingNumber.PropertyChanged += OnValuesChanges;


            // Allows 1 to 34 characters. Because the digit group repeats, a 25-digit number
            // matches the pattern even though one group holds at most 20 digits.
            AccountNumber = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.RecipientBank?.RecipientBankAccountNumber,
                Validator = Validations.NullorWhitespace()
                        .And(Validations.MinMax(minChars: 1, maxChars: 34))
                        .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^(\d{1,20}|(\s\s+)|\r|\n)+$"))
            })
            {

                TitleValue = _resourceManager.GetResource("AccountNumberIBAN"),
                PlaceholderValue = _resourceManager.GetResource("AccountNumberIBAN"),
                Keyboard = Keyboard.Numeric
            };
            AccountNumber.PropertyChanged += OnValuesChanges;


            // Both intermediary inputs start with Flag(false). CheckEnableNextButton replaces it
            // on the first value change, and IntermediaryBankCommandExecute replaces it on the
            // first toggle.
            IntermediaryBankInstitution = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.InstitutionName,
                Validator = Validations.Flag(false)
            })
            {
                TitleValue = _resourceManager.GetResource("AccountInstitution"),
                PlaceholderValue = _resourceManager.GetResource("AccountInstitution")
            };
            IntermediaryBankInstitution.PropertyChanged += OnValuesChanges;

            // Seeded from the same IntermediaryBankAccountNumber as AccountNumberIBAN, but only
            // AccountNumberIBAN is written back by the copy-back method.
            IntermediaryAccountNumber = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.IntermediaryBankAccountNumber,
                Validator = Validations.Flag(false)
            })
            {
                TitleValue = _resourceManager.GetResource("AccountNumberIBAN"),
                PlaceholderValue = _resourceManager.GetResource("AccountNumberIBAN"),
                Keyboard = Keyboard.Numeric
            };
            IntermediaryAccountNumber.PropertyChanged += OnValuesChanges;


            // The SWIFT/BIC field is loaded from IntermediaryBank.RoutingCode, and
            // AddExtraInfoToInputValidatableObjects writes it back there.
            SWIFTBICCodeRoutingNumber = new InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.RoutingCode,
                Validator = Validations.NullorWhitespace()
                        .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.Alphanumericsymbol))
            })
            {
                TitleValue = _resourceManager.GetResource("SWIFTBICCodeRoutingNumber"),
                PlaceholderValue = _resourceManager.GetResource("SWIFTBICCodeRoutingNumber")
            };
            SWIFTBICCodeRoutingNumber.PropertyChanged += OnValuesChanges;

            // Accepts 1 to 34 characters matching the shared Alphanumericsymbol pattern, the same
            // pattern the postal code and SWIFT/BIC inputs use.
            AccountNumberIBAN = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.IntermediaryBankAccountNumber,
                Validator = Validations.NullorWhitespace()
                        .And(Validations.MinMax(minChars: 1, maxChars: 34))
                        .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.Alphanumericsymbol))
            })
            { TitleValue = _resourceManager.GetResource("AccountNumberIBAN"), PlaceholderValue = _resourceManager.GetResource("AccountNumberIBAN") };
            AccountNumberIBAN.PropertyChanged += OnValuesChanges;

            // Only the NullorWhitespace and Address pattern checks apply here; unlike the
            // recipient bank inputs, no length range is set.
            Address = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.Address,
                Validator = Validations.NullorWhitespace()
                        .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.Address))
            })
            {
                TitleValue = _resourceManager.GetResource("Address"),
                PlaceholderValue = _resourceManager.GetResource("Address")
            };
            Address.PropertyChanged += OnValuesChanges;

            // No length range is set; only NullorWhitespace and the AlphaAndWhitespace pattern
            // apply.
            Country = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.Country,
                Validator = Validations.NullorWhitespace()
                        .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.AlphaAndWhitespace))
            }) { TitleValue = _resourceManager.GetResource("Country"), PlaceholderValue = _resourceManager.GetResource("Country") };
            Country.PropertyChanged += OnValuesChanges;

            // This chain has no NullorWhitespace step; all checking is left to
            // NonFixedSelectState.
            StateProvidenceRegion = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.State,
                Validator = Validations.NonFixedSelectState(),
            })
            {
                TitleValue = _resourceManager.GetResource("FixedSelectState"),
                PlaceholderValue = _resourceManager.GetResource("FixedSelectState")
            };
            StateProvidenceRegion.PropertyChanged += OnValuesChanges;

            // Accepts letters, digits and whitespace with no length range, the same pattern the
            // recipient institution name uses.
            CityTown = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.City,
                Validator = Validations.NullorWhitespace()
                            .And(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^[a-zA-Z0-9\s]+$"))
            }) { TitleValue = _resourceManager.GetResource("City"), PlaceholderValue = _resourceManager.GetResource("City") };
            CityTown.PropertyChanged += OnValuesChanges;

            // Requires 3 to 10 characters: "12" fails, and "12345" passes if it also matches the
            // Alphanumericsymbol pattern.
            ZipCodePostalCode = new Core.Models.Observable.InputValidatableObservableModel<string>(new Core.Validations.ValidatableObject<string>
            {
                Value = WireTransfer?.IntermediaryBank?.ZipCode,
                Validator = Validations.NullorWhitespace()
               .And(Validations.MinMax(minChars: 3, maxChars: 10))
               .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, Core.Utilities.RegularExpressions.Alphanumericsymbol))
            })
            { TitleValue = _resourceManager.GetResource("ZipPostCode"), PlaceholderValue = _resourceManager.GetResource("ZipPostCode") };
            ZipCodePostalCode.PropertyChanged += OnValuesChanges;
        }

        /// <summary>
        /// Waits out the shared text-change delay before rechecking, so rapid typing does not
        /// recompute on every keystroke. Being async void, several of these can still be pending at
        /// once.
        /// </summary>
        private async void OnValuesChanges(object obj, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Several edits in a row each start their own wait, and each then rechecks with
            // whatever values are current at that moment.
            await GlobalSetting.Instance.DelayOnTextChangedEvents();
            // All pending handlers read the latest input values, so RequiredFieldsFilled ends up
            // with the result of whichever handler finishes last.
            CheckEnableNextButton();
        }

        /// <summary>
        /// Recomputes the intermediary validators and RequiredFieldsFilled. Only the institution,
        /// routing number and account number decide the result. The last term always evaluates to
        /// true, so intermediary fields never affect it.
        /// </summary>
        private void CheckEnableNextButton()
        {
            // Runs on every value change, so the two intermediary validators are replaced with new
            // instances each time any input changes.
            if (IsIntermediaryBank)
            {
                _intermediaryAccountNumber.Validator = Validations.NullorWhitespace()
                                           .And(Validations.MinMax(minChars: 1, maxChars: 34))
                                          .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^(\d{1,34}|(\s\s+)|\r|\n)+$"))
                                          .Or(Validations.Flag(false));

                _intermediaryBankInstitution.Validator = Validations.NullorWhitespace()
                                       .And(Validations.MinMax(minChars: 1, maxChars: 35))
                                      .Must(Validations.Symbols(Core.Models.Enums.DLSBookBalance.Outgoing, @"^([a-zA-Z0-9]{1,20}|(\s\s+)|\r|\n)+$"))
                                      .Or(Validations.Flag(false));
            }
            else
            {
                // Matches the toggle-off branch of IntermediaryBankCommandExecute, so both paths
                // leave the intermediary inputs in the same state.
                _intermediaryAccountNumber.Validator = Validations.Flag(false);
                _intermediaryBankInstitution.Validator = Validations.Flag(false);
            }
            // && stops at the first failing input. If the institution fails validation,
            // RoutingNumber.Validate and AccountNumber.Validate are not called in that pass.
            RequiredFieldsFilled = BankFinantialInstitute.Validate() && RoutingNumber.Validate() && AccountNumber.Validate() && (IsIntermediaryBank ? true : true);
        }

        /// <summary>
        /// Copies the inputs back into WireTransfer. The intermediary block runs only while
        /// IsIntermediaryBank is set. A null RecipientBank or IntermediaryBank throws, and the
        /// catch only writes the message to debug output.
        /// </summary>
        private async void AddExtraInfoToInputValidatableObjects()
        {
            try
            {
                WireTransfer.RecipientBank.InstitutionName = BankFinantialInstitute.Value;
                WireTransfer.RecipientBank.RoutingCode = RoutingNumber.Value;
                WireTransfer.RecipientBank.RecipientBankAccountNumber = AccountNumber.Value;
                // With the toggle off the intermediary block is skipped, so values already stored
                // on WireTransfer.IntermediaryBank stay as they were.
                if (IsIntermediaryBank)
                {
                    // The institution input whose validator IsIntermediaryBank controls is the one
                    // copied into InstitutionName.
                    WireTransfer.IntermediaryBank.InstitutionName = IntermediaryBankInstitution.Value;
                    WireTransfer.IntermediaryBank.RoutingCode = SWIFTBICCodeRoutingNumber.Value;
                    WireTransfer.IntermediaryBank.IntermediaryBankAccountNumber = AccountNumberIBAN.Value;
                    WireTransfer.IntermediaryBank.Address = Address.Value;
                    WireTransfer.IntermediaryBank.Country = Country.Value;
                    WireTransfer.IntermediaryBank.City = CityTown.Value;
                    WireTransfer.IntermediaryBank.State = StateProvidenceRegion.Value;
                    WireTransfer.IntermediaryBank.ZipCode = ZipCodePostalCode.Value;
                }
            }
            catch (Exception ex)
            {
                // Only the message is written, so the stack trace of the failure is not kept.
                System.Diagnostics.Debug.WriteLine(ex?.Message);
            }
        }

        #endregion
    }
}
