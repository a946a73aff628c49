/*
 * Backs a borrowing-account detail screen. It receives a BorrowAccount as a Base64, serialized
 * query value and fills bindable strings and visibility flags for the balance and loan cards. It
 * also fills a statements tile, a transactions tile, a scheduled-payments tile and a loan status
 * messaging card. ApplyQueryAttributes stores the account and calls InitializeSections, which on
 * the main thread starts the scheduled-payment load, RequestInformation and a _fastLinkHelper
 * call; OnAppearing repeats the loads once an account is held. RequestInformation fetches account
 * details, documents, transactions and the loan status card together, hands each result to its
 * Display or Load method, and goes to the summary screen when all four are null. Later steps read
 * the shared fields _borrowAccount, _isInternalAccount and _isExternalAccount, so
 * RequestInformation must set the account-type flags before any card is filled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transactions;
using Rg.Plugins.Popup.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;


namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class BorrowProductDetailViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields
        #region Forms elements
        /// <summary>
        /// The services are given once in the constructor and, being readonly, are never
        /// reassigned; every data fetch, navigation, toast and error template in this view model
        /// goes through them.
        /// </summary>
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IErrorService _errorService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly IPhoneDialerService _phoneDialerService;
        private readonly IToastService _toastService;
        private readonly IFastLinkHelper _fastLinkHelper;
        private readonly IDocumentsHandler _documentsHandler;
        #endregion

        #region CardsFields
        /// <summary>
        /// Card values are kept as display strings. Amounts are written with the en-US number
        /// format and no fixed decimal count, and missing values become "0.00", "0%", "0.00%" or
        /// "--".
        /// </summary>
        private string _labelBalanceExtrenal;
        private string _outstandingBalance;
        private string _loanPayment;
        private string _accountName;
        private string _accountInterestRate;
        private string _accountNumber;
        private string _accountType;
        private string _maturityDate;
        private string _creditLineAvailable;
        private string _creditLineAmount;
        private string _paymentAmount;
        private string _lastPaymentDate;
        private string _lastPaymentAmount;
        private string _interestPaidYTD;
        private string _provider;
        private string _lastUpdatedDate;
        private bool _interestPaidYTDIsVisible;
        private string _purchaseAPR;
        private string _nextPaymentDue;
        private string _previousYearInterestPaid;
        private bool _previousYearInterestPaidIsVisible;
        private string _paymentDueDateDescription;
        private string _monthlyPaymentDueDateDescription;
        private string _accountDetailsADADescription;
        private string _lastUpdatedDateDescription;
        private string _minimumPayment;
        private string _nextPaymentAmount;
        private string _escrowBalance;
        /// <summary>
        /// RequestInformation sets _isInternalAccount and _isExternalAccount together as opposites,
        /// and the detail setters below read these fields instead of the account.
        /// </summary>
        private bool _isInternalAccount;
        private bool _isExternalAccount;
        private bool _credentialsHaveChanged;
        private bool _hasEscrowDetails;
        private bool _hasCreditLineAmount;
        private bool _hasCreditLine;
        private bool _hasMaturityDate;
        private bool _hasPurchaseAPR;
        private bool _hasInterestRate;
        /// <summary>
        /// Starts true and is the one guard shared by every DownloadDocumentCommand instance; it is
        /// false only while a download is running.
        /// </summary>
        private bool _isClickEnabled = true;
        #endregion

        #region ScheduledPaymentsFields
        /// <summary>
        /// Created by ??= on the first scheduled-payment load, then replaced by each state tile or
        /// loaded tile that SetShceduledTransfersState and DisplayScheduledTransfers build.
        /// </summary>
        private BaseProductTileViewModel _scheduledPaymentsTileVM;
        private bool _displayScheduledPayments;
        private BorrowAccount _selectedBorrowAccount;
        private CultureInfo culture;
        #endregion

        #region TransactionsFields
        private BaseProductTileViewModel _transactionsTileVM;
        private bool _displayTransactionTile;
        #endregion

        #region StatementsFields
        private StatementDocumentTileViewModel<DocumentV2> _statementsTileViewModel;
        #endregion

        #region Setup data fields
        private BorrowAccount _bankAccountLocal;
        /// <summary>
        /// Set from the navigation query in ApplyQueryAttributes. Most methods read this field
        /// instead of their own parameter, and SetupExternalAccountDetails and SetupPaymentDetails
        /// write HasInterestRate and HasMaturityDate back onto the object.
        /// </summary>
        private BorrowAccount _borrowAccount;
        private readonly IStringFormatHelper _stringFormatHelper;
        private TextInfo textInfo;
        private string _emptyTextDescriptionScheduledPayments;
        private bool _displayMakeAPaymentButton;
        private bool _displayMessagingCard;
        private MessagingCardType _messagingCardType;
        private string _messagingCardTitle;
        private string _messagingCardIcon;
        private string _messagingCardDescription;
        private FormattedString _messagingCardFormattedDescription;
        /// <summary>
        /// Reset to an empty transfer list at the start of each scheduled-payment load and replaced
        /// only by a response holding at least one transfer.
        /// </summary>
        private ScheduledTransfersResponse _scheduledTransfers;
        #endregion

        #region Commands fields
        private ICommand goToAccountSettings;
        private ICommand openMakeAPaymentSheetPageFullCommand;
        private ICommand downloadFileAsyncCommand;
        private ICommand goToStatementsAndDocumentsCommand;
        private ICommand restoreConnectionCommand;
        #endregion
        #endregion

        #region Properties
        #region Bind Properties
        //Cards of detail VM
        public bool CredentialsHaveChanged
        {
            // Setter-only properties still raise change notification through SetProperty; code in
            // this class that needs the value reads the backing field, as RequestInformation does
            // with _isInternalAccount.
            set => SetProperty(ref _credentialsHaveChanged, value);
        }
        public string AccountName
        {
            get => _accountName;
            set => SetProperty(ref _accountName, value);
        }
        public string OutstandingBalance
        {
            get => _outstandingBalance;
            set => SetProperty(ref _outstandingBalance, value);
        }
        public string PurchaseAPR
        {
            get => _purchaseAPR;
            set => SetProperty(ref _purchaseAPR, value);
        }
        public string MonthlyPaymentDueDateDescription
        {
            get => _monthlyPaymentDueDateDescription;
            set => SetProperty(ref _monthlyPaymentDueDateDescription, value);
        }
        public string LoanPayment
        {
            get => _loanPayment;
            set => SetProperty(ref _loanPayment, value);
        }
        public string AccountInterestRate
        {
            get => _accountInterestRate;
            set => SetProperty(ref _accountInterestRate, value);
        }
        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }
        public string AccountType
        {
            get => _accountType;
            set => SetProperty(ref _accountType, value);
        }
        public string MaturityDate
        {
            get => _maturityDate;
            set => SetProperty(ref _maturityDate, value);
        }
        public string CreditLineAvailable
        {
            get => _creditLineAvailable;
            set => SetProperty(ref _creditLineAvailable, value);
        }
        public string CreditLineAmount
        {
            get => _creditLineAmount;
            set => SetProperty(ref _creditLineAmount, value);
        }
        public string PaymentAmount
        {
            get => _paymentAmount;
            set => SetProperty(ref _paymentAmount, value);
        }
        public string LastPaymentDate
        {
            get => _lastPaymentDate;
            set => SetProperty(ref _lastPaymentDate, value);
        }
        public string LastPaymentAmount
        {
            get => _lastPaymentAmount;
            set => SetProperty(ref _lastPaymentAmount, value);
        }
        public string NextPaymentDue
        {
            get => _nextPaymentDue;
            set => SetProperty(ref _nextPaymentDue, value);
        }
        public string MinimumPayment
        {
            get => _minimumPayment;
            set => SetProperty(ref _minimumPayment, value);
        }
        public string NextPaymentAmount
        {
            get => _nextPaymentAmount;
            set => SetProperty(ref _nextPaymentAmount, value);
        }
        public string InterestPaidYTD
        {
            get => _interestPaidYTD;
            set => SetProperty(ref _interestPaidYTD, value);
        }
        public string Provider
        {
            get => _provider;
            set => SetProperty(ref _provider, value);
        }
        public string LastUpdatedDate
        {
            get => _lastUpdatedDate;
            set => SetProperty(ref _lastUpdatedDate, value);
        }
        public string PreviousYearInterestPaid
        {
            get => _previousYearInterestPaid;
            set => SetProperty(ref _previousYearInterestPaid, value);
        }
        public bool InterestPaidYTDIsVisible
        {
            set => SetProperty(ref _interestPaidYTDIsVisible, value);
        }
        public bool PreviousYearInterestPaidIsVisible
        {
            set => SetProperty(ref _previousYearInterestPaidIsVisible, value);
        }
        public string PaymentDueDateDescription
        {
            get => _paymentDueDateDescription;
            set => SetProperty(ref _paymentDueDateDescription, value);
        }
        public string LastUpdatedDateDescription
        {
            get => _lastUpdatedDateDescription;
            set => SetProperty(ref _lastUpdatedDateDescription, value);
        }
        public string AccountDetailsADADescription
        {
            get => _accountDetailsADADescription;
            set => SetProperty(ref _accountDetailsADADescription, value);
        }
        public string EscrowBalance
        {
            get => _escrowBalance;
            set => SetProperty(ref _escrowBalance, value);
        }
        public bool IsInternalAccount
        {
            set => SetProperty(ref _isInternalAccount, value);
        }
        public bool IsExternalAccount
        {
            get => _isExternalAccount;
            set => SetProperty(ref _isExternalAccount, value);
        }
        public bool HasEscrowDetails
        {
            set => SetProperty(ref _hasEscrowDetails, value);
        }
        public bool HasCreditLineAmount
        {
            set => SetProperty(ref _hasCreditLineAmount, value);
        }
        public bool HasCreditLine
        {
            set => SetProperty(ref _hasCreditLine, value);
        }
        public bool HasPurchaseAPR
        {
            set => SetProperty(ref _hasPurchaseAPR, value);
        }
        public bool HasInterestRate
        {
            set => SetProperty(ref _hasInterestRate, value);
        }
        public bool HasMaturityDate
        {
            set => SetProperty(ref _hasMaturityDate, value);
        }
        #endregion

        #region Internal Properties
        
        /// <summary>
        /// ApplyQueryAttributes points this at the same instance it stores in _borrowAccount.
        /// </summary>
        public BorrowAccount SelectedBorrowAccount
        {
            get => _selectedBorrowAccount;
            set => SetProperty(ref _selectedBorrowAccount, value);
        }
        //Statements items VM
        public StatementDocumentTileViewModel<DocumentV2> StatementsTileViewModel
        {
            set => SetProperty(ref _statementsTileViewModel, value);
        }
        //Transactions
        public BaseProductTileViewModel TransactionsTileVM
        {
            set => SetProperty(ref _transactionsTileVM, value);
        }
        public bool DisplayScheduledPayments
        {
            set => SetProperty(ref _displayScheduledPayments, value);
        }
        public BaseProductTileViewModel ScheduledPaymentsTileVM
        {
            get => _scheduledPaymentsTileVM;
            set => SetProperty(ref _scheduledPaymentsTileVM, value);
        }
        public ICommand GoToAccountSettings
        {
            get => goToAccountSettings;
            set => SetProperty(ref goToAccountSettings, value);
        }
        public ICommand OpenMakeAPaymentSheetPage
        {
            get => openMakeAPaymentSheetPageFullCommand;
            set => SetProperty(ref openMakeAPaymentSheetPageFullCommand, value);
        }
        public ICommand DownloadFileAsyncCommand { get => downloadFileAsyncCommand; set => SetProperty(ref downloadFileAsyncCommand, value);}
        public bool DisplayTransactionTile
        {
            set => SetProperty(ref _displayTransactionTile, value);
        }
        public bool DisplayMakeAPaymentButton
        {
            set => SetProperty(ref _displayMakeAPaymentButton, value);
        }
        public bool DisplayMessagingCard
        {
            set => SetProperty(ref _displayMessagingCard, value);
        }
        public MessagingCardType MessagingType
        {
            set => SetProperty(ref _messagingCardType, value);
        }
        public string MessagingCardTitle
        {
            get => _messagingCardTitle;
            set => SetProperty(ref _messagingCardTitle, value);
        }
        public string MessagingCardIcon
        {
            set => SetProperty(ref _messagingCardIcon, value);
        }
        public string MessagingCardDescription
        {
            get => _messagingCardDescription;
            set => SetProperty(ref _messagingCardDescription, value);
        }
        public FormattedString MessagingCardFormattedDescription
        {
            set => SetProperty(ref _messagingCardFormattedDescription, value);
        }
        public string EmptyTextDescriptionScheduledPayments
        {
            get => _emptyTextDescriptionScheduledPayments;
            set => SetProperty(ref _emptyTextDescriptionScheduledPayments, value);
        }
        public string LabelBalanceExtrenal
        {
            get => _labelBalanceExtrenal;
            set => SetProperty(ref _labelBalanceExtrenal, value);
        }
        public ICommand GoToStatementsAndDocumentsCommand { get => goToStatementsAndDocumentsCommand; set => SetProperty(ref goToStatementsAndDocumentsCommand, value); }
        public ICommand RestoreConnectionCommand { get => restoreConnectionCommand; set => SetProperty(ref restoreConnectionCommand, value); }
        #endregion
        #endregion //END Properties

        #region Commands
        /// <summary>
        /// The getter builds a new Command on each read, so each statement item gets its own
        /// instance. All of them share _isClickEnabled, so a tap on any item while a download runs
        /// is ignored.
        /// </summary>
        public ICommand DownloadDocumentCommand => new Command<StatementDocumentTileItemObservableModel<DocumentV2>>(async (parameter) =>
        {
            // The flag is cleared before the first await, so a second tap that arrives during the
            // download sees false and does nothing.
            if (_isClickEnabled)
            {
                _isClickEnabled = false;
                try
                {
                    SyncfusionEvent("Download_Document");
                    await DownloadDocument(parameter);

                }
                catch (Exception)
                {
                    // Any exception from the analytics event or the download is turned into a
                    // failure toast and is not rethrown.
                    await _toastService.ShowFailed(_resourceManager.GetValueByKey("TransfersToastDownloadError"));
                }
                finally
                {
                    // Re-enabling in finally lets the items respond again after both success and
                    // failure.
                    _isClickEnabled = true;
                }
            }
        });
        #endregion //END Commands

        #region Constructor
        /// <summary>
        /// Only stores the services; no data is requested until ApplyQueryAttributes supplies an
        /// account.
        /// </summary>
        public BorrowProductDetailViewModel(
            IErrorService errorService,
            IResourceManager resourceManager,
            INavigationService navigationService,
            IAccountApiHandler accountApiHandler,
            ITransferApiHandler transferApiHandler,
            ILayoutManagerDetails layoutManagerDetails,
            ITransactionsApiHandler transactionsApiHandler,
            IDocumentsApiHelper documentsApiHelper,
            IStringFormatHelper stringFormatHelper,
            IPhoneDialerService phoneDialerService,
            IToastService toastService,
            INightlyMaintenanceService nightlyMaintenanceService,
            IFastLinkHelper fastLinkHelper,
            IDocumentsHandler documentsHandler)
        {
            _errorService = errorService;
            _stringFormatHelper = stringFormatHelper;
            _documentsApiHelper = documentsApiHelper;
            _transactionsApiHandler = transactionsApiHandler;
            _transferApiHandler = transferApiHandler;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _resourceManager = resourceManager;
            _layoutManagerDetails = layoutManagerDetails;
            _phoneDialerService = phoneDialerService;
            _toastService = toastService;
            _fastLinkHelper = fastLinkHelper;
            _documentsHandler = documentsHandler;
        }

        #endregion

        #region Methods

        #region Overrides Methods
        /// <summary>
        /// Reloads the cards each time the page appears, using the account stored by
        /// ApplyQueryAttributes.
        /// </summary>
        public override void OnAppearing()
        {
            // This branch comes before the null check, so it needs _borrowAccount to be set
            // already. It marks the account as pending aggregation before reloading and skips the
            // scheduled-payment reload.
            if (_credentialsHaveChanged)
            {
                _borrowAccount.RelationshipStatus = RelationshipStatus.PendingAggregation;
                RequestInformation(_borrowAccount);
                return;
            }

            // No account has been received yet, so there is nothing to load.
            if (_borrowAccount is null)
            {
                return;
            }

            RequestInformation(_borrowAccount);
            // A payment made from this screen and held for a later day shows on its return.
            InitilizeScheduledPaymentSection(_borrowAccount);
        }

        /// <summary>
        /// The three navigation commands wrap methods defined outside this listing and do not await
        /// them, so a tap returns without waiting for the navigation to finish.
        /// </summary>
        public override void InitializeCommands()
        {
            // Reuses the base class's back-tap command as the return command after automation
            // finishes.
            FinishedAutomationReturnNavigationCommand = _backTapCommand;
            GoToAccountSettings = new Command(() => GoToAccountSettingsAsync());
            DownloadFileAsyncCommand = new Command(() => DownloadFileAsync());
            GoToStatementsAndDocumentsCommand = new Command(() => GoToStatementsAndDocuments());
            // Make a payment opens the loan's make-payment screen, the loan in its query.
            OpenMakeAPaymentSheetPage = new Command(async () =>
            {
                // The shared AccountProgressModel instance is given a one-item list holding this
                // account before navigating, so the payment screen works on this same object.
                Jalvitor.Udb.Mobile.Models.Borrow.AccountProgressModel.GetInstance().BorrowAccounts = new List<BorrowAccount> { _borrowAccount };
                // For AccountNumber "1234567" the new-loan value becomes
                // "borrow/makepayment/1234567", and the process type is passed as the enum
                // member's name, "MakePayment".
                await _navigationService.NavigateToAsync(nameof(Pages.BorrowPayment.BorrowMakePaymentPage), new Dictionary<string, string>
                {
                    [BorrowPayment.BorrowMakePaymentViewModel.NavigationProperties.NewLoanProp] = $"borrow/makepayment/{_borrowAccount.AccountNumber}",
                    [BorrowPayment.BorrowMakePaymentViewModel.NavigationProperties.ProcessType] = nameof(Core.Utilities.Enumerations.Borrow.BorrowMakePaymentProcess.MakePayment)
                });
            });
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Shell calls this with the page's query. It loads only when a BorrowAccount entry is
        /// present and no RestartDataForNewAccount entry is present; otherwise the current state is
        /// left unchanged.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(nameof(BorrowAccount)) && !query.ContainsKey("RestartDataForNewAccount"))
            {
                var objectEncoded = query[nameof(BorrowAccount)];
                // Decoding and deserializing run before the try, so a bad Base64 or JSON value
                // throws here instead of showing the error template.
                var decodedData = objectEncoded.FromBase64String();
                var account = decodedData.DeserializeObject<BorrowAccount>();

                // If deserialization yields null, reading Name throws and the generic error
                // template is shown. Errors raised later inside InitializeSections' async lambda
                // do not reach this catch.
                try
                {
                    _borrowAccount = account;
                    SelectedBorrowAccount = account;
                    AccountName = _borrowAccount.Name;

                    // The Task from InitializeSections is not awaited, so this method returns as
                    // soon as the loads are queued on the main thread.
                    InitializeSections(account);
                }
                catch
                {
                    _errorService.ShowErrorTemplate(_errorService.GetGenericErrorTemplate());
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs its loads on the main thread and discards the returned Task, which leaves callers
        /// no handle to wait on or to catch errors from.
        /// </summary>
        private void InitializeSections(BorrowAccount account) => Device.InvokeOnMainThreadAsync(async () =>
		{
			// LoadScheduledPayments has no await, so it starts the async void scheduled-payment
			// load and returns an already completed task.
			var loadScheduledPaymentsTask = LoadScheduledPayments(account);
			// RequestInformation is async void and is not awaited; its four requests run beside
			// the other two calls here.
			RequestInformation(account);
			// Passes the last four characters of the masked number after two asterisks, so
			// "XXXX1234" becomes "**1234". A masked number shorter than four characters makes the
			// range throw.
			var onOtherBankSelectedTask = _fastLinkHelper.OnBorrowOtherBankSelected(account.Name, $"**{_borrowAccount.MaskedAccountNumber[^4..]}");

			// Only the FastLink task can still be pending here, because the scheduled-payment task
			// completes at once.
			await Task.WhenAll(loadScheduledPaymentsTask, onOtherBankSelectedTask);
		});

        /// <summary>
        /// Wraps the async void loader in a Task so InitializeSections can pass it to Task.WhenAll.
        /// </summary>
        private async Task LoadScheduledPayments(BorrowAccount account) => InitilizeScheduledPaymentSection(account);

        /// <summary>
        /// Shows the scheduled-payments section and fills its tile from the transfer API; being
        /// async void, the caller does not wait for it.
        /// </summary>
        private async void InitilizeScheduledPaymentSection(BorrowAccount account)
        {
            // The tile is created only once per view model, so it is not rebuilt when OnAppearing
            // calls this again.
            _scheduledPaymentsTileVM ??= BaseProductAccountTileViewModel.Initialize<BaseProductTileItemViewModel
                , BaseProductAccountTileViewModel, BaseProductTileViewModel>(account);

            // The section becomes visible before the request; only DisplayScheduledTransfers hides
            // it again.
            DisplayScheduledPayments = true;
            // Starting from an empty list means a failed or empty fetch leaves no transfers from
            // an earlier load.
            _scheduledTransfers = new ScheduledTransfersResponse() { Transfers = new List<ScheduledTransfer>() };
            // A null account yields a null DTO, and the whole request is skipped.
            var paymentAccount = account?.ToDto<Account>();
            if (paymentAccount is not null)
            {
                // The payments are asked for by the loan's own id (the account they go to).
                paymentAccount.DepositAccountId = account.Id;
                // The state tile is shown while the request is in flight.
                SetShceduledTransfersState(_scheduledTransfers);
                // The response is awaited here, so the tile is updated only after the transfer API
                // returns.
                var scheduledTransfersResponse = await _transferApiHandler.GetScheduledTransfers(paymentAccount, GetMessage, 1, 19, true);
                // A null response, a null list or an empty list all end with the state tile and
                // the section still visible.
                if (scheduledTransfersResponse?.Transfers is null || scheduledTransfersResponse.Transfers.Count == 0)
                {
                    SetShceduledTransfersState(scheduledTransfersResponse);
                    return;
                }
                // Keeps the non-empty response before the tile is replaced with the loaded
                // transfers.
                _scheduledTransfers = scheduledTransfersResponse;
                SetShceduledTransfersState(scheduledTransfersResponse);
                DisplayScheduledTransfers(scheduledTransfersResponse);
            }
        }

        /// <summary>
        /// Loads the four card sources together and passes each result to its own display step;
        /// async void, so callers cannot await it.
        /// </summary>
        private async void RequestInformation(BorrowAccount account)
        {
            IsInternalAccount = account.InternalAccount;
            // Reads the backing field just written by the setter above, so the two flags are
            // always opposites.
            IsExternalAccount = !_isInternalAccount;
            // The payment button shows for internal accounts and for external ones that have no
            // InternalExternalAccountId.
            DisplayMakeAPaymentButton = _isInternalAccount || account.InternalExternalAccountId == null;

            // The four requests start at once, and each display step below handles its own null
            // result.
            var detailsTask = _accountApiHandler.GetAccountDetails(account, GetMessage);
            var documentsTask = _documentsApiHelper.GetBorrowAccountStatementDocuments(account, true);
            var transactionsTask = _transactionsApiHandler.GetTransactions(account, GetMessage, 0, 5);
            var loanDetailsTask = _accountApiHandler.GetLoanStatusCard(account, GetMessage);
            // Task.WaitAll blocks the calling thread until all four requests end. A faulted
            // request makes it throw before any card is filled.
            Task.WaitAll(detailsTask, documentsTask, transactionsTask, loanDetailsTask);

            // When every source returns null the user is sent to the summary screen instead of an
            // empty detail page.
            if (detailsTask.Result is null && transactionsTask.Result is null && documentsTask.Result is null && loanDetailsTask.Result is null)
            {
                await _navigationService.NavigateToAsync<BorrowProductSummaryViewModel>(_borrowAccount);
                return;
            }

            // The display steps run in this order after all data has arrived; none of them depends
            // on another's result.
            DisplayAccountDetails(detailsTask.Result);
            DisplayStatementsAndDocuments(documentsTask.Result);

            DisplayTransactions(transactionsTask.Result);
            LoadMessagingCard(loanDetailsTask.Result);
        }

        /// <summary>
        /// Fills the balance and loan cards from the details response, or from placeholders when
        /// the response is null.
        /// </summary>
        private void DisplayAccountDetails(UdbAccountDetails udbAccountDetails)
        {
            if (udbAccountDetails == null)
            {
                SetupEmptyStateDataForPaymentDetails();
                return;
            }

            // The four payment strings are cleared before SetupLoanFields runs, so a value from an
            // earlier load cannot stay on screen.
            PaymentAmount = LastPaymentAmount = NextPaymentAmount = MinimumPayment = "";
            SetupLoanFields(udbAccountDetails);

            // For external accounts the balance, credit line, APR and interest-rate flags are
            // filled first; SetupPaymentDetails may then overwrite some of them.
            if (_isExternalAccount)
            {
                SetupExternalAccountDetails(udbAccountDetails);
            }

            // Matching ignores case, so a subtype of "Home Mortgage" matches a resource value of
            // "Mortgage". A null subtype counts as a match through ?? true, so SetupPaymentDetails
            // runs for it too.
            if (_borrowAccount.AccountSubType?.ToLower().Contains(_resourceManager.GetValueByKey("MortgageAccountType").ToLower()) ?? true)
            {
                SetupPaymentDetails(udbAccountDetails);
            }
            else
            {
                // Both branches end with HasEscrowDetails false, because SetupPaymentDetails also
                // clears it at its start.
                HasEscrowDetails = false;
            }
        }

        /// <summary>
        /// Fills the cards of an aggregated (external) account from the details response, and sets
        /// the credit-line and APR visibility from IsCredit, IsCreditCard and IsLine.
        /// </summary>
        private void SetupExternalAccountDetails(UdbAccountDetails udbAccountDetails)
        {
            var culture = CultureInfo.GetCultureInfo("en-US");

            LabelBalanceExtrenal = _resourceManager.GetValueByKey("DetailBorrowCardLabelBalance");
            // Only positive amounts are shown. Zero or negative amounts become "0.00", and 1234.5
            // is written as "1234.5" because no decimal format is given.
            OutstandingBalance = udbAccountDetails.AvailableBalance.AvailableAmount > 0
                            ? udbAccountDetails.AvailableBalance.AvailableAmount.ToString(culture.NumberFormat)
                            : "0.00";

            CreditLineAmount = udbAccountDetails.CreditLineAmount > 0
                            ? udbAccountDetails.CreditLineAmount.ToString(culture.NumberFormat)
                            : "0.00";
            InterestPaidYTD = "0.00";
            PreviousYearInterestPaid = "0.00";
            // A null APR shows "0%"; a value of 19.99 shows "19.99%".
            PurchaseAPR = udbAccountDetails.PurchaseAPR is null
                            ? "0%"
                            : udbAccountDetails.PurchaseAPR + "%";


            // HasCreditLine and HasCreditLineAmount are never both true: the first needs neither
            // IsCredit nor IsCreditCard, and the second needs IsCredit without IsCreditCard.
            HasCreditLine = !IsCredit && !IsCreditCard;

            HasCreditLineAmount = IsCredit && !IsCreditCard;

            HasPurchaseAPR = IsCredit || IsCreditCard || IsLine;

            // A non-zero balance, including a negative one, or a positive credit line turns the
            // interest-rate card on.
            if (udbAccountDetails.AvailableBalance.AvailableAmount != 0 || udbAccountDetails.CreditLineAmount > 0)
            {
                HasInterestRate = true;
                // For a line account the subtype must contain "credit line"; otherwise "credit" is
                // enough. A null subtype gives false.
                _borrowAccount.HasInterestRate = _borrowAccount.AccountSubType is not null &&
                    _borrowAccount.AccountSubType.ToLower().Contains(this.IsLine ? "credit line" : "credit");
            }
            else
            {
                MaturityDate = "--";
                HasInterestRate = false;
                _borrowAccount.HasInterestRate = false;
            }

            // The maturity card is turned on in both branches, even when MaturityDate was just set
            // to "--".
            HasMaturityDate = true;
        }

        /// <summary>
        /// Fills the outstanding balance, interest paid, maturity and rate for mortgage-like
        /// subtypes; it starts by hiding the credit-line, escrow and maturity cards.
        /// </summary>
        private void SetupPaymentDetails(UdbAccountDetails udbAccountDetails)
        {
            // These flags are cleared before the null check, so the cards stay hidden even when
            // the empty state is used.
            HasCreditLineAmount = false;
            HasEscrowDetails = false;
            HasMaturityDate = false;

            if (udbAccountDetails == null)
            {
                SetupEmptyStateDataForPaymentDetails();
                return;
            }

            var culture = CultureInfo.GetCultureInfo("en-US");

            // The balance is rewritten unless the account is internal and _isCachedBalance is set,
            // in which case the balance already shown is kept.
            if (!_isInternalAccount || !_isCachedBalance)
            {
                OutstandingBalance = udbAccountDetails.OutstandingBalance is not null
                    ? udbAccountDetails.OutstandingBalance.Value.ToString(culture.NumberFormat)
                    : "0.00";
            }

            InterestPaidYTD =  udbAccountDetails.InterestPaidYTD.ToString(culture.NumberFormat);
            // A null maturity shows "--"; otherwise the date uses the fixed "MM/dd/yyyy" pattern.
            MaturityDate = udbAccountDetails.MaturityDate == null ? "--" : udbAccountDetails.MaturityDate?.ToString("MM/dd/yyyy");

            // Convert.ToDateTime of a null maturity gives DateTime.MinValue, so the compare is
            // negative and the flag is false. A maturity earlier than the current UTC time on the
            // same day also counts as past.
            bool isGreaterThenNow = DateTime.Compare(Convert.ToDateTime(udbAccountDetails.MaturityDate), DateTime.UtcNow) >= 0;
            _borrowAccount.HasMaturityDate = (udbAccountDetails.MaturityDate.HasValue && isGreaterThenNow);
            HasInterestRate = true;
            // The view model's HasInterestRate is set true for every account here, while the
            // account's own flag needs a rate above zero.
            _borrowAccount.HasInterestRate = (udbAccountDetails.InterestRate.HasValue && udbAccountDetails.InterestRate > 0.0m);

            AccountInterestRate = udbAccountDetails.InterestRate is not null
                ? udbAccountDetails.InterestRate.Value.ToString(culture.NumberFormat) + "%"
                : "0.00%";

            double outstandingBalance;
            // Parses the balance string just set. "0.00" or a string that does not parse leaves
            // HasPurchaseAPR as it was, and no path here sets it to false.
            if (double.TryParse(_outstandingBalance, out outstandingBalance) && outstandingBalance != 0)
            {
                HasPurchaseAPR = true;
            }
        }

		/// <summary>
		/// Placeholder values used when no details response arrived; the credit-line amount,
		/// interest paid and APR strings are left as they were.
		/// </summary>
		private void SetupEmptyStateDataForPaymentDetails()
        {
            
            OutstandingBalance = "0.00";
            MaturityDate = "--";
            AccountInterestRate = "0.00%";
            LabelBalanceExtrenal = _resourceManager.GetValueByKey("DetailBorrowCardLabelBalance");
            
            HasEscrowDetails = false;
            HasCreditLineAmount = false;
            HasMaturityDate = false;
        }

        /// <summary>
        /// Fills the cards from an internal account's Summary; a null account gets zero
        /// placeholders and every card flag except HasCreditLine set false.
        /// </summary>
        private void LoadInternalAccoutData(BorrowAccount internalAccount)
        {
            // With no account, only HasCreditLine keeps its earlier value.
            if (internalAccount == null)
            {
                LabelBalanceExtrenal = _resourceManager.GetValueByKey("DetailBorrowCardLabelBalance");
                OutstandingBalance = "0.00";
                CreditLineAmount = "0.00";
                MaturityDate = "--";
                InterestPaidYTD = "0.00";
                PurchaseAPR = "0%";
                PreviousYearInterestPaid = "0.00";

                HasCreditLineAmount = false;
                HasInterestRate = false;
                HasMaturityDate = false;
                HasPurchaseAPR = false;

                return;
            }

            var culture = CultureInfo.GetCultureInfo("en-US");

            // A set _isCachedBalance keeps the balance already shown; otherwise it is read from
            // Summary.
            if (!_isCachedBalance)
            {
                OutstandingBalance = internalAccount.Summary.OutstandingBalance.ToString(culture.NumberFormat);
            }
            
            CreditLineAmount = internalAccount.Summary.AvailableCredit.HasValue
                ? internalAccount.Summary.AvailableCredit.Value.ToString(culture.NumberFormat)
                : "0.00";

            InterestPaidYTD = internalAccount.Summary.InterestPaidYTD is null
                ? "0.00"
                : internalAccount.Summary.InterestPaidYTD.Value.ToString(culture.NumberFormat);

            MaturityDate = internalAccount.Summary.MaturityDate == null
                ? "--"
                : internalAccount.Summary.MaturityDate.Value.ToString("MM/dd/yyyy");

            // The lifted comparison is false for a null maturity, so both flags below need a date
            // at or after the current UTC time.
            bool isGreaterThenNow = internalAccount.Summary.MaturityDate >= DateTime.UtcNow;

            internalAccount.HasMaturityDate = internalAccount.Summary.MaturityDate != null && isGreaterThenNow;
            HasMaturityDate = internalAccount.Summary.MaturityDate != null && isGreaterThenNow;

            AccountInterestRate = internalAccount.Summary.CurrentInterestRate is not null
                ? internalAccount.Summary.CurrentInterestRate.Value.ToString(culture.NumberFormat) + "%"
                : "0.00%";

            // A null APR leaves only "%"; "19.99" becomes "19.99%".
            PurchaseAPR = (internalAccount.Summary.PurchaseAPR ?? string.Empty) + "%";

            PreviousYearInterestPaid = internalAccount.Summary.PreviousYearInterestPaid is null
                ? "0.00"
                : internalAccount.Summary.PreviousYearInterestPaid.Value.ToString(culture.NumberFormat);

            // this portion is used for cards shown and hidden on the pages
            bool LineOrCreditOrCreditCard = IsLine || IsCredit || IsCreditCard;
            // Interest-rate and APR cards share one condition, so they are shown or hidden
            // together.
            HasCreditLineAmount = IsCredit && !IsCreditCard;
            HasCreditLine = !IsCredit && !IsCreditCard;
            HasInterestRate = LineOrCreditOrCreditCard;
            HasPurchaseAPR = LineOrCreditOrCreditCard;
        }

        /// <summary>
        /// Fills the cards from an external account's Summary. There is no null branch, so the
        /// account and its Summary must be non-null.
        /// </summary>
        private void LoadExternalAccountData(BorrowAccount externalAccount)
        {
            var culture = CultureInfo.GetCultureInfo("en-US");

            LabelBalanceExtrenal = _resourceManager.GetValueByKey("DetailBorrowCardLabelBalance");
            OutstandingBalance = externalAccount.Summary.AvailableBalance.ToString(culture.NumberFormat);
            CreditLineAmount = externalAccount.Summary.TotalCreditLine is null
                ? "0.00"
                : externalAccount.Summary.TotalCreditLine.Value.ToString(culture.NumberFormat);

            InterestPaidYTD = "0.00";
            PreviousYearInterestPaid = "0.00";

            PurchaseAPR = (externalAccount.Summary.PurchaseAPR ?? string.Empty) + "%";
            HasCreditLine = !IsCredit && !IsCreditCard;
            HasCreditLineAmount = IsCredit && !IsCreditCard;
            HasPurchaseAPR = IsCredit || IsCreditCard || IsLine;
        }

        /// <summary>
        /// Builds the statements tile from the document response. A null or empty response returns
        /// early and leaves any earlier tile in place.
        /// </summary>
        private void DisplayStatementsAndDocuments(DocumentResponse documentResponse)
        {
            // The first empty check also covers a null Documents list, so Count() is never called
            // on null.
            if (documentResponse?.Documents is null || documentResponse.Documents.Count() == 0)
            {
                return;
            }

            var statementViewModel = new StatementDocumentTileViewModel<DocumentV2>()
            {
                Title = "Statements & Documents",
                HeaderActionText = "View all",
                HeaderActionCommand = new Command(() =>
                {
                    // The action reads _statementsTileViewModel when tapped, which by then holds
                    // this tile from the assignment below.
                    SyncfusionEvent("View_All_Borrow_Statements_Documents");
                    // The full list page receives this account, a false billing-agreement callback
                    // flag and the tile's CollectionView as navigation parameters.
                    var parameter = new Dictionary<string, object>() {
                        { "Account", _borrowAccount },
                        { "IsBillingAgreementCallback", false },
                        { "CollectionView", _statementsTileViewModel.CollectionView }
                    };
                    // The navigation task is not awaited inside the command.
                    _navigationService.NavigateToAsync<DetailBorrowStatementsAndDocumentViewModel>(parameter);
                }),
                EmptyTextDescription = "You don’t have any statements or documents at this time. When you do, they will appear here.",
                ShowOnlyHeaderWhenCollectionIsEmptyOrLoading = true,
                EmptyTextTitle = string.Empty,
            };

            // Each document becomes an item whose subtitle uses the current culture's short date
            // and whose tap runs DownloadDocumentCommand with that item.
            statementViewModel.LoadData(documentResponse.Documents, (document) => new StatementDocumentTileItemObservableModel<DocumentV2>
            {
                Model = document,
                Title = document.DocumentDisplayName,
                Subtitle = $"Statement Date: { document.EntryDate:d}",
                Description = _documentsHandler.FormatMonth(document.PeriodName),
                TapCommand = DownloadDocumentCommand

            });
            // Assigned only after LoadData, so bindings see a filled tile.
            StatementsTileViewModel = statementViewModel;
        }

        /// <summary>
        /// Shows a loaded transactions tile when the list has items; a null or empty list gets the
        /// state tile.
        /// </summary>
        private void DisplayTransactions(IEnumerable<UdbInternalTransaction> transactions)
        {
            if (transactions is not null && transactions.Any())
            {
                var model = BaseProductAccountTileViewModel.Initialize<BaseProductTileItemViewModel, BaseProductAccountTileViewModel, BaseProductTileViewModel>(_borrowAccount);

                model.LoadData(transactions,
                    (service) => new BaseProductTileItemObservableModel
                    {
                        Service = service
                    });

                TransactionsTileVM = model;
                return;
            }

            // A null or empty result still replaces TransactionsTileVM, so earlier transactions
            // are not left on screen.
            SetFooterTransactionsState();
        }

        /// <summary>
        /// Same flow as DisplayTransactions, but for aggregated transactions.
        /// </summary>
        private void DisplayAggregatedTransactions(IEnumerable<UdbAggregatedTransaction> transactions)
        {
            if (transactions is not null && transactions.Any())
            {
                var model = BaseProductAccountTileViewModel.Initialize<BaseProductTileItemViewModel, BaseProductAccountTileViewModel, BaseProductTileViewModel>(_borrowAccount);

                model.LoadData(transactions,
                    service => new BaseProductTileItemObservableModel
                    {
                        Service = service
                    });

                TransactionsTileVM = model;
                return;
            }

            SetFooterTransactionsState();
        }

        /// <summary>
        /// Shows the loan status card only when the response has a type other than None.
        /// </summary>
        private void LoadMessagingCard(LoanStatusCardResponse loanStatusCardResponse)
        {
            // The card is hidden first, so a null or None response leaves it hidden.
            DisplayMessagingCard = false;

            if (loanStatusCardResponse == null)
            {
                return;
            }

            // The type is stored even when it is None.
            MessagingType = loanStatusCardResponse.MessagingCardType;

            if (loanStatusCardResponse.MessagingCardType is not MessagingCardType.None)
            {
                if (loanStatusCardResponse.Link == null)
                {
                    // A missing link is replaced with a disabled one, so the disabled text (or
                    // "--") is what gets added.
                    loanStatusCardResponse.Link = new StreamLineCardLinkResponse() { IsEnabled = false };
                }

                MessagingCardTitle = loanStatusCardResponse.Title;
                MessagingCardIcon = loanStatusCardResponse.Icon;

                var messagingCardDescription = loanStatusCardResponse.Description;
                var messagingCardEnabledLinkText = loanStatusCardResponse.Link.EnabledText ?? "--";
                var messagingCardDisabledLinkText = loanStatusCardResponse.Link.DisabledText ?? "--";
                // The link text is appended after a space and ends with a period: description
                // "Payment due" with enabled text "Pay now" gives "Payment due Pay now.".
                MessagingCardDescription = loanStatusCardResponse.Link.IsEnabled
                    ? $"{messagingCardDescription} {messagingCardEnabledLinkText}."
                    : $"{messagingCardDescription} {messagingCardDisabledLinkText}.";

                // Reads the backing field just set above and builds the formatted text from its
                // HTML.
                MessagingCardFormattedDescription = FormattedString.FromHtml(_messagingCardDescription);

                // The card becomes visible only after all its text is set.
                DisplayMessagingCard = true;
            }
        }

        /// <summary>
        /// The cast needs a string; any other type throws InvalidCastException, while null is
        /// passed through.
        /// </summary>
        private void CallNumber(object number)
        {
            _phoneDialerService.PhoneDialer((string)number);
        }

        /// <summary>
        /// Replaces the transactions tile with one built from the base class's error, loading and
        /// empty-state commands and messages.
        /// </summary>
        private void SetFooterTransactionsState()
        {
            TransactionsTileVM = BaseProductAccountTileViewModel.Initialize<BaseProductTileItemViewModel, BaseProductAccountTileViewModel, BaseProductTileViewModel>(
                _borrowAccount,
                ErrorStateCommand,
                DisplayErrorStateMessage,
                LoadingStateCommand,
                DisplayLoadingStateMessage,
                SetErrorState,
                SetLoadingState,
                EmptyStateCommand,
                DisplayEmptyStateMessage,
                SetEmptyState);
        }

        /// <summary>
        /// Shows a loaded scheduled-payments tile when there are transfers; otherwise hides the
        /// section and shows the state tile.
        /// </summary>
        private void DisplayScheduledTransfers(ScheduledTransfersResponse scheduledTransfersResponse)
        {
            // A non-null response whose Transfers is null would make Any() throw; the only caller
            // here passes a response known to have items.
            if (scheduledTransfersResponse is not null && scheduledTransfersResponse.Transfers.Any())
            {
                var model = BaseProductAccountTileViewModel.Initialize<BaseProductTileItemViewModel, BaseProductAccountTileViewModel, BaseProductTileViewModel>(_borrowAccount);

                model.LoadData(scheduledTransfersResponse.Transfers,
                    service => new BaseProductTileItemObservableModel
                    {
                        Service = service
                    });

                ScheduledPaymentsTileVM = model;
                return;
            }

            // This is the only place the scheduled-payments section is hidden.
            DisplayScheduledPayments = false;
            SetShceduledTransfersState(scheduledTransfersResponse);
        }

        /// <summary>
        /// Replaces the scheduled-payments tile with one built from the base class's error, loading
        /// and empty-state commands and messages.
        /// </summary>
        private void SetShceduledTransfersState(ScheduledTransfersResponse scheduledTransfersResponse)
        {
            ScheduledPaymentsTileVM = BaseProductAccountTileViewModel.Initialize<BaseProductTileItemViewModel, BaseProductAccountTileViewModel, BaseProductTileViewModel>(
                _borrowAccount,
                ErrorStateCommand,
                DisplayErrorStateMessage,
                LoadingStateCommand,
                DisplayLoadingStateMessage,
                SetErrorState,
                SetLoadingState,
                EmptyStateCommand,
                DisplayEmptyStateMessage,
                SetEmptyState);
        }
        #endregion

        /// <summary>
        /// A null item makes reading Model throw; inside DownloadDocumentCommand that becomes the
        /// failure toast.
        /// </summary>
        private async Task DownloadDocument(StatementDocumentTileItemObservableModel<DocumentV2> statement)
        {
            var statementDocument = statement.Model;

            // The document handler does the download; any exception goes back to the command's
            // catch.
            await _documentsHandler.DownloadStatement(statementDocument);
        }
        #endregion
    }
}
