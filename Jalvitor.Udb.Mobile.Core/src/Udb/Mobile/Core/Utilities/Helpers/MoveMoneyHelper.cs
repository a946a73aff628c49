/*
 * Opens the money movement flows (transfers, wires, person-to-person and bill pay) after loading
 * the account data they need and passing a per-flow check. Each navigation method shows the
 * loading indicator first, and every path that returns normally hides it, some of them twice. All
 * of them except GetAccountsP2P pass a MoveMoneyType to GoAccountListMMCD and navigate only when
 * it returns true. Some account paths keep the fetched response in _accounts and a passed account
 * in _selectedAccount, and CheckWireStatus answers from _accounts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using BankAccount = Jalvitor.Udb.Models.Accounts.BankAccount;
using Jalvitor.Udb.Utilities.Diagnostics;
using TransferMoneyViewModel = Jalvitor.Udb.Mobile.ViewModels.MoveMoney.NewTransferViewModel;
using NewWireTransferViewModel = Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireTransferViewModel;
using BillPayViewModel = Jalvitor.Udb.Mobile.ViewModels.Recipients.RecipientsViewModel;
// No P2P screen of these names compiles yet: they stand as the base view model, which no page is mapped to.
using P2PMainViewModel = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel;
using P2PRecipientListViewModel = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class MoveMoneyHelper : BaseHelper, IMoveMoneyHelper
    {
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MoveMoneyFlowMode MoveMoneyFlowMode { get; set; }

        private const string _noJalvitorAccountDefaultPage = "GetStartedMessageSheetViewModel";

        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly ICommandManager _commandManager;

        public MoveMoneyHelper(IErrorService errorService, ILocalStorageKeyHandler localStorageKeyHandler, INavigationService navigationService, IResourceManager resourceManager, ICommandManager commandManager)
            : base(errorService)
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _commandManager = commandManager;
        }
        /// <summary>
        /// Set only when a caller passes an account in, and handed to the transfer or wire screen
        /// as its navigation parameter.
        /// </summary>
        private BankAccount _selectedAccount;
        /// <summary>
        /// Written by the no-account path of GetAccountsMoveMoney once the check passes, and by the
        /// no-account path of GetAccountsWire. CheckWireStatus reads it.
        /// </summary>
        private BankAccountsResponse _accounts;

        /// <summary>
        /// Without an account, the method loads all accounts and opens the transfer page chosen
        /// from the master configuration. With an account, it opens the transfer screen for that
        /// account. A failed or empty response only hides the indicator.
        /// </summary>
        public async Task GetAccountsMoveMoney(Jalvitor.Udb.Models.Accounts.BankAccount _account = null)
        {
            BankAccountsResponse accountsResponse;
            MoveMoneyHelper.MoveMoneyType type;
            DialogService.ShowLoading();
            Recorder transferSettingsRecorder;
            bool transferingFundsEnabled;
            string transferSettings;
            string transferConfiguration;
            string transferPageName;
            BankAccountsResponse selectedAccountResponse;
            bool canNavigate;
            if (_account == null)
            {
                // The wrapper's result is awaited twice to reach the accounts response itself.
                accountsResponse = await await XakeciciRakela(() => ApiService.GetAllAccountsMCD());
                if (accountsResponse.IsSuccess && accountsResponse.Data != null)
                {
                    type = MoveMoneyHelper.MoveMoneyType.Transfer;
                    DialogService.HideLoading();
                    // The indicator is already hidden before this check, so the configuration
                    // reads below run with no loading shown.
                    if (await GoAccountListMMCD(type))
                    {
                        _accounts = accountsResponse;
                        // The recorder's MMCD response is read as master configuration data and
                        // then feeds both the settings and configuration reads that follow.
                        transferSettingsRecorder = (await new Recorder().Do<Recorder>(Constants.MMCDApi)).CompareResponsesAs(RequestTypes.MoveMoneyMasterConfigurationData);
                        transferingFundsEnabled = GlobalSetting.TransferingFundsEnabled;
                        transferSettings = ReadMoneyTransferSettings(transferSettingsRecorder);
                        transferConfiguration = ReadMoneyTransferConfigurationOrDefault(transferingFundsEnabled, transferSettings);
                        transferPageName = await MoveMoneyHelper.ExGfLvCkiCoogy();
                        RecordMoneyTransferShowPageTwiceDiagnostic(transferSettingsRecorder, transferingFundsEnabled, transferSettings, transferConfiguration);
                        AddMoneyTransferShowPageTwiceBreadcrumb(transferSettingsRecorder, transferingFundsEnabled, transferSettings, transferConfiguration, transferPageName);
                        // The diagnostic and breadcrumb calls come before this step, so they
                        // record the chosen page even if sending it fails.
                        SendOutTransferFundsPage(transferingFundsEnabled, transferPageName, transferConfiguration);
                        return;
                    }
                    DialogService.HideLoading();
                    return;
                }
                DialogService.HideLoading();
                return;
            }
            // The account is stored before the fetch, so it stays set even when the fetch fails.
            // This path does not update _accounts.
            _selectedAccount = _account;
            selectedAccountResponse = await await Mq(() => ApiService.GetAllAccountsMCD());
            if (selectedAccountResponse.IsSuccess && selectedAccountResponse.Data != null)
            {
                canNavigate = await GoAccountListMMCD(MoveMoneyHelper.MoveMoneyType.Transfer);
                DialogService.HideLoading();
                if (!canNavigate)
                    return;
                // The navigation is not awaited. The method returns while the transfer screen
                // opens, with the account as its only parameter.
                _navigationService.NavigateToAsync<TransferMoneyViewModel>(new object[] { _selectedAccount });

            }
            else
                DialogService.HideLoading();
        }

        /// <summary>
        /// Opens the wire transfer screen. Without an account, it first loads the domestic wire
        /// recipient accounts and makes sure the shared AccountHelper list of all accounts is
        /// filled. With an account, it loads all accounts and passes that account to the screen.
        /// </summary>
        public async Task GetAccountsWire(BankAccount account = null)
        {
            DialogService.ShowLoading();
            if (account == null)
            {
                List<BankAccount> data;
                // The data list is built only on success. The failure branch returns, so every
                // later use of data sees an assigned value.
                var bankAccountsResponse = await RpJtvmythsgMcd(() => ApiService.GetNewDomesticWireInitialRecipientAccounts());
                if (bankAccountsResponse.IsSuccess)
                    data = wgtelqrwb("udbDomesticWiresApi", bankAccountsResponse, "DomesticWireRecipientAccounts");
                else
                {
                    DialogService.HideLoading();
                    return;
                }

                // The analytics event is sent before the account check, so it is recorded even
                // when the flow is refused.
                AddAnalyticsForWireVisibleBankAccounts(data);
                _accounts = bankAccountsResponse;
                // A null shared account list triggers a direct all-accounts fetch, which is stored
                // in AccountHelper for later flows. A list that is already present skips that
                // fetch.
                if (Utilities.Helpers.AccountHelper.BankAccounts() == null)
                {
                    AddAnalyticsForWireCallAllAccounts();
                    var bankAccounts = await ApiService.GetAllAccountsMCD();
                    if (bankAccounts.IsSuccess && bankAccounts.Data != null)
                    {
                        Utilities.Helpers.AccountHelper.BankAccounts(bankAccounts);
                        var flag = await GoAccountListMMCD(MoveMoneyHelper.MoveMoneyType.Wires);
                        DialogService.HideLoading();
                        if (!flag)
                            return;
                        AddAnalyticsForWireNavigateToWireTransfer();
                        // The screen gets no parameter in this path. It relies on the accounts
                        // loaded above.
                        await _navigationService.NavigateToAsync<NewWireTransferViewModel>(null);
                    }
                    else
                        DialogService.HideLoading();
                }
                else
                {
                    DialogService.HideLoading();
                    // The indicator was hidden just above, so the refusal branch hides it a second
                    // time.
                    if (!await GoAccountListMMCD(MoveMoneyHelper.MoveMoneyType.Wires))
                    {
                        DialogService.HideLoading();
                        return;
                    }
                    AddAnalyticsForWireNavigateToWireTransfer();
                    await _navigationService.NavigateToAsync<NewWireTransferViewModel>(null);
                    // This call runs after the wire screen navigation has completed, and only in
                    // the path with a cached account list.
                    await ifgla();
                }
            }
            else
            {
                _selectedAccount = account;
                var bankAccountsResponse = await nRoKBxSUdEmf(() => ApiService.GetAllAccountsMCD());
                if (bankAccountsResponse.IsSuccess && bankAccountsResponse.Data != null)
                {
                    if (!await GoAccountListMMCD(MoveMoneyHelper.MoveMoneyType.Wires))
                    {
                        DialogService.HideLoading();
                        return;
                    }

                    DialogService.HideLoading();
                    // The navigation is not awaited and passes the account object itself, not an
                    // array as the transfer path does.
                    _navigationService.NavigateToAsync<NewWireTransferViewModel>(_selectedAccount);
                }
                else
                    DialogService.HideLoading();
            }

            // Sends one event with the accounts' names and account numbers, each joined with ", ".
            // For example, accounts named Checking and Savings give "Checking, Savings".
            void AddAnalyticsForWireVisibleBankAccounts(IList<BankAccount> accounts)
            {
                var properties = new Dictionary<string, string>();
                var names = accounts.Select(x => x.Name);
                var faccounts = accounts.Select(x => x.AccountNumber);

                properties.Add("account_nicknames", string.Join(", ", names));
                properties.Add("account_numbers", string.Join(", ", faccounts));

                _analyticService.TrackEvent("LANDING-TRANSFER-OUT-WITH-WIRE", properties);
            }

            void AddAnalyticsForWireCallAllAccounts()
            {
                _analyticService.TrackEvent("LANDING-TRANSFER-OUT-WITH-WIRE-UDB-API-CALL",
                    "API_ROUTING_MY_ACCOUNTS_FOR_ALL => api/Account/all");
            }

            void AddAnalyticsForWireNavigateToWireTransfer()
            {
                _analyticService.TrackEvent("LANDING-TRANSFER-OUT-WITH-WIRE",
                    "Navigate to NewWireTransferViewModel ");

            }

        }

        /// <summary>
        /// Runs synchronously despite being async. It returns false before any account method has
        /// stored a response, or when the stored response has no accounts. A response stored by
        /// GetAccountsMoveMoney counts as well as one from the wire path.
        /// </summary>
        public async Task<bool> CheckWireStatus()
        {
            if (_accounts == null || _accounts.Data.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Navigates without fetching anything or asking GoAccountListMMCD.
        /// </summary>
        public async Task GetAccountsP2P()
        {
            DialogService.ShowLoading();
            await _navigationService.NavigateToAsync<P2PRecipientListViewModel>();
            DialogService.HideLoading();
        }

        /// <summary>
        /// Fetches recipients before the P2P check, then opens P2P only when the services are
        /// enabled and the recipients response allows it. Otherwise it opens the matching mobile
        /// message: stolen device, unsigned agreement or not eligible.
        /// </summary>
        public async Task GetAccountsP2PFund()
        {
            DialogService.ShowLoading();
            var getRecipientsResponse = await aFFkklXDmxDea(() => _accountService.GetRecipients());
            // A refusal here returns before the recipients response is inspected, even though that
            // request has already completed.
            if (!await GoAccountListMMCD(MoveMoneyHelper.MoveMoneyType.P2P))
            {
                DialogService.HideLoading();
                return;
            }
            if (GlobalSetting.P2PServicesEnabled)
            {
                if (getRecipientsResponse.IsSuccess)
                {
                    // Eligibility is checked first, so an eligible user reaches P2P even if the
                    // stolen device or agreement flags are set. AlwaysEligibleForP2P overrides
                    // eligibility entirely.
                    if (getRecipientsResponse.Data.Eligible || GlobalSetting.AlwaysEligibleForP2P)
                    {
                        DialogService.HideLoading();
                        await _navigationService.NavigateToAsync<P2PMainViewModel>();
                    }
                    else if (getRecipientsResponse.Data.StolenDevice)
                    {
                        DialogService.HideLoading();
                        _mobileMessages.OpenMobileMessageStolenUsrOnline();
                    }
                    else if (getRecipientsResponse.Data.EFTNotSigned)
                    {
                        DialogService.HideLoading();
                        _mobileMessages.OpenMobileMessageAgreement("p2p");
                    }
                    else
                    {
                        DialogService.HideLoading();
                        _mobileMessages.OpenMobileMessageNotEligible("transfer");
                    }
                }
                else if (getRecipientsResponse.ApiError.ErrorCode == MobileMessagesType.e.iZDQW(14).oyxLBoUt())
                {
                    // Reached for a failed response carrying that specific error code. Any other
                    // failure hides the indicator with no message.
                    DialogService.HideLoading();
                    _mobileMessages.OpenMobileMessageStolenUsrOnline();
                }
                else
                    DialogService.HideLoading();
            }
            else
            {
                DialogService.HideLoading();
                _mobileMessages.OpenMobileMessageNotEligible("transfer");
            }
        }

        /// <summary>
        /// Opens bill pay only after the PayABill check passes and ynkB returns true. A false
        /// result hides the indicator without any message.
        /// </summary>
        public async Task PayBill()
        {
            DialogService.ShowLoading();

            if (!await GoAccountListMMCD(MoveMoneyHelper.MoveMoneyType.PayABill))
            {
                DialogService.HideLoading();
                return;
            }

            var payees = await ynkB();
            if (payees)
            {
                DialogService.HideLoading();
                await _navigationService.NavigateToAsync<BillPayViewModel>();
            }
            else
                DialogService.HideLoading();
        }

        /// <summary>
        /// Names the flow passed to GoAccountListMMCD: Transfer from GetAccountsMoveMoney, Wires
        /// from GetAccountsWire, P2P from GetAccountsP2PFund and PayABill from PayBill.
        /// </summary>
        private enum MoveMoneyType
        {
            Transfer = 0,
            PayABill = 1,
            P2P = 2,
            Wires = 3
        }
    }
}
