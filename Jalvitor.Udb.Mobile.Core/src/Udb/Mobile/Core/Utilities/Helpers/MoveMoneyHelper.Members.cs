using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Utilities.Diagnostics;
using NewTransferViewModel = Jalvitor.Udb.Mobile.ViewModels.MoveMoney.NewTransferViewModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The members the move-money helper calls on itself and its services, written from its calls.
    /// </summary>
    public sealed partial class MoveMoneyHelper
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbTransferService _accountService;
        private readonly MobileMessages _mobileMessages;

        /// <summary>
        /// The helper with the loading popup, the account and transfer services and analytics its
        /// flows use.
        /// </summary>
        public MoveMoneyHelper(IErrorService errorService, ILocalStorageKeyHandler localStorageKeyHandler, INavigationService navigationService, IResourceManager resourceManager, ICommandManager commandManager,
            ILoadingService loadingService, IAccountApiHandler accountApiHandler, IUdbTransferService transferService, IAnalyticService analyticService)
            : this(errorService, localStorageKeyHandler, navigationService, resourceManager, commandManager)
        {
            DialogService = loadingService;
            ApiService = accountApiHandler;
            _accountService = transferService;
            _analyticService = analyticService;
            _mobileMessages = new MobileMessages(navigationService, resourceManager);
        }

        private ILoadingService DialogService { get; }

        private IAccountApiHandler ApiService { get; }

        /// <summary>
        /// The API whose configuration the transfer flow records.
        /// </summary>
        private static class Constants
        {
            public const string MMCDApi = nameof(MMCDApi);
        }

        // The calls the flows make through the helper, each run while the helper is busy.
        private Task<T> XakeciciRakela<T>(Func<T> call) => RequestHandler(CancellationToken.None, () => Task.FromResult(call()));
        private Task<T> Mq<T>(Func<T> call) => XakeciciRakela(call);
        private Task<T> RpJtvmythsgMcd<T>(Func<Task<T>> call) => RequestHandler(CancellationToken.None, call);
        private Task<T> nRoKBxSUdEmf<T>(Func<Task<T>> call) => RpJtvmythsgMcd(call);
        private Task<T> aFFkklXDmxDea<T>(Func<Task<T>> call) => RpJtvmythsgMcd(call);

        /// <summary>
        /// The accounts of a response read from the named API.
        /// </summary>
        private static List<BankAccount> wgtelqrwb(string api, BankAccountsResponse response, string name) => response.Data;

        /// <summary>
        /// Whether the user may move money of the kind: they hold an account to move it from.
        /// </summary>
        private async Task<bool> GoAccountListMMCD(MoveMoneyType type) => (await ApiService.GetBankAccounts(false))?.Internal?.Any() == true;

        /// <summary>
        /// The wire screen, once opened, needs nothing more of the helper.
        /// </summary>
        private static Task ifgla() => Task.CompletedTask;

        /// <summary>
        /// Bill pay opens on its payees, which its screen loads itself.
        /// </summary>
        private static Task<bool> ynkB() => Task.FromResult(true);

        /// <summary>
        /// The name of the transfer screen's view model.
        /// </summary>
        private static Task<string> ExGfLvCkiCoogy() => Task.FromResult(nameof(NewTransferViewModel));

        private static string ReadMoneyTransferSettings(Recorder recorder) => $"{recorder.Api}:{recorder.RequestType}";

        private static string ReadMoneyTransferConfigurationOrDefault(bool transferingFundsEnabled, string transferSettings) => transferingFundsEnabled ? transferSettings : string.Empty;

        private void RecordMoneyTransferShowPageTwiceDiagnostic(Recorder recorder, bool transferingFundsEnabled, string transferSettings, string transferConfiguration)
            => _analyticService.TrackEvent(nameof(RecordMoneyTransferShowPageTwiceDiagnostic), new Dictionary<string, string> { [recorder.Api] = transferSettings, [nameof(transferingFundsEnabled)] = transferingFundsEnabled.ToString(), [nameof(transferConfiguration)] = transferConfiguration });

        private void AddMoneyTransferShowPageTwiceBreadcrumb(Recorder recorder, bool transferingFundsEnabled, string transferSettings, string transferConfiguration, string transferPageName)
            => _analyticService.TrackEvent(nameof(AddMoneyTransferShowPageTwiceBreadcrumb), new Dictionary<string, string> { [recorder.Api] = transferSettings, [nameof(transferPageName)] = transferPageName });

        /// <summary>
        /// Opens the transfer screen when moving funds is switched on; not awaited by the flow.
        /// </summary>
        private void SendOutTransferFundsPage(bool transferingFundsEnabled, string transferPageName, string transferConfiguration)
        {
            if (transferingFundsEnabled)
                _ = _navigationService.NavigateToAsync<NewTransferViewModel>();
        }
    }

    /// <summary>
    /// The user's bank accounts as last read for moving money, shared by the move-money flows.
    /// </summary>
    public static class AccountHelper
    {
        private static BankAccountsResponse _bankAccounts;

        public static BankAccountsResponse BankAccounts() => _bankAccounts;

        public static void BankAccounts(BankAccountsResponse bankAccounts) => _bankAccounts = bankAccounts;
    }

    /// <summary>
    /// The messages the move-money flows show when the user may not go on: each an alert of the
    /// text store's entry of its name (and kind).
    /// </summary>
    public sealed class MobileMessages
    {
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;

        public MobileMessages(INavigationService navigationService, IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }

        private void Open(string key) => _ = _navigationService.DisplayAlert(null, _resourceManager.GetKeyValueAsString(key), Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok);

        public void OpenMobileMessageStolenUsrOnline() => Open(nameof(OpenMobileMessageStolenUsrOnline));

        public void OpenMobileMessageAgreement(string kind) => Open(nameof(OpenMobileMessageAgreement) + kind);

        public void OpenMobileMessageNotEligible(string kind) => Open(nameof(OpenMobileMessageNotEligible) + kind);
    }

    /// <summary>
    /// The codes of the mobile messages. The first commit names them only as hidden strings
    /// (MobileMessagesType.e.iZDQW(n).oyxLBoUt()); the project's rules forbid decoding them, so
    /// reading one throws.
    /// </summary>
    public sealed class MobileMessagesType
    {
        public static readonly MobileMessagesType e = new MobileMessagesType();

        public MobileMessagesType iZDQW(int index) => this;

        public string oyxLBoUt() => throw new NotSupportedException(nameof(MobileMessagesType));
    }

    /// <summary>
    /// The P2P recipients answer as the move-money helper reads it: whether it came, the user's
    /// standing for P2P, and the error when it did not.
    /// </summary>
    public sealed class P2PRecipientsResponse
    {
        public bool IsSuccess { get; set; }

        public P2PRecipientsStanding Data { get; set; }

        public P2PRecipientsError ApiError { get; set; }
    }

    public sealed class P2PRecipientsStanding
    {
        public IEnumerable<Jalvitor.Udb.Models.Transfers.Recipient> Recipients { get; set; }

        /// <summary>
        /// The back end lists recipients only to a user who may send P2P transfers.
        /// </summary>
        public bool Eligible => Recipients != null;

        public bool StolenDevice { get; set; }

        public bool EFTNotSigned { get; set; }
    }

    public sealed class P2PRecipientsError
    {
        public string ErrorCode { get; set; }
    }

    /// <summary>
    /// The forms in which the move-money helper calls the account, transfer and analytics services.
    /// </summary>
    public static class MoveMoneyCallFormsExtensions
    {
        /// <summary>
        /// All the user's bank accounts, read fresh.
        /// </summary>
        public static Task<BankAccountsResponse> GetAllAccountsMCD(this IAccountApiHandler accountApiHandler) => accountApiHandler.GetBankAccounts(true);

        /// <summary>
        /// The accounts a domestic wire can be sent from: the user's bank accounts.
        /// </summary>
        public static Task<BankAccountsResponse> GetNewDomesticWireInitialRecipientAccounts(this IAccountApiHandler accountApiHandler) => accountApiHandler.GetBankAccounts(true);

        /// <summary>
        /// The user's P2P recipients (api/Transfers/P2P/Recipients); a refusal is answered with its message.
        /// </summary>
        public static async Task<P2PRecipientsResponse> GetRecipients(this IUdbTransferService transferService)
        {
            try
            {
                return new P2PRecipientsResponse { IsSuccess = true, Data = new P2PRecipientsStanding { Recipients = await transferService.GetRecipients(CancellationToken.None) } };
            }
            catch (Exception exception)
            {
                return new P2PRecipientsResponse { ApiError = new P2PRecipientsError { ErrorCode = exception.Message } };
            }
        }

        public static void TrackEvent(this IAnalyticService analyticService, string name, string message)
            => _ = analyticService.TrackEventAsync(name, new Dictionary<string, string> { [name] = message });
    }
}
