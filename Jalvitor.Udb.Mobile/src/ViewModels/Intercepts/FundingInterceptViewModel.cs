/*
 * Runs the funding intercept modal for an account that still needs funding: OnInitialize picks the
 * first AccountsToBeFundedResponse from the navigation arguments and stores it, and every command
 * built in InitializeCommands acts on that stored account. SetUpNowCommand logs the press, closes
 * the modal and routes to a funding screen chosen by account type, trust relationship, vertical
 * and user role. RemaindMeLatterCommand logs the press, registers a reminder by account type and
 * id, and then returns to a banking page picked from the current or the previous page.
 * CloseCommand only closes the modal. OnInitialize must run before any command executes, because
 * no command checks the stored account for null.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.Interceptor;
using Xamarin.Forms;
using Account = Jalvitor.Udb.Models.Accounts.Account;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed partial class FundingInterceptViewModel : BaseViewModel
    {
        private readonly IInvestApiHandler _investApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IRIAHelper _RIAHelper;
        private readonly IResourceManager _resourceManager;

        private AccountsToBeFundedResponse _fundingAccount;
        private string _messageText;
        private string _messageNameAccountText;
        private readonly IVerticalsHelpers _verticalsHelpers;

        #region Constructors and destructors

        /// <summary>
        /// Stores the eleven injected services without validation.
        /// </summary>
        public FundingInterceptViewModel(INavigationService navigationService, IErrorService errorService,
                                         IHistoricServiceApiHandler historicServiceApiHandler, IPreferencesService preferencesService, IAccountApiHandler accountApiHandler,
                                         ILocalStorageKeyHandler  localStorageKeyHandler, ICommandManager commandManager, IInvestApiHandler investApiHandler, 
                                         IRIAHelper  rIAHelper, IResourceManager resourceManager, IVerticalsHelpers verticalsHelpers)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _preferencesService = preferencesService;
            _accountApiHandler = accountApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _investApiHandler = investApiHandler;
            _RIAHelper = rIAHelper;
            _resourceManager = resourceManager;
            _verticalsHelpers = verticalsHelpers;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only; code in this class reads the value only through _fundingAccount.
        /// </summary>
        public AccountsToBeFundedResponse FundingAccount
        {
            set
            {
                _fundingAccount = value;
            }
        }

        public string MessageText
        {
            get => _messageText;
            set
            {
                _messageText = value;
            }
        }

        public string MessageNameAccountText
        {
            get => _messageNameAccountText;
            set
            {
                _messageNameAccountText = value;
            }
        }

        public ICommand SetUpNowCommand { get; private set; }
        public ICommand CloseCommand { get; set; }
        public ICommand RemaindMeLatterCommand { get; set; }

        #endregion

        #region Public methods

        public sealed override void OnInitialize(params object[] args)
        {
            // First throws InvalidOperationException when no argument is an
            // AccountsToBeFundedResponse; when there are several, the earliest one wins.
            _fundingAccount = args.OfType<AccountsToBeFundedResponse>().First();
        }

        public sealed override void InitializeCommands()
        {
            // Logging and closing the modal happen before any routing, so the modal is already
            // gone even on paths that end without navigating.
            SetUpNowCommand = new Command(async () =>
            {
                var userActionFields = new UserActionField[]
                {
                    new UserActionField {Label = "user_action_description", Value = nameof(GlobalConstants.Screens.ADD_UNFUNDED_ACCOUNT), ActionType = "FieldUpdate"}
                };
                await _historicServiceApiHandler.LogUserActionAsync(userActionFields);

                await _navigationService.CloseModelAsync();

                var user = _preferencesService.GetLastLoginUser();
                // Zero-cost trust bank accounts go to bill pay, and the command returns right
                // after, so they never reach the role check below.
                if (_fundingAccount.AccountType == "BankAccount" && _fundingAccount.IsZeroCostTrustRelationship)
                {
                    switch (_verticalsHelpers.GetCurrentVertical())
                    {
                        case VerticalNamesConstants.FlowPiItlmDistributorFa:
                            {
                                // Matches by comparing each bank account's AccountId as a string
                                // with the funding account's string id, so both must use the same
                                // text form; for example, 42 matches only "42" and not "042".
                                var bankAccountsResponse = await _accountApiHandler.GetBankAccountsAsync();
                            var bankAccount = bankAccountsResponse.Accounts.Find(b => b.AccountId.ToString() == _fundingAccount.AccountId);

                                _localStorageKeyHandler.SetValue(nameof(GlobalConstants.LocalStorageKeys.BILLPAY_INTERCEPT_FUNDING), true);
                            // The storage flag is set before navigation starts.
                            await _navigationService.NavigateToAsync<BillPayDetailsViewModel>(bankAccount, bankAccountsResponse);
                            break;
                            }
                        default:
                            {
                                // Other verticals start the add-payee flow instead and mark it
                                // with a separate storage flag.
                                _localStorageKeyHandler.SetValue(nameof(GlobalConstants.LocalStorageKeys.BILLPAY_INTERCEPT_ADD_PAYE_FUNDING), true);
                                await _navigationService.NavigateToAsync<NewPayeeSearchCategoriesPageViewModel>();
                                break;
                            }
                    }

                    return;
                }

                // Entity officers are routed into the RIA trade flow; every other role, including
                // a null user, goes to the bank transfer home page with the invest bank accounts.
                if(user?.Role == nameof(GlobalConstants.UserRoles.EntityOfficer))
                {
                    var uberTile = await _RIAHelper.GetRIAUberTilesAsync();

                    // Null account lists become empty sequences, and both are sorted by
                    // AccountName; OrderBy is deferred, so the sorting happens only when
                    // FirstOrDefault enumerates them below.
                    var managedTradingAccounts = (uberTile.InvestAccountResponse.InvestPortfolioAccounts ?? Enumerable.Empty<IPortfolioAccount>()).OrderBy(x => x.AccountName);
                    var unManagedTradingAccounts = (uberTile.InvestAccountResponse.InvestSelfDirectedAccounts ?? Enumerable.Empty<IPortfolioAccount>()).OrderBy(x => x.AccountName);

                    // Picks AccountName when it is non-empty, otherwise SignatureName when that is
                    // non-empty, otherwise an empty string; for example, AccountName "" with
                    // SignatureName "Trust A" yields "Trust A".
                    string ParseAccountTitle(IPortfolioAccount account)
                    {
                        if (string.IsNullOrEmpty(account.AccountName))
                        {
                            if (!String.IsNullOrEmpty(account.SignatureName))
                            {
                                return account.SignatureName;
                            }
                        }
                        else if (!String.IsNullOrEmpty(account.AccountName))
                        {
                            return account.AccountName;
                        }
                        return string.Empty;
                    }
                    // The origin page is stored on the shared helper before navigation; the
                    // managed and unmanaged branches below also store the parsed account mask
                    // there.
                    _RIAHelper.OriginRIAPage = nameof(GlobalConstants.PageNames.Invest_IRA_Tile);
                    var bankAccounts = await _investApiHandler.GetBankAccountsAsync();
                    // Managed accounts pass a populated Account and an empty
                    // SelfDirectedTradingAccount; the unmanaged branch below does the reverse.
                    if(_fundingAccount.AccountType == "ManagedTradingAccount")
                    {
                        // FirstOrDefault may return null, in which case nothing further happens.
                        var investAccount = managedTradingAccounts.FirstOrDefault(t => t.AccountId == _fundingAccount.AccountId);
                        if (investAccount == null)
                        {
                            return;
                        }
                        _RIAHelper.TradingAccountMask = _resourceManager.ParseAccountNumber(investAccount.AccountNumberMask);

                        await _navigationService.NavigateToAsync<RIATradeTradeTypeViewModel>(bankAccounts, new Account() { AccountId = _fundingAccount.AccountId, AccountName = ParseAccountTitle(investAccount)}, new SelfDirectedTradingAccount(),
                            uberTile);
                        return;
                    }

                    // An account type that matches neither string ends the command with no
                    // navigation, after the modal has already been closed.
                    if (_fundingAccount.AccountType == "UnManagedTradingAccount")
                    {
                        var investAccount = unManagedTradingAccounts.FirstOrDefault(t => t.AccountId == _fundingAccount.AccountId);
                        if (investAccount == null)
                        {
                            return;
                        }

                        _RIAHelper.TradingAccountMask = _resourceManager.ParseAccountNumber(investAccount.AccountNumberMask);

                        await _navigationService.NavigateToAsync<RIATradeTradeTypeViewModel>(bankAccounts, new Account(), new SelfDirectedTradingAccount() { SelfDirectedAccountId = _fundingAccount.AccountId, Nickname = ParseAccountTitle(investAccount) },
                            uberTile);
                        return;
                    }
                }
                else
                {
                    var bankAccounts = await _investApiHandler.GetBankAccountsAsync();
                    await _navigationService.NavigateToAsync<BankTransferHomePageViewModel>(bankAccounts);
                }
            });

            CloseCommand = new Command(async () =>
            {
                await _navigationService.CloseModelAsync();
            });

            // Reminders are registered only for the three known account types, each with the same
            // "129600" argument passed unchanged to the command manager; for any other type
            // nothing is registered and the switch does not close the modal.
            RemaindMeLatterCommand = new Command(async () =>
            {
                var userActionFields = new UserActionField[]
                {
                    new UserActionField {Label = "user_action_description", Value = nameof(GlobalConstants.Screens.REMIND_ME_LATER), ActionType = "FieldUpdate"}
                };
                await _historicServiceApiHandler.LogUserActionAsync(userActionFields);

                switch(_fundingAccount.AccountType)
                {
                    case GlobalConstants.AccountTypes.BankAccount:
                        _commandManager.AddBankAccountFundingRequirementRemainder(_fundingAccount.AccountId, "129600");
                        await _navigationService.CloseModelAsync();
                        break;

                    case GlobalConstants.AccountTypes.ManagedTradingAccount:
                        _commandManager.AddPortfolioAccountFundingRequirementRemainder(_fundingAccount.AccountId, "129600");
                        await _navigationService.CloseModelAsync();
                        break;

                    case GlobalConstants.AccountTypes.UnManagedTradingAccount:
                        _commandManager.AddUnmanagedTradingAccountFundingRequirementRemainder(_fundingAccount.AccountId, "129600");
                        await _navigationService.CloseModelAsync();
                        break;
                }

                // This is null when the current page context is not a HomeBankingPage or has no
                // BankAccounts, and in that case the command falls through to CloseModelAsync at
                // the end.
                var bankAcounts = (await _navigationService.GetCurrentPageContextAsync() as HomeBankingPage)?.BankAccounts;
                if (bankAcounts != null)
                {
                    // In the FlowPiItlmDistributorFa vertical, the app-wide static
                    // BBBankingBillPayViewFilter is set before navigating to match the chosen
                    // view: the default view maps to the activity page, otherwise the account
                    // page, and both receive the Accounts collection rather than the whole object.
                    if(_verticalsHelpers.GetCurrentVertical() == VerticalNamesConstants.FlowPiItlmDistributorFa)
                    {
                        var bankAccounts = bankAcounts.Accounts;
                        switch (bankAcounts.IsDefaultViewSelected)
                        {
                            case true:
                                GlobalConstants.FlowPiItlmDistributorFa.BBBankingBillPayViewFilter = GlobalConstants.PaymentFromViews.ActivityView;
                                await _navigationService.NavigateToAsync(nameof(GlobalConstants.PageNames.BillPayActivityPage), args: bankAccounts);
                                break;
                            case false:
                                GlobalConstants.FlowPiItlmDistributorFa.BBBankingBillPayViewFilter = GlobalConstants.PaymentFromViews.AccountsView;
                                await _navigationService.NavigateToAsync(nameof(GlobalConstants.PageNames.BillPayAccountPage), args: bankAccounts);
                                break;
                        }
                    }
                    else
                    {
                        // Payments come from a second page-context lookup and are null if that
                        // context is not a HomeBankingPage.
                        var payments = (await _navigationService.GetCurrentPageContextAsync() as HomeBankingPage)?.Payments;

                        var previousPage = await _navigationService.GetPreviousBankingPage();

                        // With a known previous banking page, only BankTransfersPage and
                        // BillPayPage lead anywhere, and any other page name leaves the command
                        // without navigating; with no previous page it defaults to BillPayPage.
                        if (previousPage != null)
                        {
                            switch (previousPage.Value.PageName)
                            {
                                case nameof(GlobalConstants.PageNames.BankTransfersPage):
                                    // Bank transfers receive the whole BankAccounts object on its
                                    // own, while bill pay receives it together with payments in an
                                    // object array.
                                    await _navigationService.NavigateToAsync(nameof(GlobalConstants.PageNames.BankTransfersPage), args: bankAcounts);
                                    break;
                                case nameof(GlobalConstants.PageNames.BillPayPage):
                                    await _navigationService.NavigateToAsync(nameof(GlobalConstants.PageNames.BillPayPage), args: new object[] { bankAcounts, payments });
                                    break;
                            }
                        }
                        else
                        {
                            await _navigationService.NavigateToAsync(nameof(GlobalConstants.PageNames.BillPayPage), args: new object[] { bankAcounts, payments });
                        }
                    }
                }
                else
                {
                    await _navigationService.CloseModelAsync();
                }
            });
        }
        #endregion
    }
}
