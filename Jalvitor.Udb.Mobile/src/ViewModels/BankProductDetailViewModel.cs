using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.BrandProperty;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Responses;
using Xamarin.Forms;
using Action = System.Action;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using System.Text.Json;
using System.Collections;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Udb.Client.Services;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class BankProductDetailViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        /// <summary>
        /// These services are assigned once in the constructor and read by the load, navigation,
        /// card and deposit methods below.
        /// </summary>
        private readonly IDialogService _dialogService;
        private readonly IPreferencesService _preferencesService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly IErrorService _errorService;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IDebitCardManagementHelper _debitCardManagementHelper;
        private readonly IMoveMoneyHelper _moveMoneyHelper;
        private readonly ICacheService _cacheService;
        private readonly IFastLinkHelper _fastLinkHelper;
        private readonly IToastService _toastService;
        private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;

        private string _amount;
        private System.Globalization.CultureInfo culture;

        private string _accountNickname;
        private string _accountName;
        private string _transferOnlySubtitle;
        private ObservableCollection<DebitCardModel> _debitCardItems;
        private decimal _accountInterestRateValue;
        private string _accountInterestRate;
        private string _accountType;
        private string _accountNumber;
        private string _accountDetailsADADescription;
        private bool _isInternalAccount;
        private bool _isMobileCheckDeposit;
        private bool _isTransferOnlyAccount;
        private bool _isProviderLabelVisible;
        /// <summary>
        /// Holds the same account that LoadInternalAccountData records as internal. It is typed as
        /// object and only serialized to JSON when the account settings page is opened.
        /// </summary>
        private object _internalAccountSelected;

        private string _labelFrequentButtonOne;
        private string _labelFrequentButtonTwo;
        private string _labelFrequentButtonThree;
        private string _bankName;
        private int _providerAccountId;

        /// <summary>
        /// LoadExternalAccountData sets this to true for EXTERNAL accounts, and
        /// LoadInternalAccountData sets it to false. Whichever of the two ran last, on any
        /// instance, decides its value.
        /// </summary>
        public static bool FromAccount = false;
        private string _iconButtonOne, _iconButtonTwo, _iconButtonThree;

        private BaseProductTileViewModel _scheduledTransfersProductTileVM;

        private BankAccount _selectedBankAccount;

        private string _debitCardADADescription;

        private BaseProductTileViewModel _transactionsTileVM;

        private string _manageCardText;

        private bool _isLoadingAccountDetailsSection;
        private bool _IsLoadingStatementsAndDocumentsSection;
        private bool _isClickEnabled = true;

        private readonly IUdbAuthenticationService _udbAuthenticationService;
        private readonly IRemoteDepositeApiHandler _remoteDepositApiHandler;
        /// <summary>
        /// Remote deposit session returned by the service. DownloadFileAsync and
        /// GetModuleSDKParametersAsync write it, and LoadInformation clears it. All three write the
        /// field directly, so bindings to StartSessionResponse are not told about these changes.
        /// </summary>
        private StartSessionResponse _startSessionResponse;

        /// <summary>
        /// Details of the shown account, assigned only in DisplayAccountDetails. Card management,
        /// bill pay, scheduled transfers, the receipt download fallback and the balance page all
        /// read it, so they rely on details having been displayed first.
        /// </summary>
        private UdbAccountDetails _bankAccountDetails;
        /// <summary>
        /// The account treated as internal. LoadInternalAccountData sets it, and
        /// ValidateDebitCardClosedStatus can reset it to default. Move money, the deposit
        /// validation and the receipt and session requests take its ResourceId or AccountNumber.
        /// </summary>
        private BankAccount _bankAccountLocal;
        private BankAccount _externalAccount;
        private readonly ILoadingService _loadingService;
        private StatementDocumentTileViewModel<DocumentV2> _statementsTileViewModel;
        private readonly IDocumentsHandler _documentsHandler;
        private readonly IPdfViewerService _pdfViewerService;
        private string _lastUpdatedDate;
        private string _provider;
        /// <summary>
        /// Receives the card fetched in DebitOrCreditCardManagementAsync when that flow goes on to
        /// ManageCardsPage.
        /// </summary>
        private DebitCard _selectedDebitCard;

        private bool _isDebitCardFABVisible;
        private bool _isDebitCardSectionVisible;
        private bool _isEnableMobileDeposits;

        private bool _IsVisibleMobileCheckdepositBtn;
        private bool _isOrderDebitCardButtonVisible;

        /// <summary>
        /// OpenMoveMoneySheetPageTogether picks this from the account's system name, relationship
        /// and action code. It keeps its last value when no branch there assigns it.
        /// </summary>
        private MoveMoneySheetOption _moveMoneySheetOption;

        private bool _displayedAvailableBalance;
        private bool _credentialsHaveChanged;

        /// <summary>
        /// Written as a field from ValidateIfClosed after a scheduled-transfers tile is built.
        /// </summary>
        private bool _displayScheduled;
        private bool _billPayServiceEnable;

        #endregion

        #region Commands

        public ICommand DownloadFileAsyncCommand { get; set; }

        public ICommand BackCommand { get; set; }

        public ICommand GotoBalanceCommand { get; set; }

        public System.Windows.Input.ICommand GoToManageCards { get; set; }


        public static Action LoadCardInformationAction;

        #endregion

        #region Properties

        /// <summary>
        /// Written from many paths: CheckIfCanDisplayRemoteDepositFAB, the three account loaders,
        /// the deposit validation callback and AcceptActivityIndicator. The last writer decides
        /// whether the deposit button shows.
        /// </summary>
        public bool IsVisibleMobileCheckdepositBtn
        {
            get => _IsVisibleMobileCheckdepositBtn;
            set => SetAndRaisePropertyChanged(ref _IsVisibleMobileCheckdepositBtn, value);
        }

        /// <summary>
        /// Holds the boolean result of the credentials dialog opened by
        /// ProvideAuthenticationCredentialsAsync.
        /// </summary>
        public bool CredentialsHaveChanged
        {
            get => _credentialsHaveChanged;
            set => SetAndRaisePropertyChanged(ref _credentialsHaveChanged, value);
        }

        /// <summary>
        /// Bindable view of the deposit session. Code in this class writes the backing field
        /// directly, so a change notification is raised only when this setter is used.
        /// </summary>
        public StartSessionResponse StartSessionResponse
        {
            get => this._startSessionResponse;
            set => SetAndRaisePropertyChanged(ref _startSessionResponse, value);
        }

        public string IconButtonOne
        {
            get => _iconButtonOne;
            set => SetAndRaisePropertyChanged(ref _iconButtonOne, value);
        }

        public int ProviderAccountId
        {
            get => _providerAccountId;
            set => SetAndRaisePropertyChanged(ref _providerAccountId, value);
        }

        public string BankName
        {
            get => _bankName;
            set => SetAndRaisePropertyChanged(ref _bankName, value);
        }

        public string IconButtonTwo
        {
            get => _iconButtonTwo;
            set => SetAndRaisePropertyChanged(ref _iconButtonTwo, value);
        }
        public string IconButtonThree
        {
            get => _iconButtonThree;
            set => SetAndRaisePropertyChanged(ref _iconButtonThree, value);
        }
        public string LabelFrequentButtonOne
        {
            get => _labelFrequentButtonOne;
            set => SetAndRaisePropertyChanged(ref _labelFrequentButtonOne, value);
        }

        public string LabelFrequentButtonTwo
        {
            get => _labelFrequentButtonTwo;
            set => SetAndRaisePropertyChanged(ref _labelFrequentButtonTwo, value);
        }
        public string LabelFrequentButtonThree
        {
            get => _labelFrequentButtonThree;
            set => SetAndRaisePropertyChanged(ref _labelFrequentButtonThree, value);
        }

        /// <summary>
        /// Computed by CheckIfDisplayBillPay each time LoadInformation runs. It is false whenever
        /// one of that method's checks fails.
        /// </summary>
        public bool BillPayServiceEnable
        {
            get => this._billPayServiceEnable;
            set => SetAndRaisePropertyChanged(ref _billPayServiceEnable, value);
        }

        /// <summary>
        /// Comes from the details' nickname. The accessibility texts fall back to AccountName only
        /// when this is null, so an empty nickname is read out as an empty name.
        /// </summary>
        public string AccountNickname
        {
            get => _accountNickname;
            set => SetAndRaisePropertyChanged(ref _accountNickname, value);
        }

        public string TransferOnlySubtitle
        {
            get => _transferOnlySubtitle;
            set => SetAndRaisePropertyChanged(ref _transferOnlySubtitle, value);
        }

        public string Amount
        {
            get => _amount;
            set => SetAndRaisePropertyChanged(ref _amount, value);
        }

        /// <summary>
        /// Holds the rate followed by a percent sign. For example, a rate of 1.5 becomes "1.5%"
        /// under a culture that writes decimals with a dot.
        /// </summary>
        public string AccountInterestRate
        {
            get => _accountInterestRate;
            set => SetAndRaisePropertyChanged(ref _accountInterestRate, value);
        }

        public string AccountType
        {
            get => _accountType;
            set => SetAndRaisePropertyChanged(ref _accountType, value);
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set => SetAndRaisePropertyChanged(ref _accountNumber, value);
        }

        /// <summary>
        /// Multi-line screen-reader text built in DisplayAccountDetails. Any part with no value
        /// reads "Not Found".
        /// </summary>
        public string AccountDetailsADADescription
        {
            get => _accountDetailsADADescription;
            set => SetAndRaisePropertyChanged(ref _accountDetailsADADescription, value);
        }

        /// <summary>
        /// Replaced as a whole collection on the main thread by DisplayDebitCards, never edited
        /// item by item.
        /// </summary>
        public ObservableCollection<DebitCardModel> DebitCardItems
        {
            get => _debitCardItems;
            set => SetAndRaisePropertyChanged(ref _debitCardItems, value);
        }

        /// <summary>
        /// Written only inside DisplayDebitCards' card loop, so an empty or null card list keeps
        /// whatever text the previous load left.
        /// </summary>
        public string DebitCardADADescription
        {
            get => _debitCardADADescription;
            set => SetAndRaisePropertyChanged(ref _debitCardADADescription, value);
        }

        /// <summary>
        /// LoadInternalAccountData picks the manage-card label when the order-card button is
        /// visible, and the overview label otherwise.
        /// </summary>
        public string ManageCardText
        {
            get => _manageCardText;
            set => SetAndRaisePropertyChanged(ref _manageCardText, value);
        }

        public bool IsDebitCardSectionVisible
        {
            get => _isDebitCardSectionVisible;
            set => SetAndRaisePropertyChanged(ref _isDebitCardSectionVisible, value);
        }

        public bool IsDebitCardFABVisible
        {
            get => _isDebitCardFABVisible;
            set => SetAndRaisePropertyChanged(ref _isDebitCardFABVisible, value);
        }

        public bool DisplayedAvailableBalance
        {
            get => _displayedAvailableBalance;
            set => SetAndRaisePropertyChanged(ref _displayedAvailableBalance, value);
        }

        public bool IsInternalAccount
        {
            get { return _isInternalAccount; }
            set => SetAndRaisePropertyChanged(ref _isInternalAccount, value);
        }

        public bool IsMobileCheckDeposit
        {
            get { return _isMobileCheckDeposit; }
            set => SetAndRaisePropertyChanged(ref _isMobileCheckDeposit, value);
        }

        /// <summary>
        /// Set from the LOAN system name in LoadInternalAccountData. LoadTransferOnlyAccountData
        /// may then overwrite it from the account's own transfer-only flag.
        /// </summary>
        public bool IsTransferOnlyAccount
        {
            get { return _isTransferOnlyAccount; }
            set => SetAndRaisePropertyChanged(ref _isTransferOnlyAccount, value);
        }

        /// <summary>
        /// A successful ATS lookup in ValidateMobileActive turns this on. The account loaders,
        /// CheckIfCanDisplayRemoteDepositFAB and the failure paths of that callback switch it off.
        /// </summary>
        public bool IsEnableMobileDeposits
        {
            get => _isEnableMobileDeposits;
            set => SetAndRaisePropertyChanged(ref _isEnableMobileDeposits, value);
        }

        /// <summary>
        /// LoadInformation, LoadInternalAccountData and LoadExternalAccountData assign it. The
        /// mobile-deposit check, bill pay, card navigation, statements and the balance page read
        /// it.
        /// </summary>
        public BankAccount SelectedBankAccount
        {
            get => _selectedBankAccount;
            set => SetAndRaisePropertyChanged(ref _selectedBankAccount, value);
        }

        /// <summary>
        /// Visible only for an account that is neither transfer-only nor closed;
        /// LoadInternalAccountData also chooses ManageCardText from it.
        /// </summary>
        public bool IsOrderDebitCardButtonVisible
        {
            get => _isOrderDebitCardButtonVisible;
            set => SetAndRaisePropertyChanged(ref _isOrderDebitCardButtonVisible, value);
        }

        /// <summary>
        /// InitializeCommands binds this command, OpenAddFundsSheetPage and
        /// OpenMakeAPaymentSheetPage to the same handler, so all three open the same transfer flow.
        /// </summary>
        public ICommand OpenMoveMoneySheetPage { get; set; }
        public ICommand OpenAddFundsSheetPage { get; set; }
        public ICommand OpenMakeAPaymentSheetPage { get; set; }
        /// <summary>Bill pay from the account, shown while BillPayServiceEnable is on.</summary>
        public ICommand GoToBillPay { get; set; }
        public ICommand GoToAccountSettings { get; set; }
        public ICommand GoToManageCard { get; set; }
        public ICommand GoToStatementsAndDocumentsCommand { get; set; }
        public ICommand GoToFindATM { get; set; }

        /// <summary>
        /// Replaced with a new tile on every load or clear rather than updated in place.
        /// </summary>
        public BaseProductTileViewModel ScheduledTransfersProductTileVM
        {
            get => _scheduledTransfersProductTileVM;
            set => SetAndRaisePropertyChanged(ref _scheduledTransfersProductTileVM, value);
        }

        public BaseProductTileViewModel TransactionsTileVM
        {
            get => _transactionsTileVM;
            set => SetAndRaisePropertyChanged(ref _transactionsTileVM, value);
        }

        /// <summary>
        /// Raised and cleared around the aggregation request in both GetAccountDetailsFromUdbAsync
        /// and LoadRewardsAccountInfoAsync.
        /// </summary>
        public bool IsLoadingAccountDetailsSection
        {
            get => _isLoadingAccountDetailsSection;
            set => SetAndRaisePropertyChanged(ref _isLoadingAccountDetailsSection, value);
        }

        public bool IsLoadingStatementsAndDocumentsSection
        {
            get => _IsLoadingStatementsAndDocumentsSection;
            set => SetAndRaisePropertyChanged(ref _IsLoadingStatementsAndDocumentsSection, value);
        }

        /// <summary>
        /// Built either by DisplayStatementsAndDocuments or by the non-rewards branch of the
        /// aggregation callback.
        /// </summary>
        public StatementDocumentTileViewModel<DocumentV2> StatementsTileViewModel
        {
            get => _statementsTileViewModel;
            set => SetAndRaisePropertyChanged(ref _statementsTileViewModel, value);
        }

        public string LastUpdatedDate { get => _lastUpdatedDate; set => SetAndRaisePropertyChanged(ref _lastUpdatedDate, value); }
        public bool IsProviderLabelVisible { get => _isProviderLabelVisible; set => SetAndRaisePropertyChanged(ref _isProviderLabelVisible, value); }
        public string Provider
        {
            get => _provider;
            set => SetAndRaisePropertyChanged(ref _provider, value);
        }

        /// <summary>
        /// The loaders write _displayScheduled directly, so bindings to this property are not
        /// notified by them.
        /// </summary>
        public bool DisplayScheduled
        {
            get => _displayScheduled;
            set => SetAndRaisePropertyChanged(ref _displayScheduled, value);
        }

        public ICommand RestoreConnectionCommand { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores dependencies. Commands are built in InitializeCommands, and data loading
        /// begins when ApplyQueryAttributes receives the navigation query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BankProductDetailViewModel(
            IErrorService errorService,
            IResourceManager resourceManager,
            IMoveMoneyHelper recipientsHelper,
            INavigationService navigationService,
            IAccountApiHandler accountApiHandler,
            ITransferApiHandler transferApiHandler,
            IDebitCardsApiHandler debitCardsApiHandler,
            ILayoutManagerDetails layoutManagerDetails,
            ITransactionsApiHandler transactionsApiHandler,
            ILocalStorageManager localStorageManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IToastService toastService,
            IDocumentsApiHelper documentsApiHelper,
            IBrowserURLHelper browserURLHelper,
            IBrandPropertyApiHandler brandPropertyApiHandler,
            IDebitCardManagementHelper debitCardManagementHelper,
            IDialogService dialogService,
            IUdbAuthenticationService udbAuthenticationService,
            IRemoteDepositeApiHandler udbRemoteDepositService,
            ILoadingService loadingService,
            INightlyMaintenanceService nightlyMaintenanceService,
            IPreferencesService preferencesService,
            ICacheService cacheService,
            IFastLinkHelper fastLinkHelper,
            IDocumentsHandler documentsHandler)
        {
            _documentsHandler = documentsHandler;
            _dialogService = dialogService;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _transferApiHandler = transferApiHandler;
            _debitCardsApiHandler = debitCardsApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _transactionsApiHandler = transactionsApiHandler;
            _errorService = errorService;
            _documentsApiHelper = documentsApiHelper;
            _localStorageManager = localStorageManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _browserURLHelper = browserURLHelper;
            _debitCardManagementHelper = debitCardManagementHelper;
            _moveMoneyHelper = recipientsHelper;
            _cacheService = cacheService;
            _fastLinkHelper = fastLinkHelper;
            _toastService = toastService;
            _brandPropertyApiHandler = brandPropertyApiHandler;
            _udbAuthenticationService = udbAuthenticationService;
            _remoteDepositApiHandler = udbRemoteDepositService;
            _loadingService = loadingService;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Binds each command to its handler. Most handlers are async void, or return a task that
        /// the lambda drops, so Execute returns as soon as the handler reaches its first await. The
        /// statements command receives the tapped tile item as its parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            DownloadFileAsyncCommand = new Command(() => DownloadFileAsync());
            GoToManageCard = new Command(() => GoToManageCardWrapperAsync());
            OpenMakeAPaymentSheetPage = new Command(() => OpenMoveMoneySheetPageTogether());
            OpenAddFundsSheetPage = new Command(() => OpenMoveMoneySheetPageTogether());
            GoToAccountSettings = new Command(() => GoToAccountSettingsAsync());
            GoToStatementsAndDocumentsCommand = new Command<StatementDocumentTileItemObservableModel<DocumentV2>>(GoToStatementDocument);
            OpenMoveMoneySheetPage = new Command(() => OpenMoveMoneySheetPageTogether());
            GoToBillPay = new Command(async () => await _moveMoneyHelper.PayBill());
            GoToFindATM = new Command(() => GoToFindAtm());
            RestoreConnectionCommand = new Command(() => RestoreConnection());
            GotoBalanceCommand = new Command(() => GoToDisplayedAvailableBalance());
            GoToManageCards = new Command(() => GotoManageCardsPage());
        }

        /// <summary>
        /// Query entry point. It reads the account JSON and the id, keeps the query for
        /// RestoreConnection, starts a background refresh of the account list, and shows the passed
        /// account. Because the method is async void, callers cannot wait for it; IsLoading is
        /// cleared in finally only after any rewards load completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Raised before the try so the finally block always clears it, even when validation
            // below returns early.
            _ = base.IsLoading = true;

            try
            {
                // The returned task is not awaited, so parsing and loading below go on while the
                // no-network page is being shown.
                GoTo404NotFoundPageWhenNoNetwork();

                // The "currentAccount" value is JSON text; a missing key throws
                // KeyNotFoundException, and malformed JSON throws JsonException, both of which
                // land in the catch below.
                var bankAccount = JsonSerializer.Deserialize<BankAccount>(query["currentAccount"]);
                // Stored only after the account text has parsed, so RestoreConnection replays the
                // last query that got at least this far.
                _queryAtrribute = query;

                // The JSON literal null deserializes to a null account, which is sent to the error
                // page.
                if (bankAccount == null)
                {
                    _errorService?.NavigateToErrorPage(nameof(BankProductDetailViewModel), ErrorMessages.CANT_FIND_ACCOUNT_ID);

                    return;
                }

                // "AccountId" is also JSON-encoded, so it must arrive quoted (a JSON string); a
                // bare id would fail to deserialize.
                var resourceId = JsonSerializer.Deserialize<string>(query["AccountId"]);

                // An id given as JSON null, as empty text or as whitespace ends at the same error
                // page.
                if (string.IsNullOrWhiteSpace(resourceId))
                {
                    _errorService?.NavigateToErrorPage(nameof(BankProductDetailViewModel), ErrorMessages.CANT_FIND_ACCOUNT_ID);
                    return;
                }

                // Rewards accounts and accounts with a negative available balance take the slower
                // aggregation path after the basic load; every other account shows only what the
                // passed-in account already holds.
                GetAccountInBackAsync(resourceId).SetConfiguration();
                if (bankAccount.IsRewardsAccount() || bankAccount.HasNegativeAvailableBalance())
                {
                    LoadInformation(bankAccount);
                    await LoadRewardsAccountInfoAsync(bankAccount, resourceId);
                }
                else
                    LoadInformation(bankAccount);
            }
            catch (Exception e)
            {
                e.HandleNullError();
            }
            finally
            {
                _ = base.IsLoading = false;
            }
        }

        /// <summary>
        /// Fills the header from the navigation account and starts the mobile-deposit,
        /// deposit-button and bill-pay checks. It must run before anything that reads
        /// SelectedBankAccount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadInformation(BankAccount account)
        {
            AccountName = account.DisplayText;
            SelectedBankAccount = account;
            // Clears any deposit session left from an earlier account, so a later receipt download
            // cannot reuse its document and transaction ids.
            _startSessionResponse = default;
            // SelectedBankAccount is assigned above because all three checks read it, and
            // CheckMobileServiceActive dereferences it without a null check.
            CheckMobileServiceActive();
            // This clears the deposit flags after the authorization check has been started.
            // Because that check reports through a callback, the callback can still turn the
            // button back on afterwards.
            CheckIfCanDisplayRemoteDepositFAB();
            CheckIfDisplayBillPay();
            // Written to the backing field, so no property-changed notification is raised for this
            // flag here.
            _displayedAvailableBalance = account.IsRewardsAccount() || account.HasNegativeAvailableBalance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void GoToManageCardWrapperAsync()
        {
            // Runs the card flow on a thread-pool thread, so the dialogs and navigation it reaches
            // are started off the UI thread.
            await Task.Run(GotToManageCardAsync);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GotToManageCardAsync()
        {
            await DebitOrCreditCardManagementAsync();
        }

        /// <summary>
        /// Chooses between applying for a card and opening card management. Offline, it shows the
        /// no-internet alert. Otherwise it fetches the account's card and offers the apply flow
        /// only when all three hold: the relationship is not Debit, the details list no cards, and
        /// the fetch returned nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task DebitOrCreditCardManagementAsync()
        {
            if (!PingService.IsConnected())
            {
                await _dialogService.DisplayAlertAsync(resourceId: "NoInternetText");
                return;
            }

            _loadingService.OpenLoadingPopup(LoadingProcess.PROCESSING);
            // Prefers the internal account's id and falls back to the loaded details; when both
            // are null, a null id is passed on.
            DebitCard response = await _debitCardManagementHelper.LoadDebitCardWithAccountId(_bankAccountLocal?.ResourceId ?? _bankAccountDetails?.ResourceId);
            _loadingService.CloseLoadingPopUp();

            // _bankAccountDetails is dereferenced without a null check, so this step assumes the
            // account details have already been displayed.
            var isDebit = _bankAccountDetails.RelationshipType is not null
                           && _bankAccountDetails.RelationshipType == RelationshipType.Debit.ToTitleCaseString();

            // A null card list and an empty one both count as having no card.
            var hasCard = _bankAccountDetails.AccountDebitCards is not null
                           && _bankAccountDetails.AccountDebitCards.Any();

            // For example, a Credit account with an empty card list and no fetched card gets the
            // apply dialog, while the same account with one listed card goes straight to
            // ManageCardsPage. The relationship test is an exact, case-sensitive comparison with
            // the title-case enum name.
            if (!isDebit && !hasCard && response is null)
            {
                var result = await _dialogService.DisplayAlertAsync(
                    title: _resourceManager.GetKeyValueAsString(AlertTranslations.APPLY_FOR_A_DEBIT_CARD_TITLE),
                    message: _resourceManager.GetKeyValueAsString(AlertTranslations.APPLY_FOR_A_DEBIT_CARD),
                    cancel: _resourceManager.GetKeyValueAsString(AlertTranslations.FORGOT_PASSWORD_CANCEL_BTN),
                    accept: _resourceManager.GetKeyValueAsString(AlertTranslations.ACCEPT));

                // Declining the dialog leaves the screen as it is and opens nothing.
                if (!result)
                {
                    return;
                }

                // The popup is opened and closed straight away, so it only flashes before the
                // external flow starts.
                _loadingService.OpenLoadingPopup(LoadingProcess.REDIRECTING);
                _loadingService.CloseLoadingPopUp();

                // Accepting hands off to the fast-link helper's debit card onboarding flow.
                await _fastLinkHelper.OpenPersonnalUrlAsync(FastlinkFlow.OnboardingDebitCard);
            }
            else
            {
                // The fetched card is kept, while navigation passes only the account id.
                _selectedDebitCard = response;
                // The page receives SelectedBankAccount's id, which can differ from the id used
                // for the card fetch above when _bankAccountLocal was reset.
                await _navigationService.NavigateTo("ManageCardsPage", C.AccountId, SelectedBankAccount.ResourceId);
            }
        }

        /// <summary>
        /// Builds the transactions tile: every transaction from the last seven days, newest first,
        /// followed by at most two older ones. For example, with five recent and ten older
        /// transactions, the tile shows seven.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayTransactions(IEnumerable<UdbInternalTransaction> transactions)
        {
            // Copied to a list once, so the two filters below enumerate the source only once.
            List<UdbInternalTransaction> internalTransactions = transactions.ToList();
            // Measured from the current local time, including the time of day, so the window is a
            // rolling 168 hours rather than calendar days.
            DateTime currentDateTime = DateTime.Now;
            DateTime sevenDaysAgo = currentDateTime.AddDays(-7);

            // A transaction dated exactly seven days before now, to the tick, still counts as
            // recent.
            List<UdbInternalTransaction> transactionsInLast7Days = internalTransactions
                .Where(x => x.TransactionDate >= sevenDaysAgo)
                .OrderByDescending(x => x.TransactionDate)
                .ToList();

            // These older items are appended after the recent ones, and both lists are newest
            // first, so the whole tile stays in descending date order.
            List<UdbInternalTransaction> transactionInRange = internalTransactions
                .Where(x => x.TransactionDate < sevenDaysAgo)
                .OrderByDescending(x => x.TransactionDate)
                .Take(2)
                .ToList();

            if (transactionInRange.IsCollectionNotNullOrEmpty())
            {
                transactionsInLast7Days.AddRange(transactionInRange);
            }

            // Each kept transaction is converted to the cached shape the tile binds to.
            List<CachedTransaction> cachedTransactions = transactionsInLast7Days
                .Select(x => x.ToCachedTransaction())
                .ToList();

            // The tile constructor takes a non-generic IList, so the typed list is cast.
            TransactionsTileVM = new BaseProductTileViewModel(transactions: (IList)cachedTransactions);
            // Only this internal variant wires the footer tap to the transactions page; the
            // aggregated variant leaves FooterTapCommand unset.
            TransactionsTileVM.FooterTapCommand = new Command(async () => await GoToTransactionsAsync());
            // The footer is enabled whenever at least one transaction survived the filtering,
            // older ones included.
            SetFooterTransactionsState(transactionsInLast7Days.ToList().IsCollectionNotNullOrEmpty());
        }

        /// <summary>
        /// Applies the same selection as DisplayTransactions to aggregated transactions: every item
        /// from the last seven days, newest first, then at most two older ones. For example, with
        /// no recent items and three older ones, the tile shows two and the footer stays enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayAggregatedTransactions(IEnumerable<UdbAggregatedTransaction> transactions)
        {
            List<UdbAggregatedTransaction> aggregatedTransactions = transactions.ToList();
            DateTime currentDateTime = DateTime.Now;
            DateTime sevenDaysAgo = currentDateTime.AddDays(-7);

            List<UdbAggregatedTransaction> transactionsInLast7Days = aggregatedTransactions
                .Where(x => x.TransactionDate >= sevenDaysAgo)
                .OrderByDescending(x => x.TransactionDate)
                .ToList();

            List<UdbAggregatedTransaction> transactionInRange = aggregatedTransactions
                .Where(x => x.TransactionDate < sevenDaysAgo)
                .OrderByDescending(x => x.TransactionDate)
                .Take(2)
                .ToList();

            if (transactionInRange.IsCollectionNotNullOrEmpty())
            {
                transactionsInLast7Days.AddRange(transactionInRange);
            }

            List<CachedAggregatedTransaction> cachedTransactions = transactionsInLast7Days
                .Select(x => x.ToCachedAggregatedTransaction())
                .ToList();

            TransactionsTileVM = new BaseProductTileViewModel(transactions: (IList)cachedTransactions);

            SetFooterTransactionsState(transactionsInLast7Days.ToList().IsCollectionNotNullOrEmpty());
        }

        /// <summary>
        /// Requires TransactionsTileVM to be set already. Every caller assigns a new tile before
        /// calling this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFooterTransactionsState(bool anyTransaction) =>
            TransactionsTileVM.FooterFrameState = anyTransaction ? FrameStates.Normal : FrameStates.Disabled;

        /// <summary>
        /// Keeps transfers dated from today up to and including the 29th day after today, compared
        /// by calendar date. For example, on the 1st of a 31-day month, transfers on the 1st
        /// through the 30th are kept and one on the 31st is not. The kept items are sorted latest
        /// first by the cached item's date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayScheduledTransfersRange30Days(List<ScheduledTransfer> scheduledTransfers)
        {
            var upcomingScheduledTransfers = scheduledTransfers
                                           .Where(x => x.TransferDate.Date >= DateTime.Now.Date && x.TransferDate.Date < DateTime.Now.AddDays(30).Date)
                                           .Select(x => x.ToCachedScheduledTransfer())
                                           .OrderByDescending(x => x.TransactionDate)
                                           .ToList();

            ScheduledTransfersProductTileVM = new BaseProductTileViewModel(transactions: (IList)(upcomingScheduledTransfers ?? new List<CachedScheduledTransfer>()));
            ScheduledTransfersProductTileVM.FooterTapCommand = new Command(async () => await GoToScheduledTransfersAsync());

            // The footer follows the full list passed in, not the 30-day subset, so it can be
            // enabled while the tile itself is empty.
            SetScheduledTransfersState(scheduledTransfers);
        }

        /// <summary>
        /// A null list, as CleanScheduledTransfers passes, disables the footer just as an empty
        /// list does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetScheduledTransfersState(List<ScheduledTransfer> scheduledTransfers)
            => ScheduledTransfersProductTileVM.FooterFrameState = scheduledTransfers.IsCollectionNotNullOrEmpty()
                ? FrameStates.Normal
                : FrameStates.Disabled;

        /// <summary>
        /// Central step once details arrive. It stores them in _bankAccountDetails for the card,
        /// transaction, bill-pay and navigation code and fills the header and accessibility texts.
        /// It then runs the internal, external and transfer-only loaders in that order, and each
        /// loader can overwrite flags that an earlier one set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayAccountDetails(UdbAccountDetails accountDetails, bool isRewardsAccount = false, RewardsResponse rewardsResponse = null)
        {
            // .Value throws when InterestRate has no value, which stops the rest of the display.
            _accountInterestRateValue = accountDetails.InterestRate.Value;
            _bankAccountDetails = accountDetails;
            AccountNickname = accountDetails.Nickname;
            // With no nickname only the first owner is shown; otherwise the result looks like
            // "Savings (OwnerName)".
            AccountName = string.IsNullOrWhiteSpace(accountDetails.Nickname)
                ? accountDetails.Owners.OwnerOne
                : $"{accountDetails.Nickname} ({accountDetails.Owners.OwnerOne})";

            // Amount holds the masked account number, not a balance.
            Amount = accountDetails.AccountMasked;
            AccountInterestRate = $"{accountDetails.InterestRate.ToString()}%";
            AccountType = accountDetails.AccountType;
            AccountNumber = accountDetails.AccountNumber;

            // Read once, so all three loaders get the same account even though the first two
            // reassign SelectedBankAccount.
            var bankAccount = SelectedBankAccount;

            // The rewards variant leaves out the masked number and interest rate and reports
            // available points, or "Not Found" when the rewards call did not succeed.
            AccountDetailsADADescription = isRewardsAccount
                ? $"Account Details\nAccount name is {AccountNickname ?? AccountName ?? "Not Found"}.\nAccount type is {accountDetails.AccountType ?? "Not Found"}.\nAccount number is {accountDetails.AccountNumber ?? "Not Found"}.\nAvailable rewards points is {(rewardsResponse?.Success == true ? rewardsResponse.RewardsAvailable ?? "Not Found" : "Not Found")}."
                : $"Account Details\nAccount name is {AccountNickname ?? AccountName ?? "Not Found"}.\nAccount masked number is {accountDetails.AccountMasked ?? "Not Found"}.\nInterest rate is {accountDetails.InterestRate.ToString() ?? "Not Found"}%.\nAccount type is {accountDetails.AccountType ?? "Not Found"}.\nAccount number is {accountDetails.AccountNumber ?? "Not Found"}.";

            // Must follow the assignment of _bankAccountDetails above, because the card list it
            // queues builds its description from those details.
            LoadInternalAccountData(internalAccount: bankAccount);
            // Called with the same account as the internal load. It changes state only for
            // accounts whose system name is EXTERNAL, and otherwise switches the deposit,
            // debit-card and provider flags off.
            LoadExternalAccountData(externalAccount: bankAccount);
            // Runs last, so for a transfer-only account its deposit flags and
            // IsTransferOnlyAccount override those the two earlier loaders set.
            LoadTransferOnlyAccountData(externalAccount: bankAccount);
        }

        /// <summary>
        /// Builds one row per card, numbered in input order, and sets the screen-reader description
        /// from the last card. Both the empty branch and the filled branch post the new collection
        /// to the main thread, so DebitCardItems changes only after this method has returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayDebitCards(IEnumerable<AccountDebitCard> accountDebitCards)
        {
            // A List is used as is; any other sequence is copied. A null input stays null and
            // takes the empty path.
            var debitCardItems = accountDebitCards as List<AccountDebitCard> ?? accountDebitCards?.ToList();
            var listSummary = new List<DebitCardModel>();
            if (!debitCardItems.IsCollectionNotNullOrEmpty())
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    DebitCardItems = new ObservableCollection<DebitCardModel>(listSummary);
                });
                return;
            }


            int cardCounter = 0;
            foreach (var element in debitCardItems)
            {
                // The counter is 1-based, so the first card is shown as number 1.
                cardCounter++;
                // The card label comes from a culture resource filled with the 1-based position
                // and the masked number, and type and status texts come from the resource manager.
                var debitCardModelList = new DebitCardModel
                {
                    CardNumber = _resourceManager.FormatStrings(CultureResources.GetResourceCultureKey(CultureResources.ACCOUNT_DETAILS_DEBIT_CARD), cardCounter, element.CardMasked),
                    CardType = _resourceManager.GetAccountCardTypeDescription(debitCard: element),
                    CardStatus = _resourceManager.GetAccountCardTypeNumber(debitCard: element),
                    DebitCard = element
                };
                listSummary.Add(debitCardModelList);

                // The description is overwritten on each pass, so only the last card decides what
                // it says.
                if (element.StatusCode != DebitCardStatus.PendingReissue && element.StatusCode != DebitCardStatus.Blocked)
                {
                    // Reads _bankAccountDetails, so the details must be displayed before cards
                    // are.
                    DebitCardADADescription =
                        $"Account Details\nAccount name is {AccountNickname ?? "Not Found"}.\nAccount type is {_bankAccountDetails.AccountType ?? "Not Found"}.\nAccount number is {_bankAccountDetails.AccountNumber ?? "Not Found"}.\nDebit card number is {element.CardMasked ?? "Not Found"}.";
                }
                else
                {
                    // A pending-reissue or blocked card gets the pending-activation resource text
                    // instead of account details. For example, with an active card followed by a
                    // blocked one, the description ends as the pending-activation text.
                    DebitCardADADescription =
                        $"{_resourceManager.GetResourceCultureValueByType(ResourceManager.DebitCardPendingActivation) ?? "Not Found"}";
                }
            }


            // The collection is replaced, not changed in place, so bindings receive one change
            // notification.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                DebitCardItems = new ObservableCollection<DebitCardModel>(listSummary);
            });
        }

        /// <summary>
        /// Treats any account it is given as internal. It marks the view internal, sets
        /// transfer-only for LOAN, copies the mobile-deposit flag to the button, decides the
        /// order-card button and its label, records the account for settings, and queues the card
        /// list on the main thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadInternalAccountData(BankAccount internalAccount)
        {
            // Cleared before the null check, so the provider label is hidden even when no account
            // is given.
            IsProviderLabelVisible = false;
            if (internalAccount == null)
            {
                return;
            }

            _bankAccountLocal = internalAccount;
            IsTransferOnlyAccount = internalAccount.InternalSystemName == AccountSystemName.LOAN;
            IsInternalAccount = true;
            // A null mobile-deposit flag counts as false, which hides the deposit button.
            IsMobileCheckDeposit = internalAccount.IsMobileCheckDepositAccount.GetValueOrDefault(false);
            IsVisibleMobileCheckdepositBtn = IsMobileCheckDeposit;
            if (IsVisibleMobileCheckdepositBtn)
            {
                // This repeats the authorization check already started in LoadInformation, so the
                // validation callback can run twice.
                CheckMobileServiceActive();
            }
            SelectedBankAccount = internalAccount;
            // For example, an open non-LOAN account shows the order button with the manage-card
            // label, while a LOAN account or a closed account hides it and uses the overview
            // label.
            IsOrderDebitCardButtonVisible = !IsTransferOnlyAccount && internalAccount.AccountActionCodeEnumType != AccountActionCodeEnum.AccountClosed;

            var responseType = IsOrderDebitCardButtonVisible ? ResourceManager.LabelManageCard : ResourceManager.LabelOverview;
            ManageCardText = _resourceManager.GetResourceCultureValueByType(responseType);
            FromAccount = false;

            _internalAccountSelected = internalAccount;
            // Set to true here with no matching reset in this method; it is cleared later by the
            // callers' own loading steps.
            _ = base.IsLoading = true;

            Device.BeginInvokeOnMainThread(() =>
            {
                // The queued work reads the account's own card list, not the details' list. The
                // details were already stored by DisplayAccountDetails before this loader ran.
                DisplayDebitCards(internalAccount.AccountDebitCards);
            });

        }

        /// <summary>
        /// For EXTERNAL accounts, shows the provider label with the institution name, makes the
        /// account selected and marks it as coming from an account. Every path switches the deposit
        /// and order-card buttons off, and a non-external account also leaves Provider with its
        /// previous text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadExternalAccountData(BankAccount externalAccount)
        {
            if (externalAccount == null || externalAccount.InternalSystemName != AccountSystemName.EXTERNAL)
            {
                IsEnableMobileDeposits = false;
                IsVisibleMobileCheckdepositBtn = false;
                IsOrderDebitCardButtonVisible = false;
                IsProviderLabelVisible = false;
                return;
            }

            Provider = externalAccount.InstitutionName;
            SelectedBankAccount = externalAccount;
            IsProviderLabelVisible = true;
            IsEnableMobileDeposits = false;
            IsVisibleMobileCheckdepositBtn = false;
            IsOrderDebitCardButtonVisible = false;
            // This is a static field, so the value is shared by every instance of this view model.
            FromAccount = true;
        }

        /// <summary>
        /// Does nothing for a null account or one whose transfer-only flag is false. Otherwise it
        /// marks the view transfer-only, switches every deposit flag off, and builds the subtitle
        /// shown for transfer-only accounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadTransferOnlyAccountData(BankAccount externalAccount)
        {
            if (externalAccount == null || externalAccount.IsTransferOnly == false)
            {
                return;
            }
            IsEnableMobileDeposits = false;
            IsTransferOnlyAccount = externalAccount.IsTransferOnly == true;
            // externalAccount is never null at this point, so this assignment always sets the
            // three deposit flags to false.
            IsEnableMobileDeposits = IsVisibleMobileCheckdepositBtn = IsMobileCheckDeposit = externalAccount == null;
            // The subtitle starts with the boolean rendered as text, for example "True, <transfer
            // label>".
            TransferOnlySubtitle = $"{IsTransferOnlyAccount}, {_resourceManager.GetResourceCultureValueByType(ResourceManager.LabelTransferButton)}";
        }

        /// <summary>
        /// Builds the statements tile from the response's documents, passing this view model to the
        /// tile, and copies the total count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayStatementsAndDocuments(DocumentResponse documentResponse)
        {
            // documentResponse.Documents is read before the null-conditional on the next line, so
            // a null response throws here.
            StatementsTileViewModel = new StatementDocumentTileViewModel<DocumentV2>(documentResponse.Documents, this);
            StatementsTileViewModel.TotalDocumentsCount = documentResponse?.TotalDocumentsCount;
        }

        /// <summary>
        /// Called with the tapped tile item. It either opens the statements listing for the
        /// selected account or downloads and opens the tapped document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void GoToStatementDocument(StatementDocumentTileItemObservableModel<DocumentV2> statement)
        {
            // Tile options such as "statements" or "documents" open the listing page; any other
            // item is treated as a single document to download.
            if (StatementHelper.IsStatementTilesOption(statement))
            {
                // The two flags tell the listing page which tile was tapped; an item matching
                // neither sends both as false.
                await GoToAccountDocument
                (
                    account: SelectedBankAccount,
                    isStatementTile: statement.TypeFlag == TileFlag.Statement.Value,
                    isDocumentTile: statement.TypeFlag == TileFlag.Document.Value
                ); ;
            }
            else
            {
                // Runs on a background task and is not awaited, so errors from the fetch or viewer
                // go unobserved.
                _ = Task.Factory.StartNew(async delegate
                {
                    // The item's cached key is used as the document id for the fetch, and the
                    // document returned is then handed to the viewer.
                    Document doc = await GetOneDocumentAsync(id: statement.GetCachedKey());
                    await DownloadAndOpenDocumentAsync(document: doc);
                });
            }
        }

        /// <summary>
        /// Removes the card from the loaded details. Then, for a card closed as lost on a Debit
        /// account, it resets the internal account, so later id lookups that have a fallback use
        /// _bankAccountDetails instead. Unlike the check in DebitOrCreditCardManagementAsync, this
        /// relationship comparison ignores case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateDebitCardClosedStatus(DebitCard debitCard)
        {
            _bankAccountDetails.RemoveDebitCard();
            if (debitCard.StatusCode == DebitCardStatus.Closed && debitCard.ReasonCode == DebitCardStatusReasonCode.Lost && _bankAccountDetails.RelationshipType.IsEqualIgnoreCase(RelationshipType.Debit.ToTitleCaseString()))
            {
                _bankAccountLocal = default;
                return;
            }
        }

        /// <summary>
        /// Requires SelectedBankAccount to be set; both callers run after it has been assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckMobileServiceActive()
        {
            // The result arrives through the callback, not as a return value; ValidateMobileActive
            // runs when the check completes.
            this._udbAuthenticationService.IsValidRemoteDeposits(SelectedBankAccount.ResourceId, action: ValidateMobileActive);
        }

        /// <summary>
        /// Serializes whatever LoadInternalAccountData recorded. If no internal account was loaded,
        /// the value sent is the JSON text null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void GoToAccountSettingsAsync()
        {
            await _navigationService.NavigateTo("AccountSettingsPage",
                C.SelectedBankAccount,
                JsonSerializer.Serialize(value: _internalAccountSelected));
        }

        /// <summary>
        /// Offline, the command silently does nothing, with no alert unlike the card flow.
        /// Otherwise it sets the account flow mode, picks a sheet option and opens the transfer
        /// form with the internal account.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task OpenMoveMoneySheetPageTogether()
        {
            if (!PingService.IsConnected())
            {
                return;
            }
            _moveMoneyHelper.MoveMoneyFlowMode = MoveMoneyFlowMode.Account;
            // _bankAccountLocal is required; with an external-only account it is null and this
            // line throws.
            var actionCodeEnumType = _bankAccountLocal.AccountActionCodeEnumType;
            var relationshipType = _bankAccountLocal.AccountRelationshipType;
            // For example, a SAVINGS account with a Both or Credit relationship and an Opened code
            // gets MajorProduct, and the same account with any other relationship gets Secondary.
            // Any account with another system name always gets Secondary.
            if (_bankAccountLocal.InternalSystemName == AccountSystemName.SAVINGS)
            {
                // For a savings account whose action code is none of the three listed, the
                // previously chosen option is left unchanged.
                if (relationshipType == RelationshipTypeEnum.Both || relationshipType == RelationshipTypeEnum.Credit)
                {
                    if (actionCodeEnumType == AccountActionCodeEnum.Opened || actionCodeEnumType == AccountActionCodeEnum.NotRestricted || actionCodeEnumType == AccountActionCodeEnum.Inactive)
                    {
                        _moveMoneySheetOption = MoveMoneySheetOption.MajorProduct;
                    }
                }
                else
                {
                    if (actionCodeEnumType == AccountActionCodeEnum.Opened || actionCodeEnumType == AccountActionCodeEnum.NotRestricted || actionCodeEnumType == AccountActionCodeEnum.Inactive)
                    {
                        _moveMoneySheetOption = MoveMoneySheetOption.Secondary;
                    }
                }
            }
            else
            {
                _moveMoneySheetOption = MoveMoneySheetOption.Secondary;
            }
            // Moving money from the account: the transfer form, starting from it.
            await _navigationService.NavigateToAsync<MoveMoney.NewTransferViewModel>(_bankAccountLocal);
        }

        /// <summary>
        /// If no details have loaded, the accountDetails value is the JSON text null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void GoToDisplayedAvailableBalance()
        {
            // Both objects are JSON-serialized straight into the query text with no escaping.
            await _navigationService.NavigateTo(page: "TransactionInformationPage", parameter:
                $"{C.SingleAccountInformation}={JsonSerializer.Serialize(value: SelectedBankAccount)}&accountDetails={JsonSerializer.Serialize(value: _bankAccountDetails)}");
        }

        /// <summary>
        /// Sends the id inside a single query string, whereas the card-management flow passes the
        /// key and value as separate arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void GotoManageCardsPage() => await _navigationService.NavigateTo(page: "ManageCardsPage", parameter:
            $"{C.AccountId}={SelectedBankAccount.ResourceId}");

        /// <summary>
        /// Async void handler for the receipt download command. On any failure in the three service
        /// calls, the save or the viewer, the catch only clears IsLoading and shows no message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void DownloadFileAsync()
        {
            try
            {
                _ = base.IsLoading = true;
                // Falls back to the details' id when there is no internal account; the details
                // must be loaded in that case.
                DocumentRequest request = new() { ResourceId = _bankAccountLocal?.ResourceId ?? _bankAccountDetails.ResourceId };
                _loadingService.OpenLoadingPopup(LoadingProcess.PROCESSING);
                // Receipt download chains three calls: start a session for the ids, generate the
                // receipt document, then fetch its PDF bytes. Each request uses ids returned by
                // the call before it.
                _startSessionResponse = await _remoteDepositApiHandler.GetRDCModuleSDKParametersAsync(request).ConfigureAwait(true);
                // The generation request sets export_format, while the content request below sets
                // out_format; both ask for pdf.
                var request2 = new
                {
                    export_format = "pdf",
                    account_id = request.ResourceId,
                    document_id = _startSessionResponse.DocumentId,
                    transaction_id = _startSessionResponse.TransactionId
                };
                var result2 = await _remoteDepositApiHandler.GenerateRDCDocumentAsync(request2).ConfigureAwait(true);
                var request3 = new
                {
                    out_format = "pdf",
                    account_id = request.ResourceId,
                    document_id = result2.DocumentId,
                    receipt_id = result2.ReceiptId,
                };
                var fileData = await _remoteDepositApiHandler.GetRDCDocumentContentAsync(request3);
                _ = base.IsLoading = false;
                _loadingService.CloseLoadingPopUp();
                // Uses a fixed file name, so each download replaces the previous receipt.
                var fileName = "receipt.pdf";
                // The bytes are saved under the preferences file directory and then opened from
                // that same path in the stream viewer.
                var filePath = _preferencesService.FileDirectory;
                var localFilePath = Path.Combine(filePath, fileName);
                await _preferencesService.SaveDocumentInSecurityRoute(fileName, localFilePath, fileData);
                StreamView pdfPreviewStreamView = new();
                await pdfPreviewStreamView.OpenFileStreamView(localFilePath);

                _ = base.IsLoading = false;
            }
            catch (Exception ex)
            {
                _ = base.IsLoading = false;
            }
        }

        /// <summary>
        /// Callback for the remote-deposit authorization check. An authorized account is looked up
        /// and its ATS details fetched. On success the button is shown, and the user goes to the
        /// FAQ if it has not been reviewed, otherwise to RemoteDepositPage. A failed lookup shows
        /// the service error and hides the button, and a credentials exception opens the
        /// credentials dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ValidateMobileActive(ResourceResultResponse resourceResult)
        {
            if (resourceResult is null)
            {
                await _navigationService.NavigateTo(page: PageRoutes.ERROR404_NOT_FOUND);
                return;
            }

            _ = base.IsLoading = true;

            try
            {
                // Anything other than an explicit true, including null, hides the deposit button.
                if (resourceResult.IsAuthorized != true)
                {
                    IsVisibleMobileCheckdepositBtn = false;
                    return;
                }

                _loadingService.OpenLoadingPopup(message: LoadingProcess.PROCESSING);

                try
                {
                    // The same internal account id is set on the service, then used for the
                    // account lookup and for the ATS request built from the returned client id.
                    await _udbAuthenticationService.SetResourceIdAsync(resourceId: _bankAccountLocal.ResourceId);

                    var account = await _udbAuthenticationService.GetAccountAsync(resourceId: _bankAccountLocal.ResourceId);

                    PaATSDetailsRequest atsRequest = new PaATSDetailsRequest()
                    {
                        AccountId = _bankAccountLocal.ResourceId,
                        ClientId = account.NtsData.ClientId
                    };

                    ResultResponse<PaATSDetailsResponse> paATSResult = await _udbAuthenticationService.GetPaATSDetailsAsync(request: atsRequest);

                    ResultResponse<PaATSDetailsResponse> currentPaATSResult = paATSResult;

                    if (currentPaATSResult.Success)
                    {
                        // The button is shown whenever the lookup succeeds; deposits are then
                        // disabled again below when eligibility data is missing or pending.
                        IsEnableMobileDeposits = true;
                        IsVisibleMobileCheckdepositBtn = true;

                        // For example, a successful lookup whose status has no remaining deposit
                        // limit leaves the button visible but deposits disabled, and the method
                        // stops without navigating anywhere.
                        if (paATSResult.Data is null || paATSResult.Data.AccountStatus?.DepositLimitRemainingUSD is null || paATSResult.Data.IsEligibleForDeposit == false || paATSResult.Data.IsOnPendingStatus == true)
                        {
                            IsEnableMobileDeposits = false;
                            _ = base.IsLoading = false;
                            _loadingService.CloseLoadingPopUp();
                            return;
                        }

                        // The FAQ state is kept per account number, so each account shows its FAQ
                        // once.
                        FAQQuestionPresentationModel questionSaved = await _localStorageManager.GetKeyValueAsync(
                                                   _localStorageKeyHandler.GenerateCustomKeyWithId(
                                                   baseKey: ManageFeatureFAQHelper.RDCFAQKey,
                                                   id: _bankAccountLocal.AccountNumber));

                        // The call's result is dereferenced directly, so a null stored value
                        // throws here.
                        if (!questionSaved.IsReviewed)
                        {
                            // Only the FAQ page is opened in this branch. It receives the
                            // deposit-FAQ flag and the account number, and RemoteDepositPage is
                            // not reached until a later tap.
                            await _navigationService.NavigateTo(page: "ManageFeatureFAQPage",
                               String.Concat(C.MobileDepositFAQ, "=", bool.TrueString, "&", C.AccountId, "=", _bankAccountLocal.AccountNumber));
                            _loadingService.CloseLoadingPopUp();
                            return;
                        }

                        _ = base.IsLoading = false;
                        _loadingService.CloseLoadingPopUp();
                        // Passes the account number, not the resource id, under the AccountId key.
                        await _navigationService.NavigateTo(
                            page: "RemoteDepositPage",
                            parameter: $"{C.AccountId}={_bankAccountLocal.AccountNumber}");
                        return;
                    }

                    // The failure alert's title comes from the service error and is null when the
                    // response has no error model.
                    var dialogResult = new AlertDialogResultModel
                    {
                        Accept = "OK",
                        Title = currentPaATSResult.ErrorModel?.ErrorResponseMesaddage,
                    };

                    await _dialogService.OpenAlertDialogAsync(dialogResult);

                    IsEnableMobileDeposits = false;
                    IsVisibleMobileCheckdepositBtn = false;
                    _loadingService.CloseLoadingPopUp();
                }
                catch (ProvideCredentialException e)
                {
                    _ = base.IsLoading = false;
                    _loadingService.CloseLoadingPopUp();
                    await ProvideAuthenticationCredentialsAsync();
                }
            }
            finally
            {
                _ = base.IsLoading = false;
            }
        }

        /// <summary>
        /// Opens the fast-link ATM flow; the command's lambda drops the returned task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GoToFindAtm()
        {
            await _fastLinkHelper.OpenPersonnalUrlAsync(FastlinkFlow.FindATM);
        }

        /// <summary>
        /// Retry for the offline state. When a connection is back, it replays OnAppearingAsync with
        /// the query saved by ApplyQueryAttributes and marks the network available. Otherwise it
        /// opens the not-available dialog and leaves IsNetworkAvailabled unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void RestoreConnection()
        {
            _ = base.IsLoading = true;

            if (PingService.IsConnected())
            {
                await OnAppearingAsync(query: _queryAtrribute);
                IsNetworkAvailabled = true;
                _ = base.IsLoading = false;
                return;
            }

            await _dialogService.OpenLocationServiceNotAvailable();
            _ = base.IsLoading = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GoTo404NotFoundPageWhenNoNetwork()
        {
            if (PingService.IsConnected())
                return;

            // Cleared before navigating away; RestoreConnection sets it back to true once a
            // connection is found.
            IsNetworkAvailabled = false;
            // string.Format with no arguments returns the route unchanged, apart from brace
            // escaping.
            await _navigationService.NavigateTo(page: string.Format(format: PageRoutes.ERROR404_SERVER_ERROR_NOT_NETWORKAVAILABLE));

            return;
        }

        /// <summary>
        /// Fetches scheduled transfers using the loaded details' id and sorts them latest first. It
        /// then either clears the tile or shows the 30-day window and stores the closed-state
        /// result. A ResponseException goes to the error page, and any other failure clears the
        /// tile and shows an alert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GetScheduledTransfersFromUdbInMonthsAsync(BankAccount bankAccount)
        {
            try
            {
                UdbScheduledTransfersResponse udbScheduledTransfersResponse = await this._transferApiHandler.GetScheduledTransfersAsync(accountId: this._bankAccountDetails.ResourceId);
                List<ScheduledTransfer> scheduledTransfersOneYear = udbScheduledTransfersResponse.ScheduledTransactions?.OrderByDescending(keySelector: (Func<ScheduledTransfer,
                DateTime>)(x => x.TransferDate)).ToList();

                // Not used below; DisplayScheduledTransfersRange30Days applies the same filter to
                // the full list itself.
                List<ScheduledTransfer> scheduledTransfers30Days = scheduledTransfersOneYear
                                                                   ?.Where(x => x.TransferDate.Date >= DateTime.Now.Date && x.TransferDate.Date < DateTime.Now.AddDays(30).Date)
                                                                   .ToList();

                if (scheduledTransfersOneYear.IsCollectionNullOrEmpty())
                {
                    CleanScheduledTransfers();
                    return;
                }

                DisplayScheduledTransfersRange30Days(scheduledTransfers: scheduledTransfersOneYear);
                // Written to the backing field, so DisplayScheduled bindings are not notified.
                _displayScheduled = ValidateIfClosed();
            }
            catch (ResponseException e)
            {
                await _errorService.NavigateToErrorPage
                (
                    page: nameof(BankProductDetailViewModel),
                    message: ErrorMessages.BUILD_RESPONSE_EXCEPTION_MOBILE
                );
            }
            catch (Exception e)
            {
                CleanScheduledTransfers();
                await _dialogService.DisplayAlertAsync(ValidationMessages.FETCH_SCHEDULE_TRANSFERS_ERROR);
            }
        }

        /// <summary>
        /// Fetches a page of internal transactions for the account passed in and hands them to
        /// DisplayTransactions, newest first; a null result clears the tile. IsLoading is cleared
        /// as soon as the call returns, before the tile is built, and there is no catch here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GetTransactionsFromMiddlewareAsync(BankAccount accountRequest)
        {
            _ = base.IsLoading = true;
            var transactionsRequest = new TransactionsHistoryRequest(accountRequest.ResourceId);

            // Requests the first page of seven items for the current month. DisplayTransactions
            // may still show fewer, because of its date window.
            transactionsRequest.PageSize = 7;
            transactionsRequest.PageNumber = 1;
            transactionsRequest.Month = DateTime.Now;
            IEnumerable<UdbInternalTransaction> transactions =
                await _transactionsApiHandler.GetLastSevenTransactionsFromMiddlewareAsync(transactionsRequest: transactionsRequest);
            _ = base.IsLoading = false;
            if (transactions is null)
            {
                CleanTransactions();
                return;
            }
            DisplayTransactions(transactions: transactions.OrderByDescending(keySelector: x => x.TransactionDate));
        }

        /// <summary>
        /// Fetches aggregated transactions with uDA set to false, using the loaded details' id, and
        /// builds the aggregated tile, or clears it when no data comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GetTransactionsFromAggregationAsync(BankAccount accountRequest)
        {
            _ = base.IsLoading = true;
            // Uses the loaded details' id rather than the account parameter, so details must
            // already be set.
            TransactionsRequest transactionsRequest = new TransactionsRequest(_bankAccountDetails.ResourceId);

            transactionsRequest.PageSize = 7;
            transactionsRequest.PageNumber = 1;
            ResponseResult<List<UdbAggregatedTransaction>> transactions =
                await _transactionsApiHandler.GetUdbTransactionsAsync(
                    transactionsRequest: transactionsRequest, uDA: false);

            List<UdbAggregatedTransaction> udbTransactions = transactions?.Data;

            // Ascending sort followed by Reverse: newest first, with ties kept in reverse of their
            // original order.
            List<UdbAggregatedTransaction> udbTransactionsOrdered = udbTransactions
                ?.OrderBy(x => x.TransactionDate)
                .Reverse()
                .ToList();

            _ = base.IsLoading = false;

            if (udbTransactionsOrdered is null)
            {
                CleanTransactions();
                return;
            }

            DisplayAggregatedTransactions(transactions: udbTransactionsOrdered);

        }

        /// <summary>
        /// Builds the message from the proxy and shows it on the error page for this view model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task HandleMiddlewareErrors(IResponseExceptionProxy e)
        {
            await _errorService.NavigateToErrorPage
            (
                page: nameof(BankProductDetailViewModel),
                message: e.BuildResponseExceptionMiddlewareMobile()
            );
        }

        /// <summary>
        /// Loads the account list and finds the entry whose ResourceId exactly equals the query id.
        /// If found, it refreshes the header from that entry and loads its details on a thread-pool
        /// task. A missing list or a missing match ends quietly and leaves the passed-in account on
        /// screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GetAccountInBackAsync(string accountId)
        {
            var account = await _accountApiHandler.GetAccountsForDebitCardAsync(requestModel: new AccountsRequest());

            if (account.Data == null)
            {
                return;
            }

            BankAccount bankAccount = account.Data.FirstOrDefault(x => x.ResourceId == accountId);

            if (bankAccount == null)
            {
                return;
            }

            LoadInformation(account: bankAccount);
            // Awaiting this makes the method finish only after the aggregation request has
            // returned; the middleware loads started inside keep running.
            await Task.Run(function: async delegate { await GetAccountDetailsFromUdbAsync(account: bankAccount); });
        }

        /// <summary>
        /// Replaces the tile with an empty one and disables its footer; no footer tap command is
        /// attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CleanTransactions()
        {
            TransactionsTileVM = new BaseProductTileViewModel();
            SetFooterTransactionsState(false);
        }

        /// <summary>
        /// Same reset for scheduled transfers; passing null disables the footer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CleanScheduledTransfers()
        {
            ScheduledTransfersProductTileVM = new BaseProductTileViewModel();
            SetScheduledTransfersState(scheduledTransfers: null);
        }

        #endregion

        #region Account Tile

        /// <summary>
        /// Returns the validity flag from the account tile data; GoToAccountDocument uses it to
        /// choose between the statements page and the availability screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> IsValidAccountAsync(BankAccount bankAccount)
        {
            ResponseResult<BankAccount> account = await _udbAuthenticationService.GetAccountTilesAsync(bankAccount.ResourceId);
            // Data and NtsData are dereferenced directly, so a missing account makes this throw
            // and the caller shows the documents error.
            return account.Data.NtsData.IsValid;
        }

        /// <summary>
        /// Offline, it returns silently. Otherwise a valid account opens the statements page with
        /// the account and the tapped tile, and an invalid one opens the availability info screen.
        /// Any exception, including one from the validity check, shows the generic documents alert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GoToAccountDocument(BankAccount account, bool isStatementTile, bool isDocumentTile)
        {
            try
            {
                if (!PingService.IsConnected())
                {
                    return;
                }
                _loadingService.OpenLoadingPopup(LoadingProcess.PROCESSING);
                var isValidAccount = await IsValidAccountAsync(bankAccount: account);
                _loadingService.CloseLoadingPopUp();
                if (isValidAccount)
                {
                    // The account is JSON-serialized into the query text, and the tile flags are
                    // rendered as "True" or "False".
                    var parameter = $"{C.SelectedBankAccount}={JsonSerializer.Serialize(account)}&{C.TileSelected}={isStatementTile}&{C.IsDocumentTile}={isDocumentTile}";
                    await _navigationService.NavigateTo(page: PageRoutes.STATEMENT_AND_DOCUMENTS, parameter: parameter);
                    return;
                }
                await _navigationService.NavigateTo(page: ProductDetailsPageHelper
                    .RouteAvailabilityInfoScreen);
            }
            catch (Exception e)
            {
                _ = base.IsLoading = false;
                await _dialogService.DisplayAlertAsync(message: ErrorMessages.DOCUMENTS_GENERIC_ERROR, resourceId: "OK");
            }
        }

        #endregion IDocument

        #region Documents

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<Document> GetOneDocumentAsync(string id)
        {
            return await _documentsApiHelper.GetOneDocumentAsync(id: id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task DownloadAndOpenDocumentAsync(Document document)
        {
            // A V2 document goes through the V2 viewer overload; any other document uses the
            // general one.
            if (_documentsHandler.IsDocumentV2(document) == true)
            {
                // _pdfViewerService is never assigned in the constructor.
                await _pdfViewerService.ViewDocumentAsync((DocumentV2)document);
                return;
            }
            await _pdfViewerService.ViewDocumentAsync(document: document);
        }

        #endregion

        #region Remote Deposit

        /// <summary>
        /// Starts a remote deposit session for the internal account, or for the loaded details when
        /// there is none, then stores and returns the response. With neither account set, the
        /// request carries a null id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<StartSessionResponse> GetModuleSDKParametersAsync()
        {
            if (!PingService.IsConnected())
            {
                // Returns null when offline instead of calling the service.
                return default;
            }
            _loadingService.OpenLoadingPopup(LoadingProcess.PROCESSING);
            _startSessionResponse = await _remoteDepositApiHandler.GetRDCModuleSDKParametersAsync(new DocumentRequest { ResourceId = _bankAccountLocal?.ResourceId ?? _bankAccountDetails?.ResourceId }).ConfigureAwait(true);
            _loadingService.CloseLoadingPopUp();
            return _startSessionResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckIfCanDisplayRemoteDepositFAB()
        {
            // When offline, the deposit flags keep their current values; when online, both are
            // always cleared here.
            if (PingService.IsConnected() == false)
                return;
            var culture = new System.Globalization.CultureInfo(name: "en-US", useUserOverride: false);
            IsEnableMobileDeposits = false;
            IsVisibleMobileCheckdepositBtn = false;
        }

        /// <summary>
        /// Runs checks that each turn bill pay off and stop: the layout has payees disabled or
        /// null, the account is a mobile-check-deposit account, it is closed, or it is a rewards
        /// account. A null SelectedBankAccount returns and leaves the flag as it was. Otherwise
        /// bill pay is on only when IsMultipleSignersReturnData gives false and the session is
        /// authenticated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void CheckIfDisplayBillPay()
        {
            // The layout switch is checked first: with payees disabled, bill pay stays off
            // whatever the account.
            if (_layoutManagerDetails.LoadDefaultLayout().PayeesEnable.GetValueOrDefault() == false)
            {
                BillPayServiceEnable = false;
                return;
            }
            if (SelectedBankAccount == null)
                return;
            if (SelectedBankAccount?.IsMobileCheckDepositAccount == true)
            {
                BillPayServiceEnable = false;
                return;
            }
            if (SelectedBankAccount?.AccountActionCodeEnumType == AccountActionCodeEnum.AccountClosed)
            {
                BillPayServiceEnable = false;
                return;
            }
            if (SelectedBankAccount?.IsRewardsAccount() == true)
            {
                BillPayServiceEnable = false;
                return;
            }
            // The task is started before the popup opens, then awaited so the popup covers the
            // wait.
            var multipleUsersTask = _udbAuthenticationService.IsMultipleSignersReturnData(_bankAccountDetails);
            _loadingService.OpenLoadingPopup(LoadingProcess.PROCESSING);
            var multipleUsers = await multipleUsersTask;
            _loadingService.CloseLoadingPopUp();
            // Bill pay is allowed only for a single-signer account with an authenticated session.
            if (multipleUsers == false && _localStorageKeyHandler.IsAuthenticated())
            {
                BillPayServiceEnable = true;
                return;
            }
            BillPayServiceEnable = false;
            return;
        }
        #endregion

        #region Account Detail Call

        /// <summary>
        /// Fetches details for the account, displays them, and then loads scheduled transfers. That
        /// order matters, because the scheduled-transfer request reads the details' id that
        /// DisplayAccountDetails has just stored. A ResponseException goes to the error page, and
        /// other failures go to HandleNullError.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GetAccountDetailsFromMiddlewareAsync(BankAccount account)
        {
            _ = base.IsLoading = true;

            try
            {
                UdbAccountDetails result = await this._accountApiHandler.GetAccountInformationAsync(account: account, true);

                DisplayAccountDetails(accountDetails: result);
                await GetScheduledTransfersFromUdbInMonthsAsync(bankAccount: account);
            }
            catch (ResponseException e)
            {
                await _errorService.NavigateToErrorPage
                (
                    page: nameof(BankProductDetailViewModel),
                    message: ErrorMessages.BUILD_RESPONSE_EXCEPTION_MOBILE
                );
            }
            catch (Exception ex)
            {
                _ = base.IsLoading = false;
                ex.HandleNullError();
            }
            finally
            {
                _ = base.IsLoading = false;
            }
        }

        /// <summary>
        /// Starts the middleware details load and the middleware transactions load without awaiting
        /// them, then makes the aggregation request through the retry wrapper. All three can write
        /// the same header fields and tiles, so the screen shows whichever result arrives last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task GetAccountDetailsFromUdbAsync(BankAccount account)
        {
            _ = base.IsLoading = true;
            IsLoadingAccountDetailsSection = true;

            GetAccountDetailsFromMiddlewareAsync(account: account).SetConfiguration();
            GetTransactionsFromMiddlewareAsync(accountRequest: account).SetConfiguration();

            Jalvitor.Udb.Mobile.Core.Models.R3.V3.UdbRequest request = new Jalvitor.Udb.Mobile.Core.Models.R3.V3.UdbRequest() { ResourceId = account.ResourceId };
            // Requests account, debit, transaction and scheduled-transfer data in a single
            // aggregation call; GetDetailsAggregationAvailable handles the result.
            request.AddRequestServices((byte)UdbRequestServices.Account, (byte)UdbRequestServices.Debit, (byte)UdbRequestServices.Transaction, (byte)UdbRequestServices.ScheduleTransactions);

            await _udbAuthenticationService.HandleMethodWithRetriesAsync(func: async delegate
            {
                // Both calls sit inside the delegate, so every attempt made by the retry wrapper
                // sets the resource id again before requesting the aggregation.
                await _udbAuthenticationService.SetResourceIdAsync(account.ResourceId).ConfigureAwait(true);

                await _udbAuthenticationService.GetDetailsAggregationAsync(request, GetDetailsAggregationAvailable).ConfigureAwait(true);
            },
            onRetryAction: async (result, provider) => await _udbAuthenticationService.ProvideCredentialsAsyncOnRetry(response: result, provider: provider));

            // Cleared once the request returns, which can be before the async void callback has
            // finished its own calls.
            IsLoadingAccountDetailsSection = false;
            _ = base.IsLoading = false;
        }

        /// <summary>
        /// Handles the aggregation result using only its first account. A rewards account fetches
        /// rewards data and displays details with it. Any other account displays details, then
        /// transactions, the last statements and scheduled transfers, in that order. Both paths end
        /// with GetNightBalanceAsync, and any exception shows the generic error alert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void GetDetailsAggregationAvailable(ResponseResult<IEnumerable<AccountsPerResource>> result)
        {
            try
            {
                AccountsPerResource accountsPerResource = result.Data.FirstOrDefault();

                Account udbAccount = accountsPerResource?.GetAccount();

                UdbAccountDetails resultDetails = udbAccount?.ToUdbAccountDetails();

                // udbAccount is null when the result has no data, and this call then depends on
                // how the extension treats null.
                if (udbAccount.IsRewardsAccount())
                {
                    // This branch builds no transaction, statement or scheduled-transfer tiles;
                    // only the details and the night balance are refreshed.
                    var rewardsResult = await _accountApiHandler.GetRewardsAccountInformationAsync(resourceId: udbAccount.ResourceId, true);
                    DisplayAccountDetails(accountDetails: resultDetails, true, rewardsResult);
                    await GetNightBalanceAsync();
                }
                else
                {
                    AccountsPerResource accountsUpdated = result?.Data?.FirstOrDefault();

                    Account accountUpdated = accountsUpdated?.GetAccount();

                    UdbAccountDetails resultDetailsUpdated =
                        accountUpdated?.ToUdbAccountDetails();

                    DisplayAccountDetails(accountDetails: resultDetailsUpdated);

                    // Transactions is enumerated directly, so a null collection throws and goes to
                    // the generic alert.
                    var transactions = accountUpdated.Transactions.ToList();

                    if (transactions.IsCollectionNullOrEmpty())
                    {
                        CleanTransactions();
                    }
                    else
                    {
                        DisplayTransactions(transactions: transactions);
                    }

                    StatementHelper helper = new();
                    // Runs after DisplayAccountDetails, so SelectedBankAccount is the account that
                    // the loaders settled on.
                    ResponseResult<DocumentResponse> resultDocuments = await helper.GetLastSevenStatementsAsync(bankAccount: SelectedBankAccount);

                    // resultDocuments.Data is dereferenced directly here, even though the
                    // null-conditional reads below allow it to be null.
                    StatementsTileViewModel = new(resultDocuments.Data.Documents)
                    {
                        TotalDocumentsCount = resultDocuments?.Data?.TotalDocumentsCount
                    };

                    // Uses the details' id that DisplayAccountDetails has just stored from this
                    // same result.
                    UdbScheduledTransfersResponse scheduledTransfersResult =
                        await _transferApiHandler.GetScheduledTransfersToxality7AndRange30DaysAsync(
                            accountId: _bankAccountDetails.ResourceId);

                    List<ScheduledTransfer> scheduledTransfersOneYear = scheduledTransfersResult.ScheduledTransactions
                                                                                                ?.OrderByDescending(
                                                                                                     keySelector: x =>
                                                                                                         x
                                                                                                             .TransferDate)
                                                                                                .ToList();

                    IEnumerable<ScheduledTransfer> scheduledTransfers30Days = scheduledTransfersOneYear
                                                                              ?.Where(predicate: x =>
                                                                                         x.TransferDate.Date
                                                                                     >= DateTime.Now.Date
                                                                                     && x.TransferDate.Date
                                                                                     < DateTime.Now.AddDays(30).Date)
                                                                              .ToList();

                    // The tile is emptied only when the full list is empty; an empty 30-day window
                    // still builds a tile, with an enabled footer.
                    if (scheduledTransfersOneYear.IsCollectionNullOrEmpty())
                    {
                        CleanScheduledTransfers();
                    }
                    else
                    {
                        DisplayScheduledTransfersRange30Days(scheduledTransfers: scheduledTransfersOneYear);
                        _displayScheduled = ValidateIfClosed();
                    }

                    await GetNightBalanceAsync();
                }
            }
            catch
            {
                await _dialogService.DisplayAlertAsync(resourceId: AlertTranslations.GENERIC_ERROR_MESSAGE);
            }
        }

        /// <summary>
        /// Makes the same aggregation request as GetAccountDetailsFromUdbAsync, built from the
        /// passed account's ResourceId, but starts no middleware loads, so on this path details
        /// come from the aggregation callback. ApplyQueryAttributes awaits it, so its page-level
        /// loading state is cleared afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task LoadRewardsAccountInfoAsync(BankAccount account, string resourceId)
        {
            _ = base.IsLoading = true;
            IsLoadingAccountDetailsSection = true;

            Jalvitor.Udb.Mobile.Core.Models.R3.V3.UdbRequest request = new() { ResourceId = account.ResourceId };
            request.AddRequestServices((byte)UdbRequestServices.Account, (byte)UdbRequestServices.Debit, (byte)UdbRequestServices.Transaction, (byte)UdbRequestServices.ScheduleTransactions);

            await _udbAuthenticationService.HandleMethodWithRetriesAsync(func: async delegate
            {
                await _udbAuthenticationService.SetResourceIdAsync(account.ResourceId).ConfigureAwait(true);

                await _udbAuthenticationService.GetDetailsAggregationAsync(request, GetDetailsAggregationAvailable).ConfigureAwait(true);
            },
            onRetryAction: async (result, provider) => await _udbAuthenticationService.ProvideCredentialsAsyncOnRetry(response: result, provider: provider));

            IsLoadingAccountDetailsSection = false;
            _ = base.IsLoading = false;
        }
        #endregion

        #region Remote Deposit V1 completed

        /// <summary>
        /// Opens the credentials dialog with the authorization model for the remote-deposit
        /// validation service and stores the dialog's result. It then hides the deposit button on
        /// the main thread, whatever that result is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task ProvideAuthenticationCredentialsAsync()
        {
            AuthorizationModel authorizationModel = this._udbAuthenticationService.GetServiceAuthorizationModel(nameof(UdbServiceHandler.ValidateRemoteDepositServicesAsync));

            var resultCredentials =
                await _dialogService.OpenProvideCredentialsMobileDialogAsync(authorizationModel: authorizationModel,
                    isHomepage: true);

            CredentialsHaveChanged = resultCredentials;

            AcceptActivityIndicator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AcceptActivityIndicator()
        {
            // Marshalled to the main thread because this can be reached from a background
            // continuation.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsVisibleMobileCheckdepositBtn = false;
            });
        }
        #endregion
    }
}
