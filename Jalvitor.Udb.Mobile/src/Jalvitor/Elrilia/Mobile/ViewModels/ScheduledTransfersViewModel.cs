/*
 * Loads the scheduled transfers or bill payments of one funding account and shows each as a
 * TransactionWrapper row, with a text search over the rows. ApplyQueryAttributes, Initialize and
 * OnAppearing can each start ActiveScheduledTransfers on a background task. That method picks the
 * account, uses the account kind and the stored payee id to decide which scheduled items to fetch,
 * and passes them to one of the two DisplayScheduledTransfers overloads. The overloads look up
 * account details per item, append rows to ScheduledTransfersProductTileVM and copy them into
 * OriginalScheduledTransferHistory, which SearchAction narrows. _bankAccountLocal is shared by
 * every step and can be replaced partway through a load.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Jalvitor.Extensions;
using Newtonsoft.Json;
using Syncfusion.Licensing;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using FundingAccountResponse = Jalvitor.Udb.Models.Accounts.BankAccount;
using TransferAccountInfo = Jalvitor.Udb.Models.Accounts.BankAccount;
using Transaction = Jalvitor.Udb.Models.Transactions.UdbInternalTransaction;
using TransactionResponse = Jalvitor.Udb.Models.Transactions.TransactionResponse;
using ScheduledPaymentGetInfo = Jalvitor.Udb.Models.Payees.ScheduledPaymentInfo;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    public sealed partial class ScheduledTransfersViewModel : BaseViewModel, Xamarin.Forms.IQueryAttributable
    {
        INavigationService _navigationService;
        ILayoutManagerDetails _layoutManagerDetails;
        ITransferApiHandler _transferApiHandler;
        IAccountApiHandler _accountApiHandler;
        ICommandManager _commandManager;
        ILocalStorageKeyHandler _localStorageKeyHandler;
        IPreferencesService _preferencesService;
        IRecipientsApiHandler _recipientsApiHandler;
        /// <summary>
        /// The account whose schedule is loaded. The first load picks it from the funding accounts
        /// by the display name stored in preferences, or "A" when none is stored, and leaves it
        /// null when nothing matches. Both DisplayScheduledTransfers overloads may swap it for
        /// another funding account while building rows. Later loads keep that choice, because they
        /// only look the account up again when it is null.
        /// </summary>
        BankAccount _bankAccountLocal;
        /// <summary>
        /// Funding accounts from the latest GetFundingAccounts call; the list is refilled each time
        /// _bankAccountLocal is looked up.
        /// </summary>
        List<BankAccount> _bankAccounts;
        private readonly IToastService _toastService;
        int _maxElements;
        /// <summary>
        /// True when the account's presentation string starts with "*Line of Credit"; such accounts
        /// get scheduled payments for a short window instead of scheduled transfers.
        /// </summary>
        bool _isBorrow;
        public ICommand BackAndUpdateCommand { set; get; }
        public ICommand SearchCommand { set; get; }
        /// <summary>
        /// Full set of rows built by the last load. It is cleared at the start of every load that
        /// passes the guard, and SearchAction always filters from it.
        /// </summary>
        public ObservableRangeCollection<TransactionWrapper> ScheduledTransfersProductTileVM { set; get; } = new ObservableRangeCollection<TransactionWrapper>();
        /// <summary>
        /// Rows currently shown: a copy of the full set after a load, or the subset matching
        /// SearchText after a search.
        /// </summary>
        public ObservableRangeCollection<TransactionWrapper> OriginalScheduledTransferHistory { set; get; } = new ObservableRangeCollection<TransactionWrapper>();

        public bool DisplayScheduledProductTile { private set; get; }
        /// <summary>
        /// Read from local storage on each load of a non-credit account; a nonzero value makes that
        /// load show consolidated scheduled payments instead of the account's scheduled transfers.
        /// </summary>
        long _payeeId;
        /// <summary>
        /// Counts calls of the transfer overload that received at least one item, not rows;
        /// ApplyQueryAttributes resets it.
        /// </summary>
        int scheduledItems = 0;
        bool _isDeleted = false;
        string _searchText;
        bool _showEmptyState;

        /// <summary>
        /// Both setters raise PropertyChanged on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public string SearchText { set { _searchText = value; OnPropertyChanged(); } get => _searchText; }
        public bool ShowEmptyState { set { _showEmptyState = value; OnPropertyChanged(); } get => _showEmptyState; }
        /// <summary>
        /// Only stores the services and builds the commands; nothing loads until Initialize,
        /// ApplyQueryAttributes or OnAppearing runs.
        /// </summary>
        public ScheduledTransfersViewModel(INavigationService navigationService,
                                           ILayoutManagerDetails layoutManagerDetails,
                                           ITransferApiHandler transferApiHandler,
                                           IToastService toastService,
                                           IRecipientsApiHandler recipientsApiHandler,
                                           ILocalStorageKeyHandler localStorageKeyHandler,
                                           IAccountApiHandler accountApiHandler,
                                           ICommandManager commandManager, IPreferencesService preferencesService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _transferApiHandler = transferApiHandler;
            _toastService = toastService;
            _recipientsApiHandler = recipientsApiHandler;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _accountApiHandler = accountApiHandler;
            _preferencesService = preferencesService;
            // The back button leaves the list; the search shows the rows that match the typed text.
            BackAndUpdateCommand = new Xamarin.Forms.Command(async () => await _navigationService.GoBackAsync());
            // Because ShowProductSearch is switched on before SearchAction, the command always
            // takes the filtering branch with the current SearchText.
            SearchCommand = new Xamarin.Forms.Command(() => { ShowProductSearch = true; SearchAction(); });
        }

        /// <summary>
        /// Reads the navigation query values, then reloads in the background with isError false, so
        /// neither error metadata nor exceptions raise toasts on this path.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // With three or four entries, FromPastDue becomes true only when the FromPayments
            // value equals Boolean.TrueString ("True"), so a lower-case "true" gives false. A
            // missing FromPayments key throws KeyNotFoundException, and any other count leaves
            // FromPastDue as it was.
            if (query.Count == 3)
                TransactionNavigator.FromPastDue = query[TransactionNavigationPropertyConstants.FromPayments] == Boolean.TrueString;
            else if (query.Count == 4)
                TransactionNavigator.FromPastDue = query[TransactionNavigationPropertyConstants.FromPayments] == Boolean.TrueString;
            // The value of the first entry in the dictionary's enumeration order is parsed as
            // _maxElements. A non-numeric value throws FormatException, which stops the method
            // before the reload starts.
            if (query.Count > 0)
                _maxElements = int.Parse(query.ElementAt(0).Value);

            scheduledItems = 0; // Need to reset at the start. Otherwise it will show incorrect/duplicated transfers
            // Fire-and-forget: the method returns before the load ends, and an exception from the
            // task is not observed here.
            _ = Task.Run(async() =>
            {
                await ShowIndicatorLinear();
                await ActiveScheduledTransfers(false);
                await HideIndicatorLinear();
            });
        }

        /// <summary>
        /// Registers SearchCommand under the "AccountHistory_TransactionSearch" key, then loads
        /// with toasts enabled; the page-loaded event is tracked only after the load task has
        /// returned.
        /// </summary>
        public override void Initialize()
        {
            AppCenter.TrackEvent("Deposit Account History");
            _commandManager.SetCommand("AccountHistory_TransactionSearch", SearchCommand);

            _ = Task.Run(async () =>
            {
                // The shown rows are cleared before the load. If the guard makes this load return
                // at once, they stay empty until another load copies its set in.
                OriginalScheduledTransferHistory.Clear();
                await ShowIndicatorLinear();
                await ActiveScheduledTransfers();
                await HideIndicatorLinear();
                AppCenter.TrackEvent("synergy_scheduled_transfer_home", new Dictionary<string, string>()
                {
                    {"ScheduleTransferView", $"Page loaded - {DateTime.Now}"},
                }); 
            });
        }

        /// <summary>
        /// Coming back to the list (a transfer deleted in its details): it is read again, its rows cleared first. The
        /// loads of its opening have ended by then, so their loading mark, which nothing else clears, is cleared.
        /// </summary>
        public override void OnAppearing()
        {
            if (!IsInitializingFromAppearing)
            {
                _ = Task.Run(async () =>
                {
                    OriginalScheduledTransferHistory.Clear();
                    IsLoading = false;
                    await ActiveScheduledTransfers();
                });
            }
            base.OnAppearing();
        }

        /// <summary>
        /// Builds one row per scheduled transfer, sorted by ScheduledDateAsDate. Items with no date
        /// sort first and show DateTime.Now as their date. Rows are appended without clearing, so
        /// the caller clears first. Because the method is async void, the caller cannot await it:
        /// the caller resumes at the first pending await here, and the remaining rows arrive later.
        /// </summary>
        async void DisplayScheduledTransfers(List<ScheduledTransfer> scheduledTransfers)
        {
            // An empty list shows the empty state and leaves both collections as they are.
            if (scheduledTransfers.Count == 0)
            {
                DisplayScheduledProductTile = false;
                ShowEmptyState = true;
                return;
            }
            else
            {
                ShowEmptyState = false;
            }

            if (scheduledTransfers.Count > 0)
            {
                scheduledItems += 1;
                DisplayScheduledProductTile = true;
            }
            
            scheduledTransfers = scheduledTransfers.OrderBy(p => p.ScheduledDateAsDate).ToList();
            for (int i = 0; i < scheduledTransfers.Count; i++)
            {
                // Set on every pass, so any nonempty list leaves the flag true.
                TransferNavigator.BackButtonShouldNavigateBackToSubDashboard = true;
                TransactionResponse? transactionResponse = null;
                // Only transfers without a FromAccountId fetch transaction details. For the rest,
                // transactionResponse stays null, and it is read by the source-account lookup and
                // by the last row branch below.
                if (scheduledTransfers[i].FromAccountId == null)
                {
                    transactionResponse = await _transferApiHandler.GetTransactionDetails((int)scheduledTransfers[i].ScheduledTransferId);
                }
                
                // Holds only a name and an identification; the payee row branch compares both
                // against _bankAccountLocal.
                AccountListItem? fromAccount;
                if (scheduledTransfers[i].PayeeId != null)
                {
                    string displayName = "";

                    // For payee transfers the ToAccountId is looked up as a funding account and
                    // its name and number are used as the from side. .Value throws
                    // InvalidOperationException if ToAccountId is null.
                    FundingAccountResponse? accountRes = await _accountApiHandler.GetApiClient().GetFundingAccount(scheduledTransfers[i].ToAccountId.Value);
                    if (accountRes != null) displayName = accountRes.DisplayName;
                    fromAccount = new AccountListItem() { Identification = accountRes?.Identification, DisplayName = displayName };
                }
                else
                {
                    // For a non-payee transfer with no FromAccountId, the source is found in the
                    // full funding list by transactionResponse.SourceAccountId and then fetched
                    // again by that id. If it is not in the list, the name and identification stay
                    // empty strings. With a FromAccountId, the current _bankAccountLocal is used
                    // as is.
                    string identification = "";
                    string displayName = "";
                    if (scheduledTransfers[i].FromAccountId == null)
                    {
                        List<FundingAccountResponse>? fundingAccountList = await _accountApiHandler.GetApiClient().GetAllFundingAccounts();
                        var firstOrDefaultAccount = fundingAccountList!.FirstOrDefault(x => x.Id == transactionResponse!.SourceAccountId);
                        if (firstOrDefaultAccount != null)
                        {
                            FundingAccountResponse? accountRes = await _accountApiHandler.GetApiClient().GetFundingAccount(transactionResponse!.SourceAccountId);
                            identification = accountRes!.Identification;
                            displayName = accountRes.DisplayName;
                        }
                    }
                    else
                    {
                        identification = _bankAccountLocal.Identification;
                        displayName = _bankAccountLocal.DisplayName;
                    }

                    fromAccount = new AccountListItem()
                                        { 
                                            Identification = identification,
                                            DisplayName = displayName
                                        };
                }
                // Account-to-account transfer: the from side comes from _bankAccountLocal and the
                // to side from a second lookup. Identifications are masked to "*" plus their last
                // three characters, so "123456789" gives "*789". A value shorter than three
                // characters makes Substring throw ArgumentOutOfRangeException.
                if (scheduledTransfers[i].FromAccountId != null && scheduledTransfers[i].ToAccountId != null)
                {
                    TransferAccountInfo _bankAccount;
                    ScheduledTransferDetailResponse _payee;
                    String toDisplayName;
                    String toIdentification;
                    String toOwnerNames;
                    // Owner names are joined with spaces here and split on spaces in the row, so
                    // the row holds words rather than names: ["Ann Lee", "Bob"] becomes "Ann Lee
                    // Bob" and then ["Ann", "Lee", "Bob"].
                    String fromOwnerNames = string.Join(" ", _bankAccountLocal.OwnerNames.ToList().ToArray());
                    String fromDisplayName = _bankAccountLocal.DisplayName;
                    String fromIdentification = $"*{_bankAccountLocal.Identification.Substring(_bankAccountLocal.Identification.Length - 3)}";
                    // IsRecipient is compared with true, so null counts as false. A recipient's
                    // name falls back from NickName to FullName and then to the raw ToAccount.
                    if (scheduledTransfers[i].IsRecipient == true)
                    {
                        _payee = await _transferApiHandler.GetScheduledTransferDetails(scheduledTransfers[i].ScheduledTransferId);
                        toDisplayName = _payee.NickName ?? _payee.FullName ?? _payee.ToAccount;
                        toIdentification = $"*{_payee.ToAccount.Substring(_payee.ToAccount.Length - 3)}";
                        toOwnerNames = _payee.FullName;
                    }
                    else
                    {
                        // Otherwise AccountWithdrawn selects the target: as a transfer account
                        // when RecipientType is TransferAccount, else as a team member. .Value
                        // throws InvalidOperationException when AccountWithdrawn is null.
                        if (scheduledTransfers[i].RecipientType == TransferRecipientType.TransferAccount)
                        {
                            _bankAccount = await _transferApiHandler.GetTransferAccountInfo(scheduledTransfers[i].AccountWithdrawn.Value);
                        }
                        else
                        {
                            // team members
                            _bankAccount = await _transferApiHandler.GetTransferAccountInfoByTeamMember(scheduledTransfers[i].AccountWithdrawn.Value);
                        }
                        toDisplayName = _bankAccount.DisplayName;
                        toIdentification = $"*{_bankAccount.AccountNumber.Substring(_bankAccount.AccountNumber.Length - 3)}";
                        toOwnerNames = string.Join(" ", _bankAccount.OwnerNames.ToList().ToArray());
                    }
                    
                    // TransactionType comes from the transfer's type description, and ToPayee
                    // carries the transfer's Nickname for search. ProductName and ProductNickname
                    // keep the unmasked name and identification of _bankAccountLocal, unlike
                    // FromAccount.
                    ScheduledTransfersProductTileVM.Add
                    (
                        new TransactionWrapper
                        {
                            RowHeight = 8,
                            TransactionType = scheduledTransfers[i].ScheduledTransferTypeDescription,
                            CardBackgroundColor = ColorConstants.WhiteBgColor,
                            Transaction = new Transaction
                            {
                                Amount = scheduledTransfers[i].Amount,
                                ScheduledTransferId = scheduledTransfers[i].ScheduledTransferId,
                                ScheduledTransferStatus = scheduledTransfers[i].ScheduledTransferStatus,
                                FrequencyLabel = scheduledTransfers[i].FrequencyLabel,
                                NumberOfPayments = scheduledTransfers[i].NumberOfPayments ?? 0,
                                ResultsCount = scheduledTransfers[i].ResultCount,
                                FromAccount = new() { Identification = fromIdentification, DisplayName = fromDisplayName, OwnerNames = fromOwnerNames.Split(" ") },
                                ToAccount = new() { Identification = toIdentification, DisplayName = toDisplayName, OwnerNames = toOwnerNames.Split(" ") },
                                ToPayee = new() { NickName = scheduledTransfers[i].Nickname },
                                TransactionDate = scheduledTransfers[i].ScheduledDateAsDate ?? DateTime.Now,
                                Id = scheduledTransfers[i].ScheduledTransferId,
                                ProductName = _bankAccountLocal.DisplayName,
                                ProductNickname = _bankAccountLocal.Identification,
                            },
                            ScheduledTransferId = scheduledTransfers[i].ScheduledTransferId,
                        }
                    );
                }
                else if (scheduledTransfers[i].PayeeId != null)
                {
                    // Payee transfer without both account ids: the scheduled transfer detail
                    // supplies the to side. Its NickName is the display name with no fallback to
                    // FullName, unlike the recipient case above.
                    ScheduledTransferDetailResponse detail = await _transferApiHandler.GetScheduledTransferDetails(scheduledTransfers[i].ScheduledTransferId); 
                    string toDisplayName = detail.NickName;
                    string toIdentification = $"*{detail.ToAccount.Substring(detail.ToAccount.Length - 3)}";
                    string toOwnerNames = detail.FullName;

                    // _bankAccountLocal is switched to the funding account that matches
                    // fromAccount on both name and identification, and the list is reloaded only
                    // when they differ. The switch outlives this row: later rows and later loads
                    // use the new account.
                    if (_bankAccountLocal == null || _bankAccountLocal.DisplayName != fromAccount.DisplayName || _bankAccountLocal.Identification != fromAccount.Identification)
                    {
                        _bankAccounts = await _accountApiHandler.GetFundingAccounts();
                        _bankAccountLocal = _bankAccounts.FirstOrDefault(p => p.DisplayName == fromAccount.DisplayName && p.Identification == fromAccount.Identification);
                    }

                    String fromOwnerNames = string.Join(" ", _bankAccountLocal.OwnerNames.ToList().ToArray());
                    String fromDisplayName = fromAccount.DisplayName;
                    String fromIdentification = $"*{_bankAccountLocal.Identification.Substring(_bankAccountLocal.Identification.Length - 3)}";
                    ScheduledTransfersProductTileVM.Add
                    (
                        new TransactionWrapper
                        {
                            RowHeight = 8,
                            TransactionType = "BillPay",
                            CardBackgroundColor = ColorConstants.WhiteBgColor,
                            Transaction = new Transaction
                            {
                                Amount = scheduledTransfers[i].Amount,
                                ScheduledTransferId = scheduledTransfers[i].ScheduledTransferId,
                                ScheduledTransferStatus = scheduledTransfers[i].ScheduledTransferStatus,
                                FrequencyLabel = scheduledTransfers[i].FrequencyLabel,
                                NumberOfPayments = scheduledTransfers[i].NumberOfPayments ?? 0,
                                ResultsCount = scheduledTransfers[i].ResultCount,
                                FromAccount = new() { Identification = fromIdentification, DisplayName = fromDisplayName, OwnerNames = fromOwnerNames.Split(" ") },
                                ToAccount = new() { Identification = toIdentification, DisplayName = toDisplayName, OwnerNames = toOwnerNames.Split(" ") },
                                ToPayee = new() { NickName = detail.NickName },
                                TransactionDate = scheduledTransfers[i].ScheduledDateAsDate ?? DateTime.Now,
                                Id = scheduledTransfers[i].ScheduledTransferId,
                                ProductName = _bankAccountLocal.DisplayName,
                                ProductNickname = _bankAccountLocal.Identification,
                            },
                            ScheduledTransferId = scheduledTransfers[i].ScheduledTransferId,
                        }
                    );
                }
                else
                {
                    // Debug.WriteLine writes only in builds that define DEBUG.
                    Debug.WriteLine("id2. " + scheduledTransfers[i].ScheduledTransferId + "dts: " + scheduledTransfers[i].ScheduledDateAsDate);

                    // When _bankAccountLocal differs from the source account number, it is
                    // replaced by the first funding account for which that number ends with
                    // Identification.Right(3). For example, source "000123456" matches an account
                    // whose Right(3) is "456". As in the payee branch, the new account stays for
                    // later rows and loads.
                    if (_bankAccountLocal == null || _bankAccountLocal.Identification != transactionResponse.SourceAccount.AccountNumber)
                    {
                        _bankAccounts = await _accountApiHandler.GetFundingAccounts();
                        _bankAccountLocal = _bankAccounts.FirstOrDefault(p => transactionResponse.SourceAccount.AccountNumber.EndsWith(p.Identification.Right(3)));
                    }

                    // A failure while building this row, such as a null _bankAccountLocal, is
                    // written to the console and the row is skipped; the loop goes on with the
                    // next transfer.
                    try
                    {
                        // These rows take the detail's SourceAccount and DestinationAccount as
                        // they are, with no masking here. ToPayee is an empty Payee, so
                        // SearchAction can match them only by amount or date.
                        ScheduledTransfersProductTileVM.Add(new TransactionWrapper
                        {
                            RowHeight = 8,
                            TransactionType = scheduledTransfers[i].ScheduledTransferTypeDescription,
                            CardBackgroundColor = ColorConstants.WhiteBgColor,
                            Transaction = new Transaction
                            {
                                Amount = scheduledTransfers[i].Amount,
                                ScheduledTransferId = scheduledTransfers[i].ScheduledTransferId,
                                ScheduledTransferStatus = scheduledTransfers[i].ScheduledTransferStatus,
                                FrequencyLabel = scheduledTransfers[i].FrequencyLabel,
                                NumberOfPayments = scheduledTransfers[i].NumberOfPayments ?? 0,
                                ResultsCount = scheduledTransfers[i].ResultCount,
                                FromAccount = transactionResponse!.SourceAccount,
                                ToAccount = transactionResponse.DestinationAccount,
                                TransactionDate = scheduledTransfers[i].ScheduledDateAsDate ?? DateTime.Now,
                                Id = scheduledTransfers[i].ScheduledTransferId,
                                ProductName = _bankAccountLocal.DisplayName,
                                ProductNickname = _bankAccountLocal.Identification,
                                ToPayee = new Payee(),
                                BalanceAfter = 0
                            },
                            ScheduledTransferId = scheduledTransfers[i].ScheduledTransferId,
                        });
                    } catch (Exception ex)
                    {
                        Console.WriteLine("Error in ScheduledTransferHandler: " + ex.ToString() + " " + ex.Message);
                    }
                }
            }

            // The empty state depends on rows actually added, so a nonempty list whose rows all
            // failed still shows it.
            if (ScheduledTransfersProductTileVM.Count == 0)
            {
                DisplayScheduledProductTile = false;
                ShowEmptyState = true;
                return;
            }
            else
            {
                // ReplaceRange puts the full set into the shown list in one step; a SearchText
                // already typed is not reapplied here.
                OriginalScheduledTransferHistory.ReplaceRange(ScheduledTransfersProductTileVM);
                DisplayScheduledProductTile = true;
                ShowEmptyState = false;
            }
        }

        /// <summary>
        /// Builds bill-payment rows for the scheduled payments of _bankAccountLocal, sorted by
        /// ScheduledDate. A payment gets a row only when its date falls inside the posted-date span
        /// of the account's earlier bill payments. Like the transfer overload, this is async void,
        /// so the caller does not wait for it. A null argument returns before the empty state is
        /// touched, so the caller's setting stays.
        /// </summary>
        async void DisplayScheduledTransfers(IEnumerable<ScheduledPayment> scheduledPayments)
        {
            if (scheduledPayments is null)
                return;

            scheduledPayments = scheduledPayments.OrderBy(x => x.ScheduledDate).ToList();

            foreach (var item in scheduledPayments)
            {
                // For each payment, the account's BillPay debits are fetched from 15 months ago up
                // to 7 days before that payment's date.
                List<TransactionResponse>? lastTransaction = await _transferApiHandler.GetConsolidatedTransactionHistoryByTransactionType(
                    _bankAccountLocal.Id,
                    TransferTypeFilter.Debit.ToString(),
                    DateTime.Now.AddMonths(-15),
                    item.ScheduledDate.AddDays(-7),
                    "BillPay");
                
                var transactionIndex = 0;
                // After sorting by Id, LastOrDefault takes the highest Id as oldestTransaction and
                // FirstOrDefault the lowest as newestTransaction. An empty history gives null for
                // both, and the payment gets no row.
                var oldestTransaction = lastTransaction.OrderBy(x => x.Id).LastOrDefault();
                var newestTransaction = lastTransaction.OrderBy(x => x.Id).FirstOrDefault();

                // The payment is shown only when its date lies between oldestTransaction's and
                // newestTransaction's PostedDateCalendar, both ends included.
                if (oldestTransaction != null && newestTransaction != null &&
                    item.ScheduledDate >= oldestTransaction.PostedDateCalendar &&
                    item.ScheduledDate <= newestTransaction.PostedDateCalendar)
                {
                    // Probes the two days before the payment date against lastTransaction[0], the
                    // first item in API order, since transactionIndex stays 0. For a payment on
                    // the 10th: a match on the 8th (posted on or after the 8th, with its
                    // destination account number inside PayeeAccountNumber) moves the date to the
                    // 9th and stops. Otherwise the 9th is probed, and either a match there or no
                    // match at all ends on the 10th.
                    DateTime scheduledDate = item.ScheduledDate.AddDays(-2);
                    while (scheduledDate < item.ScheduledDate)
                    {
                        var transaction = lastTransaction[transactionIndex];
                        if (transaction.PostedDateCalendar >= scheduledDate &&
                            item.PayeeAccountNumber.Contains(transaction.DestinationAccount.AccountNumber))
                        {
                            scheduledDate = scheduledDate.AddDays(1);
                            break;
                        }

                        scheduledDate = scheduledDate.AddDays(1);
                    }

                    // Following that trace, PostedDateCalendar is the 9th only for a match on the
                    // first day; any other outcome reaches the payment date and gives null.
                    DateTime? transactionDate = item.ScheduledDate <= scheduledDate ? (DateTime?)null : scheduledDate;

                    // These rows are always Pending with no payment count. ScheduledTransferId
                    // comes from ExternalTransactionId through Convert.ToInt64, while Id uses the
                    // payment's own Id. The payee account is masked with [^3..], which needs at
                    // least three characters.
                    ScheduledTransfersProductTileVM.Add
                    (
                        new TransactionWrapper
                        {
                            RowHeight = 8,
                            TransactionType = "BillPay",
                            CardBackgroundColor = ColorConstants.WhiteBgColor,
                            Transaction = new Transaction
                            {
                                Amount = item.PaymentAmount,
                                ScheduledTransferId = Convert.ToInt64(item.ExternalTransactionId),
                                ScheduledTransferStatus = ScheduledTransferStatus.Pending,
                                NumberOfPayments = 0,
                                ResultsCount = 0,
                                FromAccount = new() { Identification = $"*{_bankAccountLocal.Identification.Substring(_bankAccountLocal.Identification.Length - 3)}", DisplayName = _bankAccountLocal.DisplayName, OwnerNames = string.Join(" ", _bankAccountLocal.OwnerNames.ToList().ToArray()).Split(" ") },
                                ToAccount = new() { Identification = $"*{item.PayeeAccountNumber[^3..]}", DisplayName = item.PayeeName, OwnerNames = item.PayeeName.Split(" ") },
                                ToPayee = new() { NickName = item.PayeeName },
                                TransactionDate = item.ScheduledDate,
                                PostedDateCalendar = transactionDate,
                                Id = (long)item.Id,
                                ProductName = _bankAccountLocal.DisplayName,
                                ProductNickname = _bankAccountLocal.Identification,
                                IsConfirmRequiredPayee = item.IsAccountLess,
                            },
                            ScheduledTransferId = (long)item.Id,
                        }
                    );
                }
            }

            // As in the transfer overload, the rows added decide between showing the empty state
            // and copying the full set into the shown list.
            if (ScheduledTransfersProductTileVM.Count == 0)
            {
                DisplayScheduledProductTile = false;
                ShowEmptyState = true;
                return;
            }
            else
            {
                OriginalScheduledTransferHistory.ReplaceRange(ScheduledTransfersProductTileVM);
                DisplayScheduledProductTile = true;
                ShowEmptyState = false;
            }
        }

        /// <summary>
        /// Lock object that makes the busy check and SetLoadingPageOnly in ActiveScheduledTransfers
        /// run as one step for concurrent loads.
        /// </summary>
        readonly object _loadGuard = new object();

        /// <summary>
        /// Fetches the schedule for _bankAccountLocal and hands it to a DisplayScheduledTransfers
        /// overload. With isError false, as in the ApplyQueryAttributes load, every toast is
        /// suppressed, and error metadata returns before the closing HideIndicatorLinear.
        /// </summary>
        async Task ActiveScheduledTransfers(bool isError = true)
        {
            // Re-entry guard: a load already in progress makes later calls return at once. The
            // ApplyQueryAttributes and Initialize loads can therefore skip each other; a load that
            // runs after another has ended replaces its rows.
            lock (_loadGuard)
            {
                if (IsRefreshing || IsBusy || IsLoading)
                {
                    return;
                }
                SetLoadingPageOnly();
            }
            // Only a load that passes the guard clears the full set; the shown list keeps whatever
            // it held until this load copies new rows in.
            ScheduledTransfersProductTileVM.Clear();
            try
            {
                // The account is looked up only while none is chosen: it is the funding account
                // whose DisplayName equals the stored AccountDisplayName preference. A null
                // account makes the later .Id read fail into the catch below, which shows the
                // generic toast.
                if (_bankAccountLocal == null)
                {
                    _bankAccounts = await _accountApiHandler.GetFundingAccounts();
                    _bankAccountLocal = _bankAccounts.FirstOrDefault(p => p.DisplayName == _preferencesService.GetValueOrDefault(PreferencesConstants.AccountDisplayName, "A"));
                }

                // For accounts recognized by the "*Line of Credit" prefix, the balance is fetched
                // and written to local storage, and no payee id is read.
                if (_bankAccountLocal != null && GlobalNavigatorStateManager.FullNameIdentificationPresentationType(_bankAccountLocal).StartsWith("*Line of Credit"))
                {
                    _isBorrow = true;
                    var currentBalance = await _accountApiHandler.GetBalance(_bankAccountLocal.Id);
                    await _accountApiHandler.UpdateLocalStoragePropertyThatWasReceivedByCurrentBalanceRequest(currentBalance);
                }
                else
                {
                    _isBorrow = false;
                    _payeeId = await _localStorageKeyHandler.GetPayeeIdFromLocalStorage();
                }
                
                if (!_isBorrow)
                {
                    ScheduledTransfersResponse ret2 = await _transferApiHandler.GetScheduledTransfersForBankAccount(_bankAccountLocal.Id, beforeDate: DateTime.Now.AddYears(1));
                    
                    // The metadata is accepted when ErrorCode is 0, Message is null, or Message is
                    // "error_500"; anything else goes to the error switch below.
                    if (ret2.MetaData.ErrorCode == 0 || ret2.MetaData.Message == null || ret2.MetaData.Message == "error_500")
                    {
                        // The empty state is shown when no transfers came back, or when none has
                        // Scheduled status and no payee id is stored. With a payee id, a list
                        // holding only non-Scheduled transfers still goes on to fetch payments.
                        if (ret2.ScheduledTransfers.Count == 0 || (!ret2.ScheduledTransfers.Any(x => x.ScheduledTransferStatus == ScheduledTransferStatus.Scheduled) && (_payeeId == 0)))
                        {
                            ShowEmptyState = true;
                        }
                        else
                        {  
                            if (_payeeId != 0)
                            {
                                // With a payee id, the transfers are set aside. The consolidated
                                // scheduled payments from now to 45 days ahead are shown instead,
                                // with every returned group flattened into one sequence.
                                var payees = await _transferApiHandler.GetApiClient().GetConsolidatedScheduledPayments(new ScheduledPaymentInfo { StartDate = DateTime.Now, EndDate = DateTime.Now.AddDays(45), Id = _bankAccountLocal.Id });
                                DisplayScheduledTransfers(payees.Select(x => x.ScheduledPayments).SelectMany(x => x));
                            }
                            else
                            {
                                DisplayScheduledTransfers(ret2.ScheduledTransfers);
                            }
                        }
                    }
                    else
                    {
                        // Reached with a nonzero ErrorCode and a Message other than null or
                        // "error_500". Codes below 999 still show the returned transfers. Other
                        // codes show only a toast chosen by code, and codes not listed get the
                        // generic find message.
                        if (!isError) return;
                        switch (ret2.MetaData.ErrorCode)
                        {
                            case 0:
                            case < 999:
                                {
                                    DisplayScheduledTransfers(ret2.ScheduledTransfers);
                                    break;
                                }
                            case TransactionErrorConstants.SchedulerJobServiceDown:
                                await _toastService.ShowMessage(TransactionConstants.FindScheduledTransferErrorMessage);
                                break;
                            case TransactionErrorConstants.ExternalTransactionSystemDown:
                                await _toastService.ShowMessage(TransactionConstants.ScheduledTransferExternalTransactionErrorMessage);
                                break;
                            case TransactionErrorConstants.UnprocessableResponse:
                                await _toastService.ShowMessage(TransactionConstants.ScheduledTransferUnprocessableResponseErrorMessage);
                                break;
                            default:
                                await _toastService.ShowMessage(TransactionConstants.FindScheduledTransferErrorMessage);
                                break;
                        }
                    }
                }
                else
                {
                    // Line-of-credit path: the empty state is set before the fetch, so a null
                    // payment list leaves it on. Scheduled payments run from one day ago to 30
                    // days ahead, with CustomerId 0.
                    DisplayScheduledProductTile = false;
                    ShowEmptyState = true;

                    ScheduledPaymentGetInfo payment = new ScheduledPaymentGetInfo();
                    payment.Id = _bankAccountLocal.Id;
                    payment.CustomerId = 0;
                    payment.EndDate = DateTime.Now.AddDays(30);
                    payment.StartDate = DateTime.Now.AddDays(-1);
                    List<ScheduledPayment>? payments = await _transferApiHandler.GetApiClient().GetAllScheduledPaymentForAPeriod(payment);
                    
                    DisplayScheduledTransfers(payments);
                }

            } catch (Exception ex)
            {
                // A failure in the fetch or selection hides the indicator, matches the exception
                // message against the error codes as text to pick a toast (only when isError is
                // true), then copies the rows already built into the shown list. Exceptions inside
                // a DisplayScheduledTransfers overload after its first await do not reach this
                // catch, since those overloads are async void.
                await Task.Run(async () =>
                {
                    await HideIndicatorLinear();
                });

                if (isError)
                {
                    if (ex.Message == TransactionErrorConstants.SchedulerJobServiceDown.ToString())
                    {
                        await _toastService.ShowMessage(TransactionConstants.FindScheduledTransferErrorMessage);
                    }
                    else if (ex.Message == TransactionErrorConstants.ExternalTransactionSystemDown.ToString())
                    {
                        await _toastService.ShowMessage(TransactionConstants.ScheduledTransferExternalTransactionErrorMessage);
                    }
                    else
                    {
                        await _toastService.ShowMessage(TransactionConstants.FindScheduledTransferErrorMessage);
                    }
                }

                OriginalScheduledTransferHistory.ReplaceRange(ScheduledTransfersProductTileVM);
            }

            // Reached after success or after the catch, so the catch path hides the indicator
            // twice; the early returns skip it.
            await Task.Run(async () =>
            {
                await HideIndicatorLinear();
            });
        }

        /// <summary>
        /// With search on, the shown list becomes every row when SearchText is null or empty.
        /// Otherwise it holds the rows whose amount, M/d/yyyy date, or payee NickName or Name
        /// contains the text, and the empty state follows that count.
        /// </summary>
        void SearchAction()
        {
            // A lower-cased copy of NickName is also tried, so "ann" finds a payee nicknamed "Ann"
            // while "ANN" does not.
            if (ShowProductSearch)
            {
                // Matching is substring and case-sensitive for SearchText. The date is matched
                // against its M/d/yyyy form, e.g. "3/5/2024". A payee with no NickName or Name
                // matches on neither.
                OriginalScheduledTransferHistory.ReplaceRange(string.IsNullOrEmpty(SearchText)
                    ? ScheduledTransfersProductTileVM
                    : ScheduledTransfersProductTileVM.Where(_ =>
                        _.Transaction.Amount.ToString().Contains(SearchText) ||
                        _.Transaction.TransactionDate.ToString("M/d/yyyy").Contains(SearchText) ||
                        _.Transaction.ToPayee.NickName?.ToLower().Contains(SearchText) == true ||
                        _.Transaction.ToPayee.NickName?.Contains(SearchText) == true ||
                        _.Transaction.ToPayee.Name?.Contains(SearchText) == true ||
                        _.Transaction.ToPayee.Name?.Contains(SearchText) == true).ToList());
                ShowEmptyState = OriginalScheduledTransferHistory.Count == 0;

            }
            else
            {
                // With search off, the full set is shown and the empty state is hidden, even when
                // the full set has no rows.
                OriginalScheduledTransferHistory.ReplaceRange(ScheduledTransfersProductTileVM);
                ShowEmptyState = false;
            }
        }
    }
}
