/*
 * Collects the details of a P2P transfer: source account, recipient, amount and note. Initialize
 * creates the input models and attaches the maximum-amount rule. A source account, picked through
 * OpenAccountSheetCommand or SetSelectedAccount, is written into the shared P2PTransferInformation
 * and sets the helper amount text. NavigateToCommand opens the contact list or message screens,
 * passing the transfer under the "P2PTransferInformation" key, and ApplyQueryAttributes takes it
 * back and copies the recipient fields into the inputs. ReviewPaymentCommand puts the review page
 * in place of this one, and ClosePageCommand asks before leaving unless the user has opted out.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using AppResources = Jalvitor.Udb.Mobile.Resources.AppResources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SetupP2PViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Filled by _RetrieveAccountsAsync; both account-selection paths filter this list, so it
        /// must be loaded before either one runs.
        /// </summary>
        private List<Udb.Models.Accounts.BankAccount> _accounts;
        /// <summary>
        /// Shared transfer object passed to and from the other screens; both selection paths write
        /// FromAccount on it, so it must be non-null by then.
        /// </summary>
        private P2PTransferInformation _p2PTransferInformation;
        private string _availableBalance;
        private Udb.Models.Accounts.BankAccount _selectedAccount;
        private string _selectedMethod;
        private bool _showExitModal;
        private Udb.Models.Transfers.Enums.TransferMethod _transferMethod;
        private InputValidatableObservableModel<string> _recipientName;
        private InputValidatableObservableModel<string> _recipientEmail;
        private InputValidatableObservableModel<string> _recipientPhone;
        private InputValidatableObservableModel<string> _amout;
        private InputValidatableObservableModel<string> _question;
        private InputValidatableObservableModel<string> _answer;
        private CustomerLimits _customerLimits;
        private AddEditListType _messageCardType;
        private bool _isValidPayment;
        public string _paymentErrorMessage;
        public bool _paymentHasError;
        /// <summary>
        /// Created in InitializeInputValidations and attached to the amount input.
        /// </summary>
        private MaximumValueRule<string> _maximumValueRule;
        private string _helperAmountText;
        private ObservableCollection<BodyItemModel> _messageBody;

        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IRecipientsApiHandler _recipientsApiHandler;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IPaymentApiHandler _paymentApiHandler;
        private readonly IDateTimeConverter _dataTimeConverter;
        private readonly IDialogService _dialogService;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IResourceManager _resourceManager;
        private ICommand _openAccountSheetCommand;
        private ICommand _openTransferMethodCommand;
        private ICommand _navigateToCommand;
        private ICommand _reviewPaymentCommand;
        private ICommand _closePageCommand;

        public ObservableCollection<BodyItemModel> MessageBody { get => _messageBody; set => _messageBody = value; }
        public string PaymentErrorMessage { get => _paymentErrorMessage; set => _paymentErrorMessage = value; }
        public bool PaymentHasError { set => _paymentHasError = value; }
        public bool IsValidPayment { set => _isValidPayment = value; }

        public P2PTransferInformation P2PTransferInformation { get => _p2PTransferInformation; set => _p2PTransferInformation = value; }

        public Udb.Models.Accounts.BankAccount SelectedAccount { get => _selectedAccount; set => _selectedAccount = value; }
        public string AvailableBalance { get => _availableBalance; set => _availableBalance = value; }
        public string SelectedMethod { get => _selectedMethod; set => _selectedMethod = value; }

        public InputValidatableObservableModel<string> RecipientName { get => _recipientName; set => _recipientName = value; }
        public InputValidatableObservableModel<string> RecipientEmail { get => _recipientEmail; set => _recipientEmail = value; }
        public InputValidatableObservableModel<string> RecipientPhone { get => _recipientPhone; set => _recipientPhone = value; }
        public InputValidatableObservableModel<string> Amount { get => _amout; set => _amout = value; }
        public InputValidatableObservableModel<string> Question { get => _question; set => _question = value; }
        public InputValidatableObservableModel<string> Answer { get => _answer; set => _answer = value; }
        public CustomerLimits CustomerLimits { get => _customerLimits; set => _customerLimits = value; }
        public AddEditListType MessageCardType { set => _messageCardType = value; }

        public string HelperAmountText { get => _helperAmountText; set => _helperAmountText = value; }
        public ICommand OpenAccountSheetCommand { get => _openAccountSheetCommand; set => _openAccountSheetCommand = value; }
        public ICommand OpenTransferMethodCommand { get => _openTransferMethodCommand; set => _openTransferMethodCommand = value; }

        public ICommand NavigateToCommand { get => _navigateToCommand; set => _navigateToCommand = value; }
        public ICommand ReviewPaymentCommand { get => _reviewPaymentCommand; set => _reviewPaymentCommand = value; }

        public ICommand ClosePageCommand { get => _closePageCommand; set => _closePageCommand = value; }

        public SetupP2PViewModel(INavigationService navigationService,
            IAccountApiHandler accountApiHandler,
            IRecipientsApiHandler recipientsApiHandler,
            ITransferApiHandler transferApiHandler,
            IDateTimeConverter dateTimeConverter,
            IDialogService dialogService,
            IPaymentApiHandler paymentApiHandler,
            ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _recipientsApiHandler = recipientsApiHandler;
            _transferApiHandler = transferApiHandler;
            _paymentApiHandler = paymentApiHandler;
            _dataTimeConverter = dateTimeConverter;
            _dialogService = dialogService;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _resourceManager = resourceManager;
            OpenAccountSheetCommand = new AsyncCommand(async () =>
                await ReturnBody.TryCatch(async () =>
                {
                    // Eligible source accounts are valid sources with a positive available balance
                    // whose AccountType matches the Checking or Savings description;
                    // SetSelectedAccount uses the same filter.
                    var accountsSelectionSheet = new AccountsSelectionSheet(_accounts.Where(x => x.IsValidSource && x.AvailableBalance > 0
                        && (x.AccountType.Equals(Udb.Models.Enums.AccountType.Checking.AccountTypeDescription()) || x.AccountType.Equals(Udb.Models.Enums.AccountType.Savings.AccountTypeDescription()))).ToList());
                    await accountsSelectionSheet.ShowAsync();

                    // The option chosen in the sheet is read after ShowAsync returns and is stored
                    // both in this field and on the transfer.
                    _selectedAccount = accountsSelectionSheet.SelectedOption;
                    _p2PTransferInformation.FromAccount = _selectedAccount;
                    _availableBalance = accountsSelectionSheet.SelectedOption.AvailableBalance.ToString();
                    // The balance is kept as a string and parsed back for the comparison, and the
                    // helper shows the smaller limit, with a tie going to "Max". For example, a
                    // maximum of 500 and a balance of 1200 give "Max: " with 500, while a balance
                    // of 300 gives "Available balance: " with 300.
                    if (_selectedAccount.MaximumSingleTransfer <= decimal.Parse(_availableBalance))
                        HelperAmountText = "Max: " + PAYMENT_FORMATTER.FormatAmount(_selectedAccount.MaximumSingleTransfer.ToString());
                    else
                        HelperAmountText = "Available balance: " + PAYMENT_FORMATTER.FormatAmount(_availableBalance);
                })
            );
            // Opening the transfer-method sheet is handed to Operations.OpenTransferMethodSheetOp.
            OpenTransferMethodCommand = new AsyncCommand(Operations.OpenTransferMethodSheetOp);
            // The bound command parameter is the route name, which _RetrieveInformationOpAsync
            // switches on.
            NavigateToCommand = new AsyncCommand<string>(async route => await _RetrieveInformationOpAsync(route));

            ReviewPaymentCommand = new AsyncCommand(async () =>
                await CaptureAttemptOpAsync(async () =>
                {
                        // The review page is inserted beneath the current page and the current
                        // page is then popped, so going back from review skips this screen; the
                        // transfer travels under "P2PTransferInformation".
                        await _navigationService.InsertPageBeforeAsync($"{Routes.ReviewP2PTransferRoute}", "P2P Transfer", new System.Collections.Generic.Dictionary<string, P2PTransferInformation>
                        {
                            { "P2PTransferInformation", _p2PTransferInformation }
                        });
                        
                        await _navigationService.PopAsync();
                })
            );

            ClosePageCommand = new AsyncCommand(async () =>
            {
                // The AskP2PModal preference defaults to true, so the exit question shows until it
                // is stored as false.
                if (Preferences.Get(LocalStorageKey.AskP2PModal, true))
                {
                    var isValidForExit = await _dialogService.DisplayQuuestionAsync(
                                DialogQuestionsKey.P2PTransferExit,
                                JsonStringHelper.SerializeObject(new ExitDialogContent(
                                    closeText: "Exit",
                                    continueText: "Return",
                                    toEvent: AnalyticsConstants.P2P_TRANSFER_MODAL_EXIT_EVENT,
                                    title: "Sure yoy want to exit?",
                                    message: "If you exit this page now, any data you've entered won't be saved",
                                    textQuestion: AppResources.p2p_exit_modal_do_not_show_again_text))
                            );

                    // Only a confirmed exit leaves the page; choosing Return keeps the page and
                    // the entered data as they are.
                    if (isValidForExit)
                    {
                        await _navigationService.PopAsync();
                        _p2PTransferInformation = null;

                        // The preference is stored as the opposite of IsConfirmed, so once
                        // IsConfirmed is true, later closes skip the question.
                        Preferences.Set(LocalStorageKey.AskP2PModal, !IsConfirmed);
                    }
                }
                else
                {
                    // With the question turned off, the page pops and the transfer is cleared at
                    // once.
                    await _navigationService.PopAsync();
                    _p2PTransferInformation = null;
                }
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var values = query.Values;

            if (values != null)
            {
                // Reads the transfer under the first query key, then copies its recipient values
                // into the inputs; this needs Initialize to have created those inputs and the
                // received object to carry non-null recipient models.
                _p2PTransferInformation = _navigationService.GetDataFromQuery<P2PTransferInformation>(query, query.Keys.FirstOrDefault());

                _recipientEmail.Value = _p2PTransferInformation.RecipientEmail.Value;
                _recipientName.Value = _p2PTransferInformation.RecipientName.Value;
                _recipientPhone.Value = _p2PTransferInformation.RecipientPhone.Value;
            }
        }

        public sealed override void Initialize()
        {
            // The inputs must exist before the validations attach the rule to the amount input.
            InitializeInputs();
            InitializeInputValidations();
        }

        private void InitializeInputs()
        {
            _amout = new InputValidatableObservableModel<string>(string.Empty, true);
            _recipientName = new InputValidatableObservableModel<string>(string.Empty, true);
            _recipientEmail = new InputValidatableObservableModel<string>(string.Empty, true);
            _recipientPhone = new InputValidatableObservableModel<string>(string.Empty, true);
        }

        private void InitializeInputValidations()
        {
            // PAYMENT_FORMATTER.Maximum sets the upper limit for the amount input.
            _maximumValueRule = new MaximumValueRule<string>() { MaximumValue = PAYMENT_FORMATTER.Maximum };

            _amout.Validations.Add(_maximumValueRule);
            _amout.OnPropertyChanged();
        }

        private void SetSelectedAccount()
        {
            // First throws when no account passes the filter, and it needs _accounts to be loaded.
            _selectedAccount = _accounts.First(x => x.IsValidSource
                            && x.AvailableBalance > 0
            && (x.AccountType.Equals(Udb.Models.Enums.AccountType.Checking.AccountTypeDescription())
            || x.AccountType.Equals(Udb.Models.Enums.AccountType.Savings.AccountTypeDescription())));
            _p2PTransferInformation.FromAccount = _selectedAccount;

            // The balance string is parsed back below to compare it against MaximumSingleTransfer.
            _availableBalance = _selectedAccount.AvailableBalance.ToString();

            if (_selectedAccount.MaximumSingleTransfer <= decimal.Parse(_availableBalance))
                HelperAmountText = "Max: " + PAYMENT_FORMATTER.FormatAmount(_selectedAccount.MaximumSingleTransfer.ToString());
            else
                HelperAmountText = "Available balance: " + PAYMENT_FORMATTER.FormatAmount(_availableBalance);
        }

        private async Task _RetrieveAccountsAsync()
        {
            Loading();

            try
            {
                // If this call throws, _accounts keeps its earlier list and the exception
                // propagates.
                var accounts = await _accountApiHandler.ReadBankAccountsAsync();

                // The loading indicator is stopped once the read ends, whether it succeeds or
                // throws.
                _accounts = accounts.Accounts;
            }
            finally
            {
                StopLoading();
            }
        }

        private async Task _RetrieveCustomerLimitsAsync()
        {
            // Unlike the account read, this read shows no loading indicator.
            _customerLimits = await _paymentApiHandler.ReadCustomerLimitsAsync();
        }

        private async Task _SaveMessageCardAsync(string route)
        {
            // The route is MessagesCardRoute followed by the given sub-route, and the transfer is
            // passed along with it.
            await _navigationService.NavigateToAsync($"{Routes.MessagesCardRoute}/{route}", new Dictionary<string, P2PTransferInformation>
            {
                { "P2PTransferInformation", _p2PTransferInformation }
            });
        }

        /// <summary>
        /// Runs the model's attached validations; the method is generic, so any input value type
        /// can be checked.
        /// </summary>
        private void ValidateInformation<T>(InputValidatableObservableModel<T> inputValidatableObservableModel)
        {
            inputValidatableObservableModel.Validate();
        }

        private async Task _RetrieveInformationOpAsync(string route)
        {
            switch (route)
            {
                case Routes.ContactListRoute:
                    // The contact list goes through the message-card route with the card type's
                    // enum name added, giving ContactListRoute, a slash, and that name.
                    await _SaveMessageCardAsync($"{Routes.ContactListRoute}/{_messageCardType}");
                    break;

                case Routes.MessageP2PRoute:
                    // Only ProcessTransferMessageCard sends the message screen through the card
                    // route; every other card type opens MessageP2PRoute directly.
                    if (_messageCardType == AddEditListType.ProcessTransferMessageCard)
                        await _SaveMessageCardAsync(route);
                    else
                        await _navigationService.NavigateToAsync($"{Routes.MessageP2PRoute}", new Dictionary<string, P2PTransferInformation>
                        {
                            { "P2PTransferInformation", _p2PTransferInformation }
                        });
                    break;
                // Any other route does nothing.
                default:
                    break;
            }
        }
    }
}
