/*
 * Builds the settings screen for one closed account from the ClosedAccountsParameters handed on by
 * navigation. ApplyQueryAttributes sets the block tags, fetches fresh details for a bank or borrow
 * account, and then calls LoadInformation. LoadInformation picks overloads by which account field
 * is set, and they fill the detail rows, a titled second section and the preference blocks. Each
 * load replaces whole collections, so UpdateInformation has to follow it. The three commands
 * navigate onward, and the rename command first writes the bank account to local storage for the
 * next page.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    /// <summary>
    /// View model for the settings page of one closed account: its details, a second section,
    /// nickname, beneficiaries, statements and documents, and policies. Its arguments arrive as
    /// ClosedAccountsParameters or as Shell query attributes.
    /// </summary>
    public sealed class ClosedAccountSettingsViewModel : BaseViewModel, IViewModelExtended<ClosedAccountsParameters>, IQueryAttributable
    {
        #region Fields

        /// <summary>
        /// Set in ApplyQueryAttributes before any load runs. LoadInformation reads it without a
        /// null check, so it must be set before LoadInformation is called.
        /// </summary>
        private ClosedAccountsParameters _closedAccountsParameters;
        /// <summary>
        /// Each AddEditListType field tags one preferences block so the page can tell which block a
        /// tap came from. Initialize assigns them.
        /// </summary>
        private AddEditListType _accountNicknameType;
        private AddEditListType _beneficiariesType;
        private AddEditListType _statementsAndDocumentsType;
        private AddEditListType _accountPoliciesAndTermsType;
        /// <summary>
        /// Fixed in the constructor, so rates and currency amounts format the same on every device,
        /// whatever its locale.
        /// </summary>
        private CultureInfo culture;
        private string _secondSectionName;
        private bool _showBeneficieries;
        private bool _showAccountPolicies;
        private bool _canEditNickname;
        private bool _isInvestmentAccount;
        /// <summary>
        /// Detail rows go in a separate collection from the second-section rows, so each list can
        /// be rebuilt on its own.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _accountDetailsItems;
        private ObservableCollection<FullScreenListItem> _secondSectionItems;
        private ObservableCollection<BodyItemModel> _accountNicknameBody;
        private ObservableCollection<BodyItemModel> _beneficiariesBody;
        private ObservableCollection<BodyItemModel> _statementsAndDocumentsBody;
        private ObservableCollection<BodyItemModel> _accountPoliciesAndTermsBody;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IToastService _toastService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAccountApiHandler _accountApiHandler;
        private ICommand _openEditNickNameCommand;
        private ICommand _openDocumentsCommand;
        private ICommand _openPoliciesCommand;

        #endregion

        #region Properties

        public bool IsInvesmentAccount { set => _isInvestmentAccount = value; }
        public ClosedAccountsParameters ClosedAccountsParameters { get => _closedAccountsParameters; set => _closedAccountsParameters = value; }
        public AddEditListType AccountNicknameType { set => _accountNicknameType = value; }
        public AddEditListType BeneficiariesType { set => _beneficiariesType = value; }
        public AddEditListType StatementsAndDocumentsType { set => _statementsAndDocumentsType = value; }
        public AddEditListType AccountPoliciesAndTermsType { set => _accountPoliciesAndTermsType = value; }
        public string SecondSectionName { get => _secondSectionName; set => _secondSectionName = value; }
        public bool ShowBeneficieries { set => _showBeneficieries = value; }
        public bool ShowAccountPolicies { set => _showAccountPolicies = value; }
        public bool CanEditNickname { set => _canEditNickname = value; }
        public ObservableCollection<FullScreenListItem> AccountDetailsItems { get => _accountDetailsItems; set => _accountDetailsItems = value; }
        public ObservableCollection<FullScreenListItem> SecondSectionItems { get => _secondSectionItems; set => _secondSectionItems = value; }
        public ObservableCollection<BodyItemModel> AccountNicknameBody { get => _accountNicknameBody; set => _accountNicknameBody = value; }
        public ObservableCollection<BodyItemModel> BeneficiariesBody { get => _beneficiariesBody; set => _beneficiariesBody = value; }
        public ObservableCollection<BodyItemModel> StatementsAndDocumentsBody { get => _statementsAndDocumentsBody; set => _statementsAndDocumentsBody = value; }
        public ObservableCollection<BodyItemModel> AccountPoliciesAndTermsBody { get => _accountPoliciesAndTermsBody; set => _accountPoliciesAndTermsBody = value; }
        public ICommand OpenEditNickNameCommand { get => _openEditNickNameCommand; set => _openEditNickNameCommand = value; }
        public ICommand OpenDocumentsCommand { get => _openDocumentsCommand; set => _openDocumentsCommand = value; }
        public ICommand OpenPoliciesCommand { get => _openPoliciesCommand; set => _openPoliciesCommand = value; }

        #endregion

        #region Constructor

        public ClosedAccountSettingsViewModel(INightlyMaintenanceService nightlyMaintenanceService,
                                              INavigationService navigationService,
                                              IResourceManager resourceManager,
                                              IToastService toastService,
                                              ILayoutManagerDetails layoutManagerDetails,
                                              IAccountApiHandler accountApiHandler) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _toastService = toastService;
            _layoutManagerDetails = layoutManagerDetails;
            _accountApiHandler = accountApiHandler;
            // With en-US, 1234.5m formatted as "C" shows as "$1,234.50", and 2.5 shows as "2.5"
            // before the "%" is added.
            culture = CultureInfo.GetCultureInfo("en-US");
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method does not read param. It only fixes which AddEditListType tags the four
        /// preference blocks. Each tag is distinct, so a tap can be matched to exactly one block.
        /// </summary>
        public void Initialize(ClosedAccountsParameters param)
        {
            // The tags are the same on every call, so running this on each navigation changes
            // nothing after the first time.
            _accountNicknameType = AddEditListType.AccountNickname;
            _beneficiariesType = AddEditListType.AccountBeneficiaries;
            _statementsAndDocumentsType = AddEditListType.AccountStatementsAndDocuments;
            _accountPoliciesAndTermsType = AddEditListType.AccountPolicies;
        }

        /// <summary>
        /// The closed account is the one the list's row handed on (ClosedAccountsParameters, under the
        /// route); its details are read from the back end before the sections are built.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var parameters = _navigationService.GetNavigationParameters<ClosedAccountsParameters>();
            // The parameters come from the navigation service, not from the query dictionary. If
            // nothing was handed on, the page is left as it is.
            if (parameters == null)
                return;
            // This must run before LoadInformation, because each beneficiary item built there
            // carries _beneficiariesType. Before this call, that field holds the enum's default.
            Initialize(parameters);
            ClosedAccountsParameters = parameters;
            // Only bank and borrow accounts are fetched again; a self-directed trading account
            // uses only the data it arrived with. A fetch that returns null is covered later by an
            // empty details object.
            if (parameters.BankAccount != null)
                parameters.BankAccountDetails = await _accountApiHandler.GetAccountInformationAsync(parameters.BankAccount, true);
            else if (parameters.BorrowAccount != null)
                parameters.BorrowAccountDetails = await _accountApiHandler.GetAccountDetails(parameters.BorrowAccount, null);
            // Runs only after the awaited fetch, so the sections are built from the fresh details.
            LoadInformation();
        }

        /// <summary>
        /// The sections of the account's kind: its details, the second section, the preferences and
        /// the documents; then the page is told of them.
        /// </summary>
        private void LoadInformation()
        {
            // The branches are tried in order, so if a bank account is set, any borrow or trading
            // account on the same parameters is ignored. If none of the three is set, only the
            // documents block is built, and the other sections keep their earlier values.
            var parameters = _closedAccountsParameters;
            if (parameters.BankAccount != null)
            {
                // An empty details object stands in for a missing one, so the loaders never
                // dereference null and fall back to the account's own fields.
                var details = parameters.BankAccountDetails ?? new UdbAccountDetails();
                LoadAccountDetailsItems(parameters.BankAccount, details);
                LoadSecondSectionItems(details);
                LoadPreferencesItems(parameters.BankAccount, details);
            }
            else if (parameters.BorrowAccount != null)
            {
                var details = parameters.BorrowAccountDetails ?? new UdbAccountDetails();
                LoadAccountDetailsItems(parameters.BorrowAccount, details);
                LoadSecondSectionItems(parameters.BorrowAccount, details);
                LoadPreferencesItems(parameters.BorrowAccount, details);
            }
            else if (parameters.SelfDirectedTradingAccount != null)
            {
                // Set to true only on this branch; nothing in this class sets it back.
                _isInvestmentAccount = true;
                LoadAccountDetailsItems(parameters.SelfDirectedTradingAccount);
                // Without an InvestmentAccount, SecondSectionName and SecondSectionItems keep
                // whatever they held before.
                if (parameters.InvestmentAccount != null)
                    LoadSecondSectionItems(parameters.InvestmentAccount);
                LoadPreferencesItems(parameters.SelfDirectedTradingAccount);
            }
            // The documents block is built for every account kind, after the kind-specific
            // sections.
            LoadDocumentsItems();
            // Must come last, once every collection for this load has been replaced.
            UpdateInformation();
        }

        /// <summary>Tells the page of the sections built (their members are set without a notice).</summary>
        private void UpdateInformation()
        {
            OnPropertyChanged(nameof(SecondSectionName));
            OnPropertyChanged(nameof(AccountDetailsItems));
            OnPropertyChanged(nameof(SecondSectionItems));
            OnPropertyChanged(nameof(AccountNicknameBody));
            OnPropertyChanged(nameof(BeneficiariesBody));
            OnPropertyChanged(nameof(StatementsAndDocumentsBody));
            OnPropertyChanged(nameof(AccountPoliciesAndTermsBody));
        }

        /// <summary>A row of a detail's name and its value.</summary>
        private static FullScreenListItem Row(string name, string value) => new FullScreenListItem(name, value);

        /// <summary>A preferences block of one text.</summary>
        private static ObservableCollection<BodyItemModel> Block(string text, string automationId) => new ObservableCollection<BodyItemModel> { new BodyItemModel { Text = text, AutomationId = automationId } };

        public override void InitializeCommands()
        {
            // The rename screen reads the account it renames from the device's store, as the open
            // account's settings hand it on.
            OpenEditNickNameCommand = new Command(async () =>
            {
                if (_closedAccountsParameters?.BankAccount == null)
                    return;
                // Both services are resolved from the container when the command runs, not
                // injected.
                var storage = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>();
                // The rename page reads the account from this stored value, so it must be written
                // before the navigation below.
                storage.SetValue(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageKeyHandler>().BankAccount, _closedAccountsParameters.BankAccount);
                // Navigates by the page's type name, not by a view model type.
                await _navigationService.NavigateTo(nameof(Jalvitor.Udb.Mobile.Pages.Accounts.UpdateAccountNicknamePage));
            });
            // Opens the statements and documents screen by view model type. No account is handed
            // on here.
            OpenDocumentsCommand = new Command(async () => await _navigationService.NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsViewModel>());
            OpenPoliciesCommand = new Command(async () => await _navigationService.NavigateToAsync<LegalLandingPageViewModel>());
        }

        /// <summary>
        /// The LoadAccountDetailsItems, LoadSecondSectionItems and LoadPreferencesItems overloads
        /// are chosen by argument type at compile time. The bank, borrow and self-directed trading
        /// accounts each get their own version.
        /// </summary>
        private void LoadAccountDetailsItems(BankAccount bankAccount, UdbAccountDetails udbAccountDetails)
        {
            // Each row is named by the member name that nameof gives, for example "Nickname".
            // Nickname and masked number fall back to the account's own fields when the details
            // lack them. Account type and owner have no fallback, and a null Owners gives a null
            // value.
            AccountDetailsItems = new ObservableCollection<FullScreenListItem>
            {
                Row(nameof(udbAccountDetails.Nickname), udbAccountDetails.Nickname ?? bankAccount.DisplayName),
                Row(nameof(udbAccountDetails.AccountMasked), udbAccountDetails.AccountMasked ?? bankAccount.AccountNumber),
                Row(nameof(udbAccountDetails.AccountType), udbAccountDetails.AccountType),
                Row(nameof(udbAccountDetails.Owners), udbAccountDetails.Owners?.OwnerOne)
            };
        }

        /// <summary>A bank account's second section: its interest.</summary>
        private void LoadSecondSectionItems(UdbAccountDetails udbAccountDetails)
        {
            // The heading text is looked up under the key "InterestRate".
            SecondSectionName = _resourceManager.GetResourceText(nameof(udbAccountDetails.InterestRate));
            SecondSectionItems = new ObservableCollection<FullScreenListItem>
            {
                Row(nameof(udbAccountDetails.InterestRate), udbAccountDetails.InterestRate.HasValue ? udbAccountDetails.InterestRate.Value.ToString(culture.NumberFormat) + "%" : "0.00%")
            };
        }

        /// <summary>A bank account's preferences: its nickname, its beneficiaries and its policies.</summary>
        private void LoadPreferencesItems(BankAccount bankAccount, UdbAccountDetails udbAccountDetails)
        {
            // Bank accounts are the only kind that turns on renaming and beneficiaries. The loan
            // and trading overloads set these flags to false.
            CanEditNickname = true;
            ShowBeneficieries = true;
            ShowAccountPolicies = true;
            AccountNicknameBody = Block(udbAccountDetails.Nickname ?? bankAccount.DisplayName, nameof(AccountNicknameType));
            // Null beneficiaries give an empty block, not an error. Each beneficiary becomes one
            // carousel item that carries the beneficiaries tag and the current language.
            BeneficiariesBody = new ObservableCollection<BodyItemModel>((udbAccountDetails.Beneficiaries ?? new List<Beneficiary>())
                .Select(beneficiary => new BodyCarouselItem(beneficiary.FullName, beneficiary.PhoneNumber, beneficiary.Relationship, beneficiary.PercentOwnership, _beneficiariesType, Jalvitor.Udb.Mobile.Core.Utilities.Constants.Settings.CurrentLanguage)));
            // The policies text is looked up under the key "AccountPoliciesAndTermsType", which is
            // also used as the automation id.
            AccountPoliciesAndTermsBody = Block(_resourceManager.GetResourceText(nameof(AccountPoliciesAndTermsType)), nameof(AccountPoliciesAndTermsType));
        }

        /// <summary>
        /// Unlike the bank version, account type falls back to the loan's own value, and there is
        /// no owner row.
        /// </summary>
        private void LoadAccountDetailsItems(BorrowAccount borrowAccount, UdbAccountDetails accountDetails)
        {
            AccountDetailsItems = new ObservableCollection<FullScreenListItem>
            {
                Row(nameof(accountDetails.Nickname), accountDetails.Nickname ?? borrowAccount.Name),
                Row(nameof(accountDetails.AccountMasked), accountDetails.AccountMasked ?? borrowAccount.AccountNumber),
                Row(nameof(accountDetails.AccountType), accountDetails.AccountType ?? borrowAccount.AccountType)
            };
        }

        /// <summary>A loan's second section: its balance, rate and maturity.</summary>
        private void LoadSecondSectionItems(BorrowAccount borrowAccount, UdbAccountDetails accountDetails)
        {
            // The heading text is looked up under the key "BorrowAccountDetails".
            SecondSectionName = _resourceManager.GetResourceText(nameof(accountDetails.BorrowAccountDetails));
            SecondSectionItems = new ObservableCollection<FullScreenListItem>
            {
                Row(nameof(accountDetails.OutstandingBalance), (accountDetails.OutstandingBalance ?? 0m).ToString("C", culture)),
                Row(nameof(accountDetails.InterestRate), accountDetails.InterestRate.HasValue ? accountDetails.InterestRate.Value.ToString(culture.NumberFormat) + "%" : "0.00%"),
                Row(nameof(accountDetails.MaturityDate), accountDetails.MaturityDate?.ToString("MM/dd/yyyy") ?? "--")
            };
        }

        /// <summary>A loan's preferences: its nickname and its policies (a loan names no beneficiary).</summary>
        private void LoadPreferencesItems(BorrowAccount borrowAccount, UdbAccountDetails borrowAccountDetails)
        {
            // Renaming and beneficiaries are off for loans. These overloads never assign
            // BeneficiariesBody, so it keeps its earlier value.
            CanEditNickname = false;
            ShowBeneficieries = false;
            ShowAccountPolicies = true;
            // When the details have no nickname, the loan's Name is shown.
            AccountNicknameBody = Block(borrowAccountDetails.Nickname ?? borrowAccount.Name, nameof(AccountNicknameType));
            AccountPoliciesAndTermsBody = Block(_resourceManager.GetResourceText(nameof(AccountPoliciesAndTermsType)), nameof(AccountPoliciesAndTermsType));
        }

        private void LoadAccountDetailsItems(SelfDirectedTradingAccount selfDirectedTradingAccount)
        {
            // Both rows come straight from the trading account, because no details were fetched
            // for it.
            AccountDetailsItems = new ObservableCollection<FullScreenListItem>
            {
                Row(nameof(selfDirectedTradingAccount.DisplayName), selfDirectedTradingAccount.DisplayName),
                Row(nameof(selfDirectedTradingAccount.AccountNumber), selfDirectedTradingAccount.AccountNumber)
            };
        }

        /// <summary>
        /// This overload takes the base InvestmentAccount type, so any investment account type can
        /// supply the second section.
        /// </summary>
        private void LoadSecondSectionItems(InvestmentAccount investmentAccount)
        {
            // The heading text is looked up under the key "InvestmentAccount".
            SecondSectionName = _resourceManager.GetResourceText(nameof(InvestmentAccount));
            SecondSectionItems = new ObservableCollection<FullScreenListItem>
            {
                Row(nameof(investmentAccount.AccountType), investmentAccount.AccountType),
                Row(nameof(investmentAccount.BalanceToDisplay), investmentAccount.BalanceToDisplay.ToString("C", culture))
            };
        }

        private void LoadPreferencesItems(SelfDirectedTradingAccount investmentAccount)
        {
            // A trading account is shown like a loan: there is no renaming and no beneficiaries
            // block, but the policies block is shown.
            CanEditNickname = false;
            ShowBeneficieries = false;
            ShowAccountPolicies = true;
            // Without fetched details, the nickname block shows the account's DisplayName.
            AccountNicknameBody = Block(investmentAccount.DisplayName, nameof(AccountNicknameType));
            AccountPoliciesAndTermsBody = Block(_resourceManager.GetResourceText(nameof(AccountPoliciesAndTermsType)), nameof(AccountPoliciesAndTermsType));
        }

        /// <summary>The statements and documents block, which its command opens.</summary>
        private void LoadDocumentsItems()
        {
            // The text and the automation id both use the key "StatementsAndDocumentsType". A tap
            // on this block is served by OpenDocumentsCommand.
            StatementsAndDocumentsBody = Block(_resourceManager.GetResourceText(nameof(StatementsAndDocumentsType)), nameof(StatementsAndDocumentsType));
        }

        #endregion

    }
}
