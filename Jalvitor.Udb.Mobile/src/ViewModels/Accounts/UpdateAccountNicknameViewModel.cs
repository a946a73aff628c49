/*
 * Lets the user rename a bank account. ApplyQueryAttributes loads the stored account and seeds the
 * nickname, TextChange turns saving on or off as the text changes, and ManageCommand validates,
 * looks for a scheduled transfer involving the account, asks for confirmation and sends the
 * update. After a successful update, the renamed account is written back to local storage, the
 * balances and details modules are flagged for refresh, and transactions are reloaded. Both
 * commands read the account and the initial nickname, so ApplyQueryAttributes must run first;
 * InitializeCommands must run for the commands to exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Pages.Accounts;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Models.Transfers.Responses;
using DIPS.Xamarin.UI.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using AccountType = Jalvitor.Udb.Mobile.Core.Utilities.Constants.AccountType;

namespace Jalvitor.Udb.Mobile.ViewModels.Accounts;

public sealed class UpdateAccountNicknameViewModel : BaseViewModel, IQueryAttributable
{
    private bool _manageCommandEnable;
    private BankAccount _bankAccount;
    private bool _isBank;
    private FormattedString _noteText;
    private string _nickname;
    /// <summary>
    /// The nickname as loaded. It turns saving off when the text is unchanged, and SetAccountNumber
    /// uses it to find the account again among reloaded balances.
    /// </summary>
    private string _initialNickname;
    private readonly ICacheService _cacheService;
    private readonly ILayoutManagerDetails _layoutManagerDetails;
    private readonly ILoadingService _loadingService;
    private readonly INavigationService _navigationService;
    private readonly IAccountApiHandler _accountApiHandler;
    private readonly IToastService _toastService;
    private readonly ITransactionsApiHandler _transactionsApiHandler;
    private readonly ILocalStorageManager _localStorageManager;
    private readonly ILocalStorageKeyHandler _localStorageKeyManager;
    private readonly INotifyToUpdateService _notifyToUpdateService;
    private readonly ITransferApiHandler _transferApiHandler;
    private readonly IErrorService _errorService;
    private readonly ICommandManager _commandManager;
    private ICommand manageCommand;
    private ICommand textChange;
    
    /// <summary>
    /// ApplyQueryAttributes sets this to true, and OnNicknameTextChange recomputes it after each
    /// edit.
    /// </summary>
    public bool ManageCommandEnable { set { _manageCommandEnable = value; OnPropertyChanged(); } get => _manageCommandEnable; }
    public string Nickname { set { _nickname = value; OnPropertyChanged(); } get => _nickname; }
    public FormattedString NoteText { set { _noteText = value; OnPropertyChanged(); } get => _noteText; }
    public ICommand ManageCommand { set { manageCommand = value; OnPropertyChanged(); } get => manageCommand; }
    public ICommand TextChange { set { textChange = value; OnPropertyChanged(); } get => textChange; }

    public UpdateAccountNicknameViewModel(IAccountApiHandler accountApiHandler,
        IToastService toastService,
        ILoadingService loadingService,
        INavigationService navigationService,
        ILayoutManagerDetails layoutManagerDetails,
        ICacheService cacheService,
        ITransactionsApiHandler transactionsApiHandler,
        ILocalStorageManager localStorageManager,
        ILocalStorageKeyHandler localStorageKeyHandler,
        INotifyToUpdateService notifyToUpdateService,
        ICommandManager commandManager,
        ITransferApiHandler transferApiHandler,
        IErrorService errorService)
    {
        _accountApiHandler = accountApiHandler;
        _toastService = toastService;
        _loadingService = loadingService;
        _notifyToUpdateService = notifyToUpdateService;
        _transactionsApiHandler = transactionsApiHandler;
        _localStorageManager = localStorageManager;
        _localStorageKeyManager = localStorageKeyHandler;
        _layoutManagerDetails = layoutManagerDetails;
        _navigationService = navigationService;
        _errorService = errorService;
        _transferApiHandler = transferApiHandler;
        _cacheService = cacheService;
        _commandManager = commandManager;
        Title = "Update Nickname";
    }

    public override void InitializeCommands()
    {
        TextChange = new Command<string>(OnNicknameTextChange);
        ManageCommand = new Command(async () => await OnUpdateNickname());
    }

    /// <summary>
    /// Saving is turned off when the text equals the initial nickname, ignoring case under the
    /// current culture, or when it contains two consecutive spaces; that early return leaves
    /// NoteText as it was.
    /// </summary>
    private void OnNicknameTextChange(string value)
    {
        if (_initialNickname.Equals(value, StringComparison.CurrentCultureIgnoreCase) || value.Contains("  "))
        {
            ManageCommandEnable = false;
            return;
        }
        // Example: a 12-character name turns saving on and shows the save note; a 41-character
        // name turns it off and shows the special-characters note.
        ManageCommandEnable = value.Length >= 0 && value.Length <= 40;
        NoteText = ManageCommandEnable
            ? Resources.TextResources.Save_Nickname.ToFormattedString()
            : $"{Resources.TextResources.Special_Characters_Note} {Resources.TextResources.Special_Characters}".ToFormattedString();
    }

    private async Task OnUpdateNickname()
    {
        try
        {
            // Both validation and the request use the trimmed text, so leading and trailing spaces
            // are never sent or stored.
            if (!GlobalConstants.ValidNickname(Nickname.Trim()))
            {
                _toastService.SendToast(Resources.TextResources.Bad_Nickname);
                return;
            }
            _loadingService.IsLoading = true;
            
            // Keeps only the scheduled transfers whose AccountId matches this account, then
            // fetches their details one by one until one matches the masked account number.
            var scheduledTransfers = await GetAccountAndBalanceTransfers();
            var scheduledTransferDetails = await GetTransferDetails(scheduledTransfers);
            // The masked number is taken before any reload, so both prompts show the number as
            // stored even when SetAccountNumber replaces it.
            string maskedAccountNumber = _bankAccount.AccountNumber.ToMaskedString();
            // With no match, account balances are reloaded and the account number may be taken
            // from the account whose nickname equals the current one, then the search is repeated
            // once.
            if (scheduledTransferDetails == null)
            {
                var bankAccounts = await _accountApiHandler.GetBankAccounts(true);
                SetAccountNumber(bankAccounts);
                scheduledTransferDetails = await GetTransferDetails(scheduledTransfers);
            }
            string prompt = string.Format(Resources.TextResources.Update_Nickname_Prompt_Text, Nickname.Trim(), maskedAccountNumber);
            _loadingService.IsLoading = false;
            // When a transfer matched, a pending-transfer notice comes first. Cancel ends the flow
            // with loading already off; OK switches the confirmation text to the variant that
            // names the external account.
            if (scheduledTransferDetails != null)
            {
                var message = string.Format(Resources.TextResources.Pending_Transfer_Prompt_Text, scheduledTransferDetails.ExternalToAccountNickname, maskedAccountNumber);
                if(await NavigationService.DisplayAlert(Resources.TextResources.Update_Nickname, message, Resources.TextResources.Ok, Resources.TextResources.Cancel) is false)
                    return;
                prompt = string.Format(Resources.TextResources.Update_Nickname_With_External_Account_Prompt_Text, Nickname.Trim(), maskedAccountNumber, scheduledTransferDetails.ExternalToAccountNickname);
            }
            // Nothing is sent unless the user answers Yes.
            var confirm = await NavigationService.DisplayAlert(Resources.TextResources.Update_Nickname, prompt, Resources.TextResources.Yes, Resources.TextResources.No);
            if(confirm is false)
                return;
            _loadingService.IsLoading = true;
            var payload = new UpdateNicknameRequest
            {
                AccountNumber = _bankAccount.AccountNumber,
                Nickname = Nickname.Trim(),
                AccountType = _bankAccount.AccountType,
            };
            var accountResponse = await _accountApiHandler.UpdateNickname(payload);
            // Both nickname fields are set because ApplyQueryAttributes reads AccountNickName
            // first and falls back to Nickname.
            if (accountResponse.StatusType == StatusType.Success)
            {
                _bankAccount.Nickname = Nickname.Trim();
                _bankAccount.AccountNickName = Nickname.Trim();
                
                // Overwrites the stored account, including any account number that
                // SetAccountNumber replaced, so later readers of this key see the new name.
                _localStorageManager.SetValue(_localStorageKeyManager.BankAccount, _bankAccount);
                _notifyToUpdateService.UpdateList(AccountConstants.AccountBalancesModule, true);

                await PopBackToFiltersIfNeeded();
                _notifyToUpdateService.UpdateList(AccountConstants.AccountDetailsModule, true);
                
                
                await LoadDetails();
                // Records the current time under the cache's last-refresh key.
                _cacheService.AddMemoryCache(_cacheService.LastRefresh, DateTime.Now.AddSeconds(0));
                _loadingService.IsLoading = false;
                _toastService.SendToast(accountResponse.Message);
            }
            else
            {
                // A non-success response still shows its Message as a toast, and local storage is
                // not changed.
                _loadingService.IsLoading = false;
                _toastService.SendToast(accountResponse.Message);
            }
        }
        catch (Exception e)
        {
            // Any exception along the way, including from the transfer lookups, turns loading off
            // and shows the error message as a toast.
            _loadingService.IsLoading = false;
            _toastService.SendToast(e.GetErrorMessage());
        }
    }

    /// <summary>
    /// Matches on the current nickname ignoring case; with no match or an empty number the stored
    /// account number is kept.
    /// </summary>
    private void SetAccountNumber(BankAccountsResponse bankAccounts)
    {
        // FirstOrDefault takes the first match, so when two accounts share the nickname, the one
        // earlier in the response wins.
        var accountNumber = bankAccounts.AccountBalances.FirstOrDefault(x =>
            string.Equals(x.Nickname, _initialNickname, StringComparison.OrdinalIgnoreCase)
        )?.AccountNumber;
        
        if (accountNumber.IsNotEmpty())
            _bankAccount.AccountNumber = accountNumber;
    }

    private async Task PopBackToFiltersIfNeeded()
    {
        // True only when the current page is an EditNicknameView. The method navigates nowhere
        // itself; it only flags balances for refresh and sets
        // PopBackToLastNonDetailsOrTransactionPage.
        var isNavigatingFromFiltersToDetails = NavigationService.GetCurrentPage() is EditNicknameView and var _;
        if(isNavigatingFromFiltersToDetails)
        {
            _notifyToUpdateService.UpdateList(AccountConstants.AccountBalancesModule, true);
            _notifyToUpdateService.PopBackToLastNonDetailsOrTransactionPage = true;
        }
    }

    private async Task LoadDetails()
    {
        // The details module is flagged again only when ResponseStatus equals Success, ignoring
        // case.
        var response = (await _transactionsApiHandler.GetTransactions(_bankAccount, true));
        if (string.Equals(response.ResponseStatus, ResponseStatus.Success, StringComparison.CurrentCultureIgnoreCase))
        {
            _notifyToUpdateService.UpdateList(AccountConstants.AccountDetailsModule, true);
        }

    }
    
    /// <summary>
    /// Searches external transfers first, comparing AccountNumberLast4, and then internal ones,
    /// comparing FromAccountNumberLast4, each against the masked account number. It makes one
    /// details request per transfer in list order and stops at the first match. A match among
    /// external transfers therefore wins, and null means no transfer matched.
    /// </summary>
    private async Task<ScheduledDetailsResponse> GetTransferDetails(UdbScheduledTransfersResponse scheduledTransfers)
    {
        if(scheduledTransfers.ExternalTransfers != null)
        {
            foreach (var transfer in scheduledTransfers.ExternalTransfers)
            {
                var details = await _transferApiHandler.GetScheduledTransferDetails(new ScheduledDetailsRequest(transfer.TransferId, TransferType.External), TransferType.External);
                if(details.AccountNumberLast4.Equals(_bankAccount.AccountNumber.ToMaskedString()))
                    return details;
            }
        }
        if(scheduledTransfers.InternalTransfers != null)
        {
            foreach (var transfer in scheduledTransfers.InternalTransfers)
            {
                var details = await _transferApiHandler.GetScheduledTransferDetails(new ScheduledDetailsRequest(transfer.TransferId, TransferType.Internal), TransferType.Internal);
                if(details.FromAccountNumberLast4.Equals(_bankAccount.AccountNumber.ToMaskedString()))
                    return details;
            }
        }
        return null;
    }

    private async Task<UdbScheduledTransfersResponse> GetAccountAndBalanceTransfers()
    {
        // A null list from the service becomes an empty list, so GetTransferDetails simply finds
        // nothing in it; otherwise only transfers with this account's AccountId are kept.
        var allScheduledTransfers = await _transferApiHandler.GetAllScheduledTransfers();
        var getScheduledTransfersResponse = new UdbScheduledTransfersResponse
        {
            ExternalTransfers = allScheduledTransfers.ExternalTransfers == null ? new List<ScheduledTransfer>() : allScheduledTransfers.ExternalTransfers.Where(t => t.AccountId == _bankAccount.AccountId).ToList(),
            InternalTransfers = allScheduledTransfers.InternalTransfers == null ? new List<ScheduledTransfer>() : allScheduledTransfers.InternalTransfers.Where(t => t.AccountId == _bankAccount.AccountId).ToList()
        };
        return getScheduledTransfersResponse;
    }

    /// <summary>
    /// The isBank flag is true when the query lacks the lowercase "isbank" key or its value parses
    /// as true; bool.Parse throws on any other text. For example, {"isbank":"false"} shows the
    /// trimmed Name, while a bank account shows AccountNickName, or Nickname when that is null.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        _bankAccount = _localStorageManager.GetValue<BankAccount>(_localStorageKeyManager.BankAccount);
        _isBank = query.ContainsKey(nameof(AccountType.isBank).ToLower()) == false || bool.Parse(query[nameof(AccountType.isBank).ToLower()]) == true;
        Nickname = _isBank ? _bankAccount.AccountNickName ?? _bankAccount.Nickname : _bankAccount.Name.Trim();
        _initialNickname = Nickname;
        // Each time attributes arrive, new notifier objects replace any earlier ones on the shared
        // update service, one per module.
        _notifyToUpdateService.AccountsNotifier = new NotifyToUpdate {ModuleName = AccountConstants.AccountsModule};
        _notifyToUpdateService.DashboardNotifier = new NotifyToUpdate {ModuleName = AccountConstants.DashboardModule};
        _notifyToUpdateService.ManageNotifier = new NotifyToUpdate {ModuleName = AccountConstants.ManageAccountModule};
        _notifyToUpdateService.AccountDetailsNotifier = new NotifyToUpdate {ModuleName = AccountConstants.AccountDetailsModule};
        _notifyToUpdateService.FilterAccountsNotifier = new NotifyToUpdate {ModuleName = AccountConstants.AccountFiltersAndOrderModule};
        _notifyToUpdateService.AccountBalancesNotifier = new NotifyToUpdate{ModuleName = AccountConstants.AccountBalancesModule};
        // Saving starts on, even though the nickname still equals the initial one, until the first
        // text change recomputes it.
        ManageCommandEnable = true;
    }


}
