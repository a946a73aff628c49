/*
 * Builds the account settings page for one account from its navigation query. ApplyQueryAttributes
 * deserializes the account details, then takes either the internal path, which needs a bank
 * account, or the loan path, which needs a borrow account, and fills the bindable sections from
 * the results. The shared _accountDetails object is replaced in turn by the query, the cache and
 * the aggregation service, and the load methods read whatever it holds when they run, so the call
 * order in ApplyQueryAttributes decides what the page shows. LoadBankInteres, LoadBeneficiaries
 * and SetInitialFocus are async void, so their sections fill in after the main flow has moved on.
 * InitializeCommands wires the page's buttons to navigation, router and fast-link calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Extensions;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.BrandProperty;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Shared;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities.Commands;

namespace Jalvitor.Udb.Mobile.ViewModels.Accounts
{
    using Settings = Jalvitor.Udb.Mobile.Core.Utilities.Constants.Settings;

  public sealed partial class AccountSettingsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Fields
        /// <summary>
        /// Injected services, stored once by the constructor; being readonly, every method in the
        /// class works against these same instances for the life of the view model.
        /// </summary>
        private readonly ICacheService _cacheService;
        private readonly IToastService _toastService;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        private readonly IFastLinkHelper _fastLinkHelper;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAccessibilityService _accessibilityService;
        private readonly IUdbOrderChecksService _udbOrderChecksService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IDebitCardManagementHelper _debitCardManagementHelper;
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;
        private readonly IPrisatixImplementationService _prisatixImplementationService;
        private readonly IConfigurationApiHandler _configurationApiHandler;
        private readonly ICommandManager _commandManager;
        /// <summary>
        /// Assigned only on the internal path of ApplyQueryAttributes, from the BANK_ACCOUNT query
        /// value; the bank-side loaders read it without a null check.
        /// </summary>
        private BankAccount _bankAccount;
        /// <summary>
        /// Assigned only on the non-internal path, from the BORROW_ACCOUNT query value, so on the
        /// internal path it stays null unless an earlier call on this instance set it.
        /// </summary>
        private BorrowAccount _borrowAccount;
        /// <summary>
        /// The central state of the page. It starts as an empty object from the constructor and is
        /// then replaced by the query value, a cache hit or the aggregation result; the section
        /// loaders read from it and also write back into it.
        /// </summary>
        private UdbAccountDetails _accountDetails;
        private bool _isInternal;
        private bool _isTransferOnly;
        private bool _isBankAccount;
        private bool _isBorrowAccount;
        private string _accountNickname;
        private string _lastUpdatedDate;
        private string _subheaderSectionDescription;
        private string _accountDescription;
        private bool _credentialsHaveChanged;
        private bool _isBeneficiariesVisible;
        private bool _isBeneficiariesReadOnly;
        public bool _hasEscrowDetails = false;
        private string _debitCardHeader;
        private bool _isManageDebitCardSectionVisible;

        /// <summary>
        /// Full-screen list sections for account details, interest, escrow and payment; each is
        /// exposed through a property so the page is notified on assignment.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _detailsItems;
        private ObservableCollection<FullScreenListItem> _interestItems;
        private ObservableCollection<FullScreenListItem> _escrowDetailsItems;
        private ObservableCollection<FullScreenListItem> _paymentDetailsItems;
        /// <summary>
        /// Body collections for the settings rows. Most are assigned the very same YourSettingsBody
        /// instance, so a change to that collection appears in every row bound to it.
        /// </summary>
        private ObservableCollection<BodyItemModel> _accountNicknameBody;
        private ObservableCollection<BodyItemModel> _beneficiariesBody;
        private ObservableCollection<BodyItemModel> _directDepositBody;
        private ObservableCollection<BodyItemModel> _debitCardBody;
        private ObservableCollection<BodyItemModel> _orderChecksBody;
        private ObservableCollection<BodyItemModel> _findAnATMBody;
        private ObservableCollection<BodyItemModel> _statementsAndDocumentsBody;
        private ObservableCollection<BodyItemModel> _accountPoliciesAndTermsBody;
        /// <summary>
        /// Per-section mode (Add, Edit or Manage) that the view uses for each settings row.
        /// </summary>
        private AddEditListType _accountNicknameType;
        private AddEditListType _beneficiariesType;
        private AddEditListType _directDepositType;
        private AddEditListType _debitCardType;
        private AddEditListType _orderChecksType;
        private AddEditListType _findAnATMType;
        private AddEditListType _statementsAndDocumentsType;
        private AddEditListType _accountPoliciesAndTermsType;
        private TextInfo _textInfo;
        private CultureInfo _culture;
        /// <summary>
        /// Starts as an empty list so it is never null before LoadBeneficiaries replaces it with
        /// the fetched list.
        /// </summary>
        private List<Beneficiary> _beneficiaries;
        /// <summary>
        /// Backing fields for the command properties; all the bound ones are created in
        /// InitializeCommands.
        /// </summary>
        private ICommand _backCommand;
        private ICommand _manageDebitCardCommand;
        private ICommand _findATMCommand;
        private ICommand _orderChecksCommand;
        private ICommand _updateAccountNicknameCommand;
        private ICommand _removeAccountCommand;
        private ICommand _openAccounPoliciesCommand;
        private ICommand _statementAndDocumentsCommand;
        private ICommand _addBeneficiaryCommand;
        private ICommand _directDepositCommand;
        private ICommand _restoreConnectionCommand;
        private ICommand _copyClipboardCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Every property writes its backing field through SetAndRaisePropertyChanged from the base
        /// view model, passing the field by ref so the base can compare and store the value.
        /// </summary>
        public bool IsInternal { get => _isInternal; set => SetAndRaisePropertyChanged(ref _isInternal, value); }
        public bool IsBankAccount { get => _isBankAccount; set => SetAndRaisePropertyChanged(ref _isBankAccount, value); }
        public bool IsBorrowAccount { get => _isBorrowAccount; set => SetAndRaisePropertyChanged(ref _isBorrowAccount, value); }
        public string AccountNickname { get => _accountNickname; set => SetAndRaisePropertyChanged(ref _accountNickname, value); }
        public string LastUpdatedDate { get => _lastUpdatedDate; set => SetAndRaisePropertyChanged(ref _lastUpdatedDate, value); }
        public string SubheaderSectionDescription { get => _subheaderSectionDescription; set => SetAndRaisePropertyChanged(ref _subheaderSectionDescription, value); }
        public string AccountDescription { get => _accountDescription; set => SetAndRaisePropertyChanged(ref _accountDescription, value); }
        /// <summary>
        /// Write-only properties: the class sets these flags for the view and never reads them back
        /// through the property.
        /// </summary>
        public bool CredentialsHaveChanged { set => SetAndRaisePropertyChanged(ref _credentialsHaveChanged, value); }
        public bool IsBeneficiariesVisible { set => SetAndRaisePropertyChanged(ref _isBeneficiariesVisible, value); }
        public bool IsBeneficiariesReadOnly { set => SetAndRaisePropertyChanged(ref _isBeneficiariesReadOnly, value); }
        public bool HasEscrowDetails { set => SetAndRaisePropertyChanged(ref _hasEscrowDetails, value); }
        public string DebitCardHeader { get => _debitCardHeader; set => SetAndRaisePropertyChanged(ref _debitCardHeader, value); }
        public bool IsManageDebitCardSectionVisible { set => SetAndRaisePropertyChanged(ref _isManageDebitCardSectionVisible, value); }
        /// <summary>
        /// Assigned by LoadBankDetails or LoadBorrowDetails and then again at the end of
        /// ApplyQueryAttributes from _accountDetails.DetailsItems.
        /// </summary>
        public ObservableCollection<FullScreenListItem> DetailsItems { get => _detailsItems; set => SetAndRaisePropertyChanged(ref _detailsItems, value); }
        /// <summary>
        /// Points at the interest list held inside _accountDetails.BankAccount, so the rewards and
        /// exchange sections that LoadBankInteres adds go into that same list object.
        /// </summary>
        public ObservableCollection<FullScreenListItem> InterestItems { get => _interestItems; set => SetAndRaisePropertyChanged(ref _interestItems, value); }
        public ObservableCollection<FullScreenListItem> EscrowDetailsItems { get => _escrowDetailsItems; set => SetAndRaisePropertyChanged(ref _escrowDetailsItems, value); }
        public ObservableCollection<FullScreenListItem> PaymentDetailsItems { get => _paymentDetailsItems; set => SetAndRaisePropertyChanged(ref _paymentDetailsItems, value); }
        /// <summary>
        /// Set from YourSettingsBody both by the nickname loaders and directly in
        /// ApplyQueryAttributes; the last assignment wins.
        /// </summary>
        public ObservableCollection<BodyItemModel> AccountNicknameBody { get => _accountNicknameBody; set => SetAndRaisePropertyChanged(ref _accountNicknameBody, value); }
        public ObservableCollection<BodyItemModel> BeneficiariesBody { get => _beneficiariesBody; set => SetAndRaisePropertyChanged(ref _beneficiariesBody, value); }
        public ObservableCollection<BodyItemModel> DirectDepositBody { get => _directDepositBody; set => SetAndRaisePropertyChanged(ref _directDepositBody, value); }
        public ObservableCollection<BodyItemModel> DebitCardBody { get => _debitCardBody; set => SetAndRaisePropertyChanged(ref _debitCardBody, value); }
        public ObservableCollection<BodyItemModel> OrderChecksBody { get => _orderChecksBody; set => SetAndRaisePropertyChanged(ref _orderChecksBody, value); }
        public ObservableCollection<BodyItemModel> FindAnATMBody { get => _findAnATMBody; set => SetAndRaisePropertyChanged(ref _findAnATMBody, value); }
        public ObservableCollection<BodyItemModel> StatementsAndDocumentsBody { get => _statementsAndDocumentsBody; set => SetAndRaisePropertyChanged(ref _statementsAndDocumentsBody, value); }
        public ObservableCollection<BodyItemModel> AccountPoliciesAndTermsBody { get => _accountPoliciesAndTermsBody; set => SetAndRaisePropertyChanged(ref _accountPoliciesAndTermsBody, value); }

        /// <summary>
        /// Set only by LoadBankNickname, so on the loan path it keeps its default value.
        /// </summary>
        public AddEditListType AccountNicknameType { set => SetAndRaisePropertyChanged(ref _accountNicknameType, value); }
        /// <summary>
        /// Has a getter because LoadBeneficiaries reads the mode back when it builds each carousel
        /// item.
        /// </summary>
        public AddEditListType BeneficiariesType { get => _beneficiariesType; set => SetAndRaisePropertyChanged(ref _beneficiariesType, value); }
        public AddEditListType DirectDepositType { get => _directDepositType; set => SetAndRaisePropertyChanged(ref _directDepositType, value); }
        public AddEditListType DebitCardType { set => SetAndRaisePropertyChanged(ref _debitCardType, value); }
        public AddEditListType OrderChecksType { set => SetAndRaisePropertyChanged(ref _orderChecksType, value); }
        public AddEditListType FindAnATMType { set => SetAndRaisePropertyChanged(ref _findAnATMType, value); }
        public AddEditListType StatementsAndDocumentsType { set => SetAndRaisePropertyChanged(ref _statementsAndDocumentsType, value); }
        public AddEditListType AccountPoliciesAndTermsType { set => SetAndRaisePropertyChanged(ref _accountPoliciesAndTermsType, value); }
        #endregion

        #region Commands
        /// <summary>
        /// Command properties raise change notifications, so a command assigned after binding still
        /// reaches the view.
        /// </summary>
        public ICommand BackCommand { get => _backCommand; set => SetAndRaisePropertyChanged(ref _backCommand, value); }
        public ICommand GotoManageCardCommand { get => _manageDebitCardCommand; set => SetAndRaisePropertyChanged(ref _manageDebitCardCommand, value); }
        public ICommand FindATMCommand { get => _findATMCommand; set => SetAndRaisePropertyChanged(ref _findATMCommand, value); }
        public ICommand OrderChecksCommand { get => _orderChecksCommand; set => SetAndRaisePropertyChanged(ref _orderChecksCommand, value);  }
        public ICommand UpdateAccountNicknameCommand { get => _updateAccountNicknameCommand; set => SetAndRaisePropertyChanged(ref _updateAccountNicknameCommand, value); }
        public ICommand RemoveAccountCommand { get => _removeAccountCommand; set => SetAndRaisePropertyChanged(ref _removeAccountCommand, value); }
        public ICommand OpenAccounPoliciesCommand { get => _openAccounPoliciesCommand; set => SetAndRaisePropertyChanged(ref _openAccounPoliciesCommand, value); }
        public ICommand StatementAndDocumentsCommand { get => _statementAndDocumentsCommand; set => SetAndRaisePropertyChanged(ref _statementAndDocumentsCommand, value); }
        public ICommand AddBeneficiaryCommand { get => _addBeneficiaryCommand; set => SetAndRaisePropertyChanged(ref _addBeneficiaryCommand, value); }
        public ICommand DirectDepositCommand { get => _directDepositCommand; set => SetAndRaisePropertyChanged(ref _directDepositCommand, value); }
        public ICommand RestoreConnectionCommand { get => _restoreConnectionCommand; set => SetAndRaisePropertyChanged(ref _restoreConnectionCommand, value); }

        public ICommand CopyClipboardCommand { get => _copyClipboardCommand; set => SetAndRaisePropertyChanged(ref _copyClipboardCommand, value); }
        #endregion

        /// <summary>
        /// Stores the injected services and sets starting state: an empty details object, a fixed
        /// en-US culture and an empty beneficiary list, so these fields are non-null before
        /// ApplyQueryAttributes runs.
        /// </summary>
        public AccountSettingsViewModel(ICacheService cacheService,
                                        IToastService toastService,
                                        IErrorService errorService,
                                        IDialogService dialogService,
                                        IFastLinkHelper fastLinkHelper,
                                        ILoadingService loadingService,
                                        IResourceManager resourceManager,
                                        IBrowserURLHelper browserURLHelper,
                                        IAccountApiHandler accountApiHandler,
                                        INavigationService navigationService,
                                        ILocalStorageManager localStorageManager,
                                        IAccessibilityService accessibilityService,
                                        ILayoutManagerDetails layoutManagerDetails,
                                        IUdbOrderChecksService udbOrderChecksService,
                                        ILocalStorageKeyHandler localStorageKeyHandler,
                                        IBrandPropertyApiHandler brandPropertyApiHandler,
                                        IXamarinEssentialsService xamarinEssentialsService,
                                        IDebitCardManagementHelper debitCardManagementHelper,
                                        INightlyMaintenanceService nightlyMaintenanceService,
                                        IUdbAccountAggregationService udbAccountAggregationService,
                                        IPrisatixImplementationService prisatixImplementationService,
                                        IConfigurationApiHandler configurationApiHandler,
                                        ICommandManager commandManager)
        {
            _cacheService = cacheService;
            _toastService = toastService;
            _errorService = errorService;
            _dialogService = dialogService;
            _fastLinkHelper = fastLinkHelper;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _browserURLHelper = browserURLHelper;
            _accountApiHandler = accountApiHandler;
            _navigationService = navigationService;
            _localStorageManager = localStorageManager;
            _layoutManagerDetails = layoutManagerDetails;
            _accessibilityService = accessibilityService;
            _udbOrderChecksService = udbOrderChecksService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _brandPropertyApiHandler = brandPropertyApiHandler;
            _xamarinEssentialsService = xamarinEssentialsService;
            _debitCardManagementHelper = debitCardManagementHelper;
            _udbAccountAggregationService = udbAccountAggregationService;
            _prisatixImplementationService = prisatixImplementationService;
            _configurationApiHandler = configurationApiHandler;
            _commandManager = commandManager;

            _accountDetails = new UdbAccountDetails();
            // A fixed en-US culture is used, with useUserOverride false so device overrides do not
            // change formatting.
            _culture = new CultureInfo("en-US", false);
            _textInfo = _culture.TextInfo;
            // Gives Count checks a list to work on until LoadBeneficiaries assigns the fetched
            // one.
            _beneficiaries = new List<Beneficiary>();
        }

        #region Lifecycle
        /// <summary>
        /// Registers the account-settings action with the Prisatix service when the view model
        /// initializes.
        /// </summary>
        public override void Initialize()
        {
            // The action is keyed by the ACCOUNT_SETTINGS and ADDED_OBS_COLLECTION constants and
            // carries an empty dictionary of extra values.
            _prisatixImplementationService.AddActionAndLeaveAction(PrisatixConstants.ACCOUNT_SETTINGS, PrisatixConstants.ADDED_OBS_COLLECTION, new Dictionary<string, string>()
            {
            });
        }
        /// <summary>
        /// Each command wraps an async lambda in a Xamarin.Forms Command, which runs it as an async
        /// void delegate, so the view does not wait for it and an exception inside it is not
        /// returned to the caller.
        /// </summary>
        public override void InitializeCommands()
        {
            // Back simply pops the current page through the navigation service.
            BackCommand = new Command(async () => await _navigationService.GoBack());
            UpdateAccountNicknameCommand = new Command(async () => await OpenUpdateAccountNicknameAsync());
            GotoManageCardCommand = new Command(async () => await OpenManageDebitCardAsync());
            AddBeneficiaryCommand = new Command(async () => await OpenAddBeneficiariesAsync());
            // The rows the menu also opens go through the menu's router commands.
            DirectDepositCommand = new Command(async () => await _router.ExecuteCommand(RouterCommands.MenuViewModelToDirectDepositsListViewModel,
                new Dictionary<string, string> { [DirectDeposit.ApplicationRouteParams.ENTRY_POINT] = DirectDeposit.CommonUtils.EntryPoint.DirectDeposit }));
            // The documents route takes no parameters, so null is passed in place of a dictionary.
            StatementAndDocumentsCommand = new Command(async () => await _router.ExecuteCommand(RouterCommands.MenuViewModelToDocumentsViewModel, null));
            // Find ATM and restore connection as the account's details reach them; the policies open the legal page.
            FindATMCommand = new Command(async () => await _fastLinkHelper.OpenPersonnalUrlAsync(Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow.FindATM));
            RestoreConnectionCommand = new Command(async () => await RestoreConnectionAsync());
            OpenAccounPoliciesCommand = new Command(async () => await _navigationService.NavigateToAsync<LegalLandingPageViewModel>());
            // Order checks goes through this class's own handler rather than the router used by
            // the menu rows.
            OrderChecksCommand = new Command(async () => await OpenOrderChecksAsync());
        }
        #endregion


        /// <summary>
        /// Entry point for the page's query string. It is async void, so the caller cannot await
        /// it. Cancellation, and any exception wrapping a cancellation, is reported through the
        /// error service. Every other exception is rethrown onto the synchronization context.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The raw query is stored before any parsing, so it is kept even when a lookup or
            // deserialization below throws.
            _queryAttribute = query;
            // One try block covers the whole load, so a cancellation anywhere in the awaited
            // chain, including the service and cache calls, ends in the handlers below.
            try
            {
                //Load Query Attributes
                if (query.ContainsKey(QueryStringParameterConstants.SELECTED_ACCOUNT))
                {
                    // SELECTED_ACCOUNT takes priority. Without it, ACCOUNT_DETAIL must be present,
                    // or the indexer throws KeyNotFoundException, which reaches the rethrow below.
                    _accountDetails = query[QueryStringParameterConstants.SELECTED_ACCOUNT].DeSerialize<UdbAccountDetails>();
                    // A null nickname becomes an empty string so later formatting and bindings
                    // never receive null.
                    _accountDetails.NickName ??= "";
                }
                else
                {
                    _accountDetails = query[QueryStringParameterConstants.ACCOUNT_DETAIL].DeSerialize<UdbAccountDetails>();
                    _accountDetails.NickName ??= "";
                    // Only this path also replaces a null Status with an empty string.
                    _accountDetails.Status ??= "";
                }

                // IsInternal picks the whole load path below. Internal accounts need BANK_ACCOUNT
                // in the query; other accounts need BORROW_ACCOUNT.
                IsInternal = _accountDetails.IsInternal;
                _isTransferOnly = _accountDetails.IsTransferOnly;

                //Gets observable collections for each body item with proper language
                ObservableCollection<BodyItemModel> yourSettingsAccountsBody = TempData.YourSettingsBody;

                //Get public settings data that is also accessed by mobile settings
                ObservableCollection<BodyItemModel> publicSettingsBody = await _configurationApiHandler.GetPublicSettingsBodyAsync(yourSettingsAccountsBody);

                // First split on IsInternal: picks which account object is deserialized and where
                // LastUpdatedDate comes from.
                if (IsInternal)
                {
                    // BANK_ACCOUNT must be present for internal accounts; a missing key throws
                    // KeyNotFoundException, which is rethrown by the general handler.
                    _bankAccount = query[QueryStringParameterConstants.BANK_ACCOUNT].DeSerialize<BankAccount>();

                    // The normal-bank and borrow flags are copied independently from the bank
                    // account, so the shown code does not rule out both being true at once.
                    IsBankAccount = _bankAccount.IsNormalBankAccount;
                    IsBorrowAccount = _bankAccount.IsBorrowAccount;

                    // The header text is the YourCardsHeader resource filled with the PAN and
                    // plastic card type as formatted by DataFormat.
                    DebitCardHeader = _resourceManager.FormatStrings(nameof(AppResources.YourCardsHeader), DataFormat.FormatPlasticCardPANCompletedAccountAndType(_bankAccount.PAN, _bankAccount.PlasticCardType));
                    // The manage-card section is shown only when that same formatting returns
                    // non-empty text, so an account without card data hides the section.
                    IsManageDebitCardSectionVisible = !string.IsNullOrEmpty(DataFormat.FormatPlasticCardPANCompletedAccountAndType(_bankAccount.PAN, _bankAccount.PlasticCardType));

                    // The cache key is the account-detail prefix followed by the vertical account
                    // number. When an entry exists, it replaces the deserialized details,
                    // including any YourSettingsBody built earlier.
                    UdbAccountDetails cachedModel = await _cacheService.GetCachedResponseAsync<UdbAccountDetails>($"{CacheConstants.ACCOUNT_DETAIL_CACHE_CONSTANT}{_bankAccount.VerticalAccountNumber}");

                    if (cachedModel != null)
                    {
                        _accountDetails = cachedModel;
                    }

                    // The last-updated text is derived from the bank account's last activity date
                    // by the Prisatix service.
                    LastUpdatedDate = _prisatixImplementationService.GetLastUpdatedDate(_bankAccount.LastActivityDate);
                }
                else
                {
                    // BORROW_ACCOUNT must be present for non-internal accounts, or the indexer
                    // throws and the exception is rethrown.
                    _borrowAccount = query[QueryStringParameterConstants.BORROW_ACCOUNT].DeSerialize<BorrowAccount>();
                    // Same last-updated derivation as the bank path, from the borrow account's
                    // activity date.
                    LastUpdatedDate = _prisatixImplementationService.GetLastUpdatedDate(_borrowAccount.LastActivityDate);
                }

                // Second split on IsInternal: builds the page sections. On this branch
                // _bankAccount was set above and is read without a null check.
                if (IsInternal)
                {
                    // LoadBorrowSettings reads _borrowAccount.AccountType, so this call needs both
                    // the borrow flag and a stored borrow account; with a null account it is
                    // skipped.
                    if (IsBorrowAccount && _borrowAccount != null)
                    {
                        LoadBorrowSettings();
                    }

                    // Full bank details load for normal bank accounts, X9 accounts, and
                    // card-linked accounts that are also normal bank accounts.
                    if (_bankAccount.IsNormalBankAccount || _bankAccount.IsX9 || (IsBankAccount && _bankAccount.IsCardLinked))
                    {
                        // LoadBankAccountDetails replaces _accountDetails with the aggregation
                        // result, so when this runs the cached copy read above no longer applies.
                        await LoadBankAccountDetails();
                    }

                    // The loading indicator is dismissed before headers and sections are
                    // published, so those appear after the spinner is gone.
                    _loadingService.CompleteLoadingEvent();

                    if (_bankAccount.IsNormalBankAccount)
                    {
                        // Normal bank accounts show the nickname plus the account number as
                        // formatted by FormatAccountNumberFirstNumbers. Other internal accounts
                        // show a resource looked up by the nickname joined with the Account key.
                        _eventAggregator.Publish(new LabelEventManager(LabelsConstants.YourSettingsSubheaderSecondarySection, _resourceManager.FormatStrings(nameof(AppResources.AccountsSubheaderSecondaryText), _bankAccount.NickName, DataFormat.FormatAccountNumberFirstNumbers(_bankAccount.AccountNumber))));
                    }
                    else
                    {
                        _eventAggregator.Publish(new LabelEventManager(LabelsConstants.YourSettingsSubheaderSecondarySection, _resourceManager.GetResourceText(string.Concat(_bankAccount.NickName, AppResources.Account))));
                    }

                    // DebitCardBody takes YourSettingsBody as it stands now; when the body is
                    // built just below, it is not reassigned to DebitCardBody.
                    LoadManageDebitCard();

                    // Both branches build the same settings body when none exists; they differ
                    // only in passing the bank account positionally or _borrowAccount as the named
                    // borrowAccount argument.
                    if (IsBankAccount)
                    {
                        // The settings body is built only when neither the cache nor an earlier
                        // load supplied one.
                        if (_accountDetails.YourSettingsBody == null)
                        {
                            // The shared template is cloned before it is passed on, so
                            // TempData.YourSettingsBody is not changed.
                            _accountDetails.YourSettingsBody = await _accountApiHandler.GetYourSettingsOptionsBodyModelAsync((ObservableCollection<BodyItemModel>)yourSettingsAccountsBody.Clone(),
                                                                                                                              publicSettingsBody,
                                                                                                                              false,
                                                                                                                              _bankAccount);
                        }

                        // The settings body is published to listeners before being bound to the
                        // nickname row, so subscribers and the page receive the same instance.
                        _eventAggregator.Publish(new YourSettingsEventManager(_accountDetails.YourSettingsBody));
                        AccountNicknameBody = _accountDetails.YourSettingsBody;
                    }
                    else
                    {
                        // Same fallback as the bank branch, but the borrow account passed here is
                        // the one stored from an earlier call, or null.
                        if (_accountDetails.YourSettingsBody == null)
                        {
                            _accountDetails.YourSettingsBody = await _accountApiHandler.GetYourSettingsOptionsBodyModelAsync((ObservableCollection<BodyItemModel>)yourSettingsAccountsBody.Clone(),
                                                                                                                              publicSettingsBody,
                                                                                                                              false,
                                                                                                                              borrowAccount: _borrowAccount);
                        }

                        // Publishes the settings body for this branch too, so subscribers see it
                        // whichever branch built it.
                        _eventAggregator.Publish(new YourSettingsEventManager(_accountDetails.YourSettingsBody));

                        AccountNicknameBody = _accountDetails.YourSettingsBody;
                    }
                    // Starts the beneficiary load without awaiting it; the order-check, statement
                    // and ATM rows below are bound before the beneficiaries arrive.
                    LoadBeneficiaries();

                    //Order Checks
                    _udbOrderChecksService.IsOrderChecksFlow = false;
                    // These three rows bind to YourSettingsBody, which by this point has been
                    // taken from the cache or the aggregation result, or built above.
                    LoadOrderChecks();
                    LoadStatemetsAndDocuments();
                    LoadFindAnATM();
                }
                else
                {
                    // Non-internal accounts follow the loan path. There the header and details
                    // load before the loading event completes, and the settings body is requested
                    // with the loan flag set to true.
                    LoadBorrowHeader();
                    // Fetches and caches the loan details and fills the details list before the
                    // loading indicator is dismissed.
                    await LoadBorrowAccountDetails();
                    // On the loan path the spinner ends only after the awaited details load,
                    // unlike the internal path where it ends after the bank load.
                    _loadingService.CompleteLoadingEvent();
                    // Runs the nickname loader again after the details load; the nickname body it
                    // sets is replaced a few lines down once YourSettingsBody is certain to exist.
                    LoadBorrowNickname();
                    // Loan accounts always get the fixed loan subtitle, with no account number in
                    // the secondary subheader.
                    _eventAggregator.Publish(new LabelEventManager(LabelsConstants.YourSettingsSubheaderSecondarySection, _resourceManager.GetResourceText(AppResources.LoanSubheaderSubtitle)));
                    // The settings body is built with the loan flag set to true only when the
                    // cache and details load left it null.
                    if (_accountDetails.YourSettingsBody == null)
                    {
                        _accountDetails.YourSettingsBody = await _accountApiHandler.GetYourSettingsOptionsBodyModelAsync((ObservableCollection<BodyItemModel>)yourSettingsAccountsBody.Clone(),
                                                                                                                          publicSettingsBody,
                                                                                                                          true,
                                                                                                                          borrowAccount: _borrowAccount);
                    }

                    // Publishes the loan settings body to listeners, as on the internal path.
                    _eventAggregator.Publish(new YourSettingsEventManager(_accountDetails.YourSettingsBody));

                    // Binds the nickname row to the final settings body after it is published.
                    AccountNicknameBody = _accountDetails.YourSettingsBody;

                    // Escrow and payment sections read _accountDetails.BorrowAccount, which
                    // LoadBorrowAccountDetails filled just above.
                    LoadBorrowEscrowDetails();
                    LoadBorrowPaymentDetails();

                    // The loan path binds only the statements row; debit card, order checks, ATM
                    // and beneficiary rows are not loaded here.
                    LoadStatemetsAndDocuments();
                }

                // DetailsItems is assigned again from _accountDetails on every path, so whatever
                // the load methods last stored there is what shows.
                DetailsItems = _accountDetails.DetailsItems;

                //If SetInitialFocus() is called before adding elements to the UI (i.e. in the line immediately after this one, SetInitialFocus() will always yield a failed result, because the frame hierarchy has not been laid out yet.
                //Therefore, if we don't call SetInitialFocus() after adding UI elements, we should wrap it in a delegate
                SetInitialFocus();
            }
            catch (TaskCanceledException)
            {

                // The manual cancellation action is recorded only when deep-link logic is running
                // and the application is active; the error service is called in every case.
                if (_deeplinkHelper.IsDeepLinkingLogic && _deeplinkHelper.ApplicationIsActive)
                {
                    _prisatixImplementationService.CreateManualTaskCancellationAction(PrisatixConstants.ACCOUNT_SETTINGS);
                }

                // The error service shows the failure; nothing is rethrown, so the page stays in
                // whatever state the load reached.
                await _errorService.HandleError();
            }
            catch (Exception ex)
            {
                // A cancellation wrapped in another exception is handled the same way as a direct
                // TaskCanceledException.
                if (ex.InnerException != null && ex.InnerException is TaskCanceledException)
                {
                    // Same deep-link condition as the direct cancellation handler, applied to a
                    // wrapped cancellation.
                    if (_deeplinkHelper.IsDeepLinkingLogic && _deeplinkHelper.ApplicationIsActive)
                    {
                        _prisatixImplementationService.CreateManualTaskCancellationAction(PrisatixConstants.ACCOUNT_SETTINGS);
                    }

                    // Wrapped cancellations end in the same error handling as direct ones.
                    await _errorService.HandleError();
                }
                else
                {
                    throw;
                }
            }
        }


        #region Private Methods

        /// <summary>
        /// Loads the loan header for an internal account that is also a borrow account; the header
        /// is the only part loaded for it here.
        /// </summary>
        private void LoadBorrowSettings()
        {
            LoadBorrowHeader();
        }

        private void LoadBankHeader()
        {
        }

        /// <summary>
        /// Chooses the subheader text from the loan's account type: a type containing the MORTGAGE
        /// value shows the mortgage text, and every other type shows the generic loan text.
        /// AccountType must be non-null.
        /// </summary>
        private void LoadBorrowHeader()
        {
            if (_borrowAccount.AccountType.Contains(AccountProperties.MORTGAGE))
            {
                SubheaderSectionDescription = _resourceManager.GetResourceText(AppResources.Mortgage);
            }
            else
            {
                SubheaderSectionDescription = _resourceManager.GetResourceText(AppResources.Loan);
            }
        }

        /// <summary>
        /// Bank details load: refreshes the external account, fetches full details from the
        /// aggregation service, fills the details, nickname and interest sections from them, then
        /// writes them to the cache.
        /// </summary>
        private async Task LoadBankAccountDetails()
        {
            //We have to wait for this task or the following calls don't execute properly
            await _udbAccountAggregationService.GetUdbExternalAccount(_bankAccount.AccountLinkNumberEncrypted, "N");
            // The aggregation flow is RewardsAccounts when navigation came from rewards, and
            // Accounts otherwise. The result replaces the whole details object.
            _accountDetails = await _udbAccountAggregationService.GetUdbAccountDetails(NavigationExtension.IsCommingFromRewards ? AccountAggregationFlow.RewardsAccounts : AccountAggregationFlow.Accounts, _bankAccount);

            // Needs _accountDetails.BankAccount to be non-null in the aggregation result, because
            // its list is read directly.
            LoadBankDetails();
            // Sets nickname mode, text and body from the freshly fetched details before they are
            // cached.
            LoadBankNickname();
            // LoadBankInteres is async void and is not awaited. Its InterestItems changes can land
            // after CacheAsync has started and after this method returns.
            LoadBankInteres(NavigationExtension.IsCommingFromRewards, _udbAccountAggregationService.RewardsResponse);

            AccountDescription = _accountDetails.AccountDescription;
            AccountNickname = _accountDetails.NickName;

                        // The details are cached under the vertical account number, which matches
                        // the key that ApplyQueryAttributes reads back.
                        await _cacheService.CacheAsync(_accountDetails, _bankAccount.VerticalAccountNumber);
        }

        /// <summary>
        /// Loan details load: refreshes the external account, replaces only the borrow part of the
        /// details, fills the details and nickname sections, then writes to the cache.
        /// </summary>
        private async Task LoadBorrowAccountDetails()
        {
            //We have to wait for this task or the following calls don't execute properly
            await _udbAccountAggregationService.GetUdbExternalAccount(_borrowAccount.AccountLinkNumberEncrypted, "N");
            // Only the BorrowAccount part of the details is replaced; all other fields keep their
            // earlier values.
            _accountDetails.BorrowAccount = await _udbAccountAggregationService.GetBorrowDetails(_borrowAccount);

            // Reads the borrow list set just above, so it must run after GetBorrowDetails
            // completes.
            LoadBorrowDetails();
            // Nickname values still come from the earlier details, because only BorrowAccount was
            // replaced.
            LoadBorrowNickname();

            // Repeats the description and nickname assignment after the loaders, so the page shows
            // the values held just before caching.
            AccountDescription = _accountDetails.AccountDescription;
            AccountNickname = _accountDetails.NickName;

            // Loan details are cached with the borrow account passed as an extra argument.
            await _cacheService.CacheAsync(_accountDetails, _borrowAccount.VerticalAccountNumber, _borrowAccount);
        }

        /// <summary>
        /// Shows the bank account's prebuilt full-screen list as the details section.
        /// </summary>
        private void LoadBankDetails()
        {
            DetailsItems = _accountDetails.BankAccount.FullScreenListItemList;
        }

        /// <summary>
        /// Shows the loan's prebuilt full-screen list as the details section.
        /// </summary>
        private void LoadBorrowDetails()
        {
            DetailsItems = _accountDetails.BorrowAccount.FullScreenListItemList;

        }

        /// <summary>
        /// Builds the interest and rewards sections. The WILL_CANCEL_BILL_PAY_WAITING_PERIOD flag
        /// chooses between plain text items and items created through the service. The flag must be
        /// present in the list, because IsEnabled is read on the FirstOrDefault result.
        /// </summary>
        private async void LoadBankInteres(bool isRewardsAccount = false, RewardsResponse rewardsResponse = null)
        {
            // The flag list is fetched, searched for WILL_CANCEL_BILL_PAY_WAITING_PERIOD, and its
            // IsEnabled value picks the branch: disabled builds plain BodyTextItem rows, enabled
            // builds rows through the Prisatix service.
            if (!(await _configurationApiHandler.GetFeatureFlagsAsync()).FirstOrDefault(feature => feature.FeatureKey == FeatureKeys.WILL_CANCEL_BILL_PAY_WAITING_PERIOD).IsEnabled)
            {
                // Binds the details object's own interest list; every Add below changes that list
                // in place.
                InterestItems = _accountDetails.BankAccount.FullScreenListItemInterestList;

                // Rewards sections are added only for navigation from rewards; otherwise the
                // interest list is shown as fetched.
                if (isRewardsAccount)
                {
                    string lastPaidInterestFromLabel = string.Empty;
                    string lastPaidInterestFromAmount = string.Empty;

                    // The last interest row grows by 27 per balance adjustment. For example, 3
                    // adjustments add 81.
                    int increasedHeight = rewardsResponse.BalanceAdjustments.Count > 0 ? rewardsResponse.BalanceAdjustments.Count * 27 : 0;

                    // A new list item is built from the current interest collection, and its end
                    // item is adjusted for the extra reward rows.
                    FullScreenListItem items = new FullScreenListItem(InterestItems);

                    // Reads the item at CollectionPosition.End. The item must be a
                    // BodyFullScreenItem, or the cast throws.
                    BodyFullScreenItem item = (BodyFullScreenItem)items.Items[CollectionPosition.End];

                    item.IncreasedHeight = increasedHeight;

                    // The adjusted item is removed and added back under the same key so the height
                    // change is part of the new entry.
                    items.Items.RemoveAt(CollectionPosition.End);
                    items.Items.Add(CollectionPosition.End, item);
                    // The adjusted wrapper is appended to the same collection it was built from.
                    InterestItems.Add(items);

                    // The rewards-paid section is created up front but is added to InterestItems
                    // only when a balance adjustment exists.
                    FullScreenListItem reward = new FullScreenListItem();
                    reward.Header = _resourceManager.GetResourceText(AppResources.CurrentRateRewardsHeaderRewardsPaid);

                    // Only the first balance adjustment is shown.
                    BalanceAdjustment actualReward = rewardsResponse.BalanceAdjustments.FirstOrDefault();

                    // The paid-from label and account text are filled only when the first
                    // adjustment has paid details; the text is the title and account mask joined
                    // by one space, for example "Checking" and "1234" give "Checking 1234".
                    if (actualReward != null && actualReward.PaidDetail != null && actualReward.PaidDetail.Count > 0)
                    {
                        lastPaidInterestFromLabel = _resourceManager.GetResourceText(AppResources.LastPaidInterestFromLabel);
                        lastPaidInterestFromAmount = string.Format("{0} {1}", actualReward.PaidDetail[0].Account.Title, actualReward.PaidDetail[0].Account.AccountNumberMask);
                    }
                    // With no balance adjustments, neither the rewards section nor the redemption
                    // section is added.
                    if (actualReward != null)
                    {
                        // The flow-through block writes a header, an optional balance-and-rate
                        // line and the last-reward line.
                        if (actualReward.FlowThroughValue.HasValue)
                        {
                            // The "S" header is used only when the type is S and the flow-through
                            // value is above zero; every other case gets the general header.
                            reward.Items.Add(new BodyTextItem((actualReward.BalanceAdjustmentType == "S" && actualReward.FlowThroughValue > 0) ? _resourceManager.GetResourceText(AppResources.RewardsFlobSBackTextHeader) : _resourceManager.GetResourceText(AppResources.RewardsFlobBackTextHeader)));

                            // The cash reward is matched by runtime type name, so only an object
                            // whose class is exactly CashReward qualifies.
                            CashReward cashReward = rewardsResponse.DetailList.FirstOrDefault(x => x.GetType().Name == nameof(CashReward));

                            // The balance-rate line needs a CashReward with a rate; the nullable
                            // rate is cast to decimal for the percentage formatter.
                            if (cashReward != null && cashReward.Rate.HasValue)
                            {
                                reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsContentBalanceRate),
                                                                  DataFormat.FormatNumberInvariant(cashReward.Balance),
                                                                      DataFormat.FormatPercentageToLongPrice((decimal)cashReward.Rate))));
                            }

                            // The last-reward line combines the flow-through amount with the
                            // reward percentage, both formatted by DataFormat.
                            reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsContentLastReward),
                                                                        actualReward.FlowThroughValue.HasValue ? DataFormat.FormatNumberInvariant(actualReward.FlowThroughValue.Value) : "0",
                                                                            DataFormat.FormatPercentageToLongPrice(actualReward.RewardPercentage))));
                        }

                        // The penalty rows show the debit amount and the penalty percentage, using
                        // 0 when the percentage is null.
                        if (actualReward.DebitAmount.HasValue)
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsPenaltyAmountBackTextHeader)));
                            reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsRegularOrPromotionalBalanceRate),
                                                                    DataFormat.FormatNumberInvariant(actualReward.DebitAmount.Value),
                                                                    DataFormat.FormatPercentageToLongPrice(actualReward.PenaltyPercentage ?? 0))));
                        }

                        // The total due this cycle is shown as a header and the pro-forma amount.
                        if (actualReward.ProForma.HasValue)
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsTotalDueThiCycleBackTextHeader)));
                            reward.Items.Add(new BodyTextItem(DataFormat.FormatNumberInvariant(actualReward.ProForma.Value)));
                        }

                        // The last-payment rows show the amount and, when a real date exists, the
                        // payment date in MM/dd/yyyy.
                        if (actualReward.PaymentAmount.HasValue)
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsLastPayment)));
                            reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsTotalLastPaidMessage),
                                                                                                           DataFormat.FormatNumberInvariant(actualReward.PaymentAmount.Value))));
                            // DateTime.MinValue means no payment date, so the date rows are
                            // skipped.
                            if (actualReward.PaymentDate > DateTime.MinValue)
                            {
                                reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsLastPaymentDateLabel)));
                                reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsLastPaymentDateContentMessage),
                                                                                                                         actualReward.PaymentDate.ToString("MM/dd/yyyy"))));
                            }
                        }

                        if (actualReward.DepositAmount.HasValue)
                        {
                            // When PaidDetail is empty, the label and the source account text stay
                            // empty strings.
                            reward.Items.Add(new BodyTextItem(lastPaidInterestFromLabel));
                            reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsLastIntPaidContentMessage),
                                                                      DataFormat.FormatNumberInvariant(actualReward.DepositAmount.Value),
                                                                      lastPaidInterestFromAmount)));                            
                        }

                        if (!string.IsNullOrEmpty(actualReward.LeniencyEndDate))
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsRolledOutLeniencyBackTextHeaderHeader)));
                            // LeniencyEndDate is parsed with the current culture, then printed as
                            // an en-US short date.
                            reward.Items.Add(new BodyTextItem(DateTime.Parse(actualReward.LeniencyEndDate).ToString("d", CultureInfo.CreateSpecificCulture("en-US"))));
                        }

                        // Grace state is shown as the localized True or False text, and only when
                        // the value is present.
                        if (actualReward.IsGrace.HasValue)
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsRolledOutBackTextIsGraceHeader)));
                            reward.Items.Add(new BodyTextItem(actualReward.IsGrace.Value ? _resourceManager.GetResourceText(AppResources.TrueValue)
                                                                                      : _resourceManager.GetResourceText(AppResources.FalseValue)));
                        }

                        // The automatic balance adjustment flag is rendered the same way as the
                        // grace flag.
                        if (actualReward.IsBalanceAdjustment.HasValue)
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsAutomaticAdjustBackTextIsBalanceAdjustmentHeader)));
                            reward.Items.Add(new BodyTextItem(actualReward.IsBalanceAdjustment.Value ? _resourceManager.GetResourceText(AppResources.TrueValue)
                                                                                      : _resourceManager.GetResourceText(AppResources.FalseValue)));
                        }

                        // DepositAmount produces two sections: the last-interest-paid line above
                        // and this interest-paid block.
                        if (actualReward.DepositAmount.HasValue)
                        {
                            reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidBackTextHeader)));
                            // The nullable DepositAmount is passed to string.Format as is, so it
                            // uses its default current-culture formatting, unlike the
                            // FormatNumberInvariant used for the same amount above.
                            reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidBackTextContent),
                                                                            actualReward.DepositAmount)));

                            // The deposit date row reuses the interest-paid content resource with
                            // the date in MM/dd/yyyy.
                            if (actualReward.DepositDate > DateTime.MinValue)
                            {
                                reward.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidDateBackTextHeader)));
                                reward.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidBackTextContent),
                                                                                actualReward.DepositDate.ToString("MM/dd/yyyy"))));
                            }
                        }

                        // The rewards section joins the interest list after all of its optional
                        // rows have been added.
                        InterestItems.Add(reward);

                        FullScreenListItem exchange = new FullScreenListItem();

                        exchange = new FullScreenListItem();
                        // The redemption section shows the exchange program name and the number of
                        // options it offers.
                        exchange.Header = _resourceManager.GetResourceText(AppResources.RewardsRedemptionOptionsHeader);

                        // ExchangeProgram and its ExchangesList must be non-null whenever a
                        // balance adjustment exists.
                        exchange.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsRedemtionOptionsContents),
                                                                          rewardsResponse.ExchangeProgram.ExchangeProgramName)));

                        exchange.Items.Add(new BodyTextItem(_resourceManager.GetResourceText(AppResources.RewardsRedemptionOptionsNumberOfOptions)));

                        // The option count is the size of ExchangesList; for example a program
                        // with 3 exchanges fills the template with 3.
                        exchange.Items.Add(new BodyTextItem(string.Format(_resourceManager.GetResourceText(AppResources.RewardsRedemptionOptionsNumberOfOptionsContents),
                                                                          rewardsResponse.ExchangeProgram.ExchangesList.Count)));

                        // The redemption section is the last one added to the interest list.
                        InterestItems.Add(exchange);
                    }
                }
            }
            else
            {
                // Fetched again here because this branch also reads the COPY_BUTTON_YOUR_SETTINGS
                // flag from the list.
                List<FeatureFlag> apiFeatureFlags = await _configurationApiHandler.GetFeatureFlagsAsync();

                // Same binding as the other branch: later Adds go into the details object's
                // interest list.
                InterestItems = _accountDetails.BankAccount.FullScreenListItemInterestList;

                (_detailsItems[1].Items[CollectionPosition.End] as BodyFullScreenItem).EnabledForCopyPropertySubscription = apiFeatureFlags.FirstOrDefault(x => x.FeatureKey == FeatureKeys.COPY_BUTTON_YOUR_SETTINGS).IsEnabled;

                // Rewards rows in this branch are built by the Prisatix service instead of as
                // plain text items.
                if (isRewardsAccount)
                {
                    string lastPaidInterestFromLabel = string.Empty;
                    string lastPaidInterestFromAmount = string.Empty;

                    FullScreenListItem reward = new FullScreenListItem();
                    reward.Header = _resourceManager.GetResourceText(AppResources.CurrentRateRewardsHeaderRewardsPaid);

                    BalanceAdjustment actualReward = rewardsResponse.BalanceAdjustments.FirstOrDefault();
                    // Everything below needs a balance adjustment; with an empty list only the
                    // flag-driven copy setting above is applied.
                    if (actualReward != null)
                    {
                        // Same paid-from label and account text as the plain branch, here checked
                        // inside the null guard.
                        if (actualReward.PaidDetail != null && actualReward.PaidDetail.Count > 0)
                        {
                            lastPaidInterestFromLabel = _resourceManager.GetResourceText(AppResources.LastPaidInterestFromLabel);
                            lastPaidInterestFromAmount = string.Format("{0} {1}", actualReward.PaidDetail[0].Account.Title, actualReward.PaidDetail[0].Account.AccountNumberMask);
                        }

                        if (actualReward.FlowThroughValue.HasValue)
                        {
                            // One tempdata reference and one empty flag list are shared by every
                            // rewards item in this block.
                            Tempdata tempdata = GetTemDataReference();

                            List<FeatureFlag> collection = new List<FeatureFlag>();


                            // The same S-type test as the plain branch picks both the header text
                            // and the matching item property key.
                            string rewardTypeStr = actualReward.BalanceAdjustmentType == "S" && actualReward.FlowThroughValue > 0 ? _resourceManager.GetResourceText(AppResources.RewardsFlobSBackTextHeader) : _resourceManager.GetResourceText(AppResources.RewardsFlobBackTextHeader);
                            // This overload takes the flag list, the tempdata reference, an item
                            // property key and the text.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(collection, tempdata, actualReward.BalanceAdjustmentType == "S" && actualReward.FlowThroughValue > 0 ? BodyFullScreenItemProperties.REWARDS_FLOBACK_FLOBS_HEADER : BodyFullScreenItemProperties.REWARDS_FLOBACK_FLOB_HEADER, rewardTypeStr));

                            CashReward cashReward = rewardsResponse.DetailList.FirstOrDefault(x => x.GetType().Name == nameof(CashReward));

                            if (cashReward != null && cashReward.Rate.HasValue)
                            {
                                string contentmsg = string.Format(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsContentBalanceRate),
                                                                      DataFormat.FormatNumberInvariant(cashReward.Balance),
                                                                      DataFormat.FormatPercentageToLongPrice((decimal)cashReward.Rate));
                                // The balance-rate row gets its own property key, and only when a
                                // CashReward with a rate exists.
                                reward.Items.Add(_prisatixImplementationService.RewardsItem(collection, tempdata, BodyFullScreenItemProperties.REWARDS_FLOBACK_BRC_CONTENT, contentmsg));
                            }
                            string lastMsg = string.Format(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsContentLastReward),
                                                                        actualReward.FlowThroughValue.HasValue ? DataFormat.FormatNumberInvariant(actualReward.FlowThroughValue.Value) : "0",
                                                                            DataFormat.FormatPercentageToLongPrice(actualReward.RewardPercentage));

                            // The last-reward row is added for every flow-through adjustment, with
                            // its own property key.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(collection, tempdata, BodyFullScreenItemProperties.REWARDS_FLOBACK_LSTRWD_CONTENT, lastMsg));
                        }

                        if (actualReward.DebitAmount.HasValue)
                        {
                            // Penalty, total-due, payment, deposit and flag rows use the overload
                            // that takes only the text, with no property key.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsPenaltyAmountBackTextHeader)));

                            string debitMsg = string.Format(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsRegularOrPromotionalBalanceRate),
                                                                    DataFormat.FormatNumberInvariant(actualReward.DebitAmount.Value),
                                                                    DataFormat.FormatPercentageToLongPrice(actualReward.PenaltyPercentage ?? 0));

                            // The penalty value row uses a zero percentage when PenaltyPercentage
                            // is null.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(debitMsg));
                        }

                        if (actualReward.ProForma.HasValue)
                        {
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsTotalDueThiCycleBackTextHeader)));
                            // The pro-forma amount is shown invariant-formatted, directly under
                            // its header.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(DataFormat.FormatNumberInvariant(actualReward.ProForma.Value)));
                        }

                        if (actualReward.PaymentAmount.HasValue)
                        {
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.CurrentRateRewardsLastPayment)));

                            string paymentMsg = string.Format(_resourceManager.GetResourceText(AppResources.RewardsTotalLastPaidMessage),
                                                                     DataFormat.FormatNumberInvariant(actualReward.PaymentAmount.Value));
                            // The last-payment amount row follows its header; the date rows below
                            // depend on a real payment date.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(paymentMsg));

                            if (actualReward.PaymentDate > DateTime.MinValue)
                            {
                                reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsLastPaymentDateLabel)));

                                string paymentdateMsg = string.Format(_resourceManager.GetResourceText(AppResources.RewardsLastPaymentDateContentMessage),
                                                                                     actualReward.PaymentDate.ToString("MM/dd/yyyy"));
                                // The payment date row is formatted MM/dd/yyyy inside the date
                                // message resource.
                                reward.Items.Add(_prisatixImplementationService.RewardsItem(paymentdateMsg));
                            }
                        }

                        if (actualReward.DepositAmount.HasValue)
                        {
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(lastPaidInterestFromLabel));

                            string depositMsg = string.Format(_resourceManager.GetResourceText(AppResources.RewardsLastIntPaidContentMessage),
                                                                     DataFormat.FormatNumberInvariant(actualReward.DepositAmount.Value),
                                                                     lastPaidInterestFromAmount);
                            // The paid-from row pairs the deposit amount with the account text,
                            // which stays empty when there were no paid details.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(depositMsg));
                        }

                        if (!string.IsNullOrEmpty(actualReward.LeniencyEndDate))
                        {
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsRolledOutLeniencyBackTextHeaderHeader)));
                            // LeniencyEndDate is parsed and printed as in the plain branch.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(DateTime.Parse(actualReward.LeniencyEndDate).ToString("d", CultureInfo.CreateSpecificCulture("en-US"))));
                        }

                        if (actualReward.IsGrace.HasValue)
                        {
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsRolledOutBackTextIsGraceHeader)));
                            // Grace is shown as the localized True or False text.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(actualReward.IsGrace.Value ? _resourceManager.GetResourceText(AppResources.TrueValue)
                                                                                      : _resourceManager.GetResourceText(AppResources.FalseValue)));
                        }

                        if (actualReward.IsBalanceAdjustment.HasValue)
                        {
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsAutomaticAdjustBackTextIsBalanceAdjustmentHeader)));
                            // Balance adjustment is shown as the localized True or False text.
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(actualReward.IsBalanceAdjustment.Value ? _resourceManager.GetResourceText(AppResources.TrueValue)
                                                                                      : _resourceManager.GetResourceText(AppResources.FalseValue)));
                        }

                        if (actualReward.DepositAmount.HasValue)
                        {


                            reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidBackTextHeader)));

                            // As in the plain branch, the nullable DepositAmount is formatted with
                            // its default current-culture formatting.
                            string interestpaidMsg = string.Format(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidBackTextContent),
                                                                            actualReward.DepositAmount);
                            reward.Items.Add(_prisatixImplementationService.RewardsItem(interestpaidMsg));

                            if (actualReward.DepositDate > DateTime.MinValue)
                            {
                                reward.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidDateBackTextHeader)));

                                string interestpaidMsgDate = string.Format(_resourceManager.GetResourceText(AppResources.RewardsInterestPaidBackTextContent),
                                                                                actualReward.DepositDate.ToString("MM/dd/yyyy"));
                                // The deposit date row reuses the interest-paid content resource.
                                reward.Items.Add(_prisatixImplementationService.RewardsItem(interestpaidMsgDate));
                            }
                        }

                        // The rewards section is appended to the shared interest list.
                        InterestItems.Add(reward);

                        FullScreenListItem exchange = new FullScreenListItem();

                        exchange = new FullScreenListItem();
                        exchange.Header = _resourceManager.GetResourceText(AppResources.RewardsRedemptionOptionsHeader);

                        string programmsg = string.Format(_resourceManager.GetResourceText(AppResources.RewardsRedemtionOptionsContents),
                                                      rewardsResponse.ExchangeProgram.ExchangeProgramName);
                        // Each exchange row gets a new empty flag list and a new tempdata
                        // reference, unlike the shared ones in the rewards block.
                        exchange.Items.Add(_prisatixImplementationService.RewardsItem(new List<FeatureFlag>(), GetTemDataReference(),
                                                           BodyFullScreenItemProperties.REWARDS_EXCHANGE_PROGRAM_CONTENTS,
                                                           programmsg));

                        // The number-of-options header uses the text-only overload.
                        exchange.Items.Add(_prisatixImplementationService.RewardsItem(_resourceManager.GetResourceText(AppResources.RewardsRedemptionOptionsNumberOfOptions)));

                        string numProgram = string.Format(_resourceManager.GetResourceText(AppResources.RewardsRedemptionOptionsNumberOfOptionsContents),
                                                                          rewardsResponse.ExchangeProgram.ExchangesList.Count);

                        // The option count row gets its own property key, with the size of
                        // ExchangesList as its value.
                        exchange.Items.Add(_prisatixImplementationService.RewardsItem(new List<FeatureFlag>(), GetTemDataReference(),
                                                           BodyFullScreenItemProperties.REWARDS_EXCHANGE_PROGRAM_NUMBEROPTIONS_CONTENTS,
                                                           numProgram));

                        // Redemption options are the final section of the interest list.
                        InterestItems.Add(exchange);
                    }
                }
            }

        }

        /// <summary>
        /// Needs _accountDetails.BorrowAccount and its escrow list to be non-null; when the list is
        /// empty only the flag is cleared, and EscrowDetailsItems keeps any earlier value.
        /// </summary>
        private void LoadBorrowEscrowDetails()
        {
            //check if it is has escrow details and load data
            if (_accountDetails.BorrowAccount.EscrowInsuranceDetailsList.Count > 0)
            {
                HasEscrowDetails = true;
                EscrowDetailsItems = _accountDetails.BorrowAccount.FullScreenListItemEscrowDetailsList;
            }
            else
            {
                HasEscrowDetails = false;
            }
        }

        private void LoadBorrowPaymentDetails()
        {
            // Binds the loan's prebuilt payment list as is.
            PaymentDetailsItems = _accountDetails.BorrowAccount.FullScreenListItemPaymentDetailsList;
        }

        /// <summary>
        /// Copies nickname, description and settings body from _accountDetails into the nickname
        /// row.
        /// </summary>
        private void LoadBankNickname()
        {
            // Transfer-only accounts offer Add for the nickname; all others offer Edit.
            AccountNicknameType = _accountDetails.IsTransferOnly ? AddEditListType.Add : AddEditListType.Edit;
            // The nickname is never null when it came from the query, because ApplyQueryAttributes
            // replaces null with an empty string.
            AccountNickname = _accountDetails.NickName;
            AccountDescription = _accountDetails.AccountDescription;
            // YourSettingsBody here is whatever the aggregation result holds, possibly null;
            // ApplyQueryAttributes reassigns the nickname body later.
            AccountNicknameBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Same as the bank version but leaves the nickname row's mode unchanged.
        /// </summary>
        private void LoadBorrowNickname()
        {
            AccountNickname = _accountDetails.NickName;
            AccountDescription = _accountDetails.AccountDescription;
            AccountNicknameBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Async void: the beneficiary section fills in after ApplyQueryAttributes has continued
        /// past this call.
        /// </summary>
        private async void LoadBeneficiaries()
        {
            // Count is read on the result below, so UpdateBeneficiariesList must return a non-null
            // list.
            _beneficiaries = await UpdateBeneficiariesList();

            // The WILL_CANCEL_BILL_PAY_WAITING_PERIOD flag picks between carousel items without
            // identifiers and items with an identifier and copy-button state.
            if (!(await _configurationApiHandler.GetFeatureFlagsAsync()).FirstOrDefault(feature => feature.FeatureKey == FeatureKeys.WILL_CANCEL_BILL_PAY_WAITING_PERIOD).IsEnabled)
            {
                // With no beneficiaries, the section stays visible and switches to Add mode; the
                // body is not assigned.
                if (_beneficiaries.Count > 0)
                {
                    // In every outcome the section is visible and editable; only the mode and body
                    // differ.
                    IsBeneficiariesReadOnly = false;
                    IsBeneficiariesVisible = true;
                    BeneficiariesType = AddEditListType.Edit;
                    ObservableCollection<BodyItemModel> carouselBody = new ObservableCollection<BodyItemModel>();


                    // BeneficiariesType is set to Edit before the items are created, so every
                    // carousel item is built in Edit mode.
                    BodyCarouselItem item = new BodyCarouselItem(_beneficiaries[0].FullName, _beneficiaries[0].PhoneNumber, _beneficiaries[0].Relationship, _beneficiaries[0].PercentOwnership, BeneficiariesType, Settings.CurrentLanguage);

                    // The first item is added before the loop, so the loop starts at index 1; for
                    // 3 beneficiaries the carousel holds 3 items in list order.
                    carouselBody.Add(item);

                    for (var i = 1; i < _beneficiaries.Count; i++)
                    {
                        // Each later item uses the same fields and mode as the first.
                        carouselBody.Add(new BodyCarouselItem(_beneficiaries[i].FullName, _beneficiaries[i].PhoneNumber, _beneficiaries[i].Relationship, _beneficiaries[i].PercentOwnership, BeneficiariesType, Settings.CurrentLanguage));
                    }

                    // The stored beneficiaries are replaced by the fetched list, not merged with
                    // it.
                    _accountDetails.Beneficiaries.Clear();

                    // After Clear, every fetched beneficiary is copied into the details object in
                    // order.
                    foreach (Beneficiary beneficiary in _beneficiaries)
                    {
                        _accountDetails.Beneficiaries.Add(beneficiary);
                    }

                    // A new collection replaces the previous body, so earlier carousel items are
                    // dropped.
                    BeneficiariesBody = carouselBody;
                }
                else
                {
                    IsBeneficiariesReadOnly = false;
                    IsBeneficiariesVisible = true;
                    // Add mode is set but BeneficiariesBody is left as it was.
                    BeneficiariesType = AddEditListType.Add;
                }
            }
            else
            {
                // Fetched again in this branch to read the COPY_BUTTON_YOUR_SETTINGS flag for
                // every item.
                List<FeatureFlag> apiFeatureFlags = await _configurationApiHandler.GetFeatureFlagsAsync();

                // Same count split as the other branch: Edit with a carousel, or Add with no body
                // change.
                if (_beneficiaries.Count > 0)
                {
                    IsBeneficiariesReadOnly = false;
                    IsBeneficiariesVisible = true;
                    BeneficiariesType = AddEditListType.Edit;
                    ObservableCollection<BodyItemModel> carouselBody = new ObservableCollection<BodyItemModel>();


                    // Each carousel item gets its own identifier from the service and the
                    // copy-button flag state.
                    BodyCarouselItem item = new BodyCarouselItem(_beneficiaries[0].FullName, _beneficiaries[0].PhoneNumber, _beneficiaries[0].Relationship, _beneficiaries[0].PercentOwnership, BeneficiariesType, Settings.CurrentLanguage, _prisatixImplementationService.GetItemUniqueIdentifier(), apiFeatureFlags.FirstOrDefault(x => x.FeatureKey == FeatureKeys.COPY_BUTTON_YOUR_SETTINGS).IsEnabled);

                    // Added ahead of the loop, which starts at index 1 so no beneficiary appears
                    // twice.
                    carouselBody.Add(item);

                    for (var i = 1; i < _beneficiaries.Count; i++)
                    {
                        // The identifier is requested anew for each item, and the copy flag is
                        // looked up again each time.
                        carouselBody.Add(new BodyCarouselItem(_beneficiaries[i].FullName, _beneficiaries[i].PhoneNumber, _beneficiaries[i].Relationship, _beneficiaries[i].PercentOwnership, BeneficiariesType, Settings.CurrentLanguage, _prisatixImplementationService.GetItemUniqueIdentifier(), apiFeatureFlags.FirstOrDefault(x => x.FeatureKey == FeatureKeys.COPY_BUTTON_YOUR_SETTINGS).IsEnabled));
                    }

                    // The stored beneficiaries are cleared before the fetched list is copied in.
                    _accountDetails.Beneficiaries.Clear();

                    foreach (Beneficiary beneficiary in _beneficiaries)
                    {
                        _accountDetails.Beneficiaries.Add(beneficiary);
                    }

                    // Replaces the previous carousel body with the newly built one.
                    BeneficiariesBody = carouselBody;
                }
                else
                {
                    IsBeneficiariesReadOnly = false;
                    IsBeneficiariesVisible = true;
                    // With no beneficiaries the section shows Add and keeps its current body.
                    BeneficiariesType = AddEditListType.Add;
                }
            }
        }

        /// <summary>
        /// Sets the debit card row to Manage and binds it to the shared settings body.
        /// </summary>
        private void LoadManageDebitCard()
        {
            DebitCardType = AddEditListType.Manage;
            DebitCardBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Sets the order checks row to Manage and binds it to the shared settings body.
        /// </summary>
        private void LoadOrderChecks()
        {
            OrderChecksType = AddEditListType.Manage;
            OrderChecksBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Sets the ATM row to Manage and binds it to the shared settings body.
        /// </summary>
        private void LoadFindAnATM()
        {
            FindAnATMType = AddEditListType.Manage;
            FindAnATMBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Sets the statements row to Manage and binds it to the shared settings body; both load
        /// paths call it.
        /// </summary>
        private void LoadStatemetsAndDocuments()
        {
            StatementsAndDocumentsType = AddEditListType.Manage;
            StatementsAndDocumentsBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Sets the policies row to Manage and binds it to the shared settings body, like the other
        /// Manage rows.
        /// </summary>
        private void LoadAccountPolicies()
        {
            AccountPoliciesAndTermsType = AddEditListType.Manage;
            AccountPoliciesAndTermsBody = _accountDetails.YourSettingsBody;
        }

        /// <summary>
        /// Moves accessibility focus to the requested element. Failures are only written to the
        /// console, and IsActive is reset to false.
        /// </summary>
        private async void SetInitialFocus()
        {
            // The whole focus sequence is inside one try block so that no exception escapes this
            // async void method.
            try
            {

                // On Android, a CustomButton target gets a 200 ms delay and one retry after 500
                // ms. IsActive stays true while this runs.
                if (_layoutManagerDetails.RequestFocusIfRequired?.Target is FrameworkElementUI.CustomButton && Device.RuntimePlatform == Device.Android)
                {
                   
                       // IsActive marks the focus attempt in progress for the duration of the
                       // delayed sequence.
                       _localStorageManager.IsActive = true;
                    await Task.Delay(200);
                    // FocusElement reports success as a bool, which decides whether the single
                    // retry runs.
                    bool result = await _accessibilityService.FocusElement(_layoutManagerDetails.RequestFocusIfRequired);

                    if (!result)
                    {
                        //Retries the focus after 0.5 seconds
                        await Task.Delay(500);

                        // Only one retry is made; its result is not checked further.
                        result = await _accessibilityService.FocusElement(_layoutManagerDetails.RequestFocusIfRequired);
                    }

                    // Cleared after the attempt whatever the second result was.
                    _localStorageManager.IsActive = false;
                }
                else
                {
                    // On other platforms, or with other targets, focus is requested once with no
                    // delay; a null target is skipped.
                    if (_layoutManagerDetails.RequestFocusIfRequired != null)
                    {
                        // The result is ignored on this path, with no retry.
                        await _accessibilityService.FocusElement(_layoutManagerDetails.RequestFocusIfRequired);
                    }
                }
            }
            catch (Exception ex)
            {
                // IsActive is cleared here as well, so an exception thrown while focusing does not
                // leave it set.
                _localStorageManager.IsActive = false;
                // Only the exception message goes to the console; the page gets no error.
                Console.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
