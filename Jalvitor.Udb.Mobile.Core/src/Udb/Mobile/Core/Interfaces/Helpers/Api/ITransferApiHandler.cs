using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.Transfers;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ITransferApiHandler
    {
        /// <summary>Files a dispute of an account's transactions (the account by its key; the session carries the user).</summary>
        Task<System.Tuple<DisputeTransactionResponse, string>> DisputeTransaction(string userToken, string accountKey, Jalvitor.Udb.Models.Transactions.DisputeTransactionsRequest dispute, bool isPermanentDispute, string attachment);

        /// <summary>An account's scheduled transfers (by its resource id): those of the next year, and those of the next 30 days.</summary>
        async Task<Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse> GetScheduledTransfersAsync(string accountId, int timeFrameDays = 365) =>
            new Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse { ScheduledTransactions = (await GetScheduledTransfers(int.Parse(accountId), CancellationToken.None, timeFrameDays))?.ScheduledTransfers };
        /// <summary>A brokerage account's scheduled transfers (by its number), of the trading accounts' schedule.</summary>
        Task<System.Collections.Generic.IEnumerable<ScheduledTransferResponse>> GetScheduledTransfersAsync(string accountNumber);
        async Task<Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse> GetScheduledTransfersToxality7AndRange30DaysAsync(string accountId) =>
            new Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse { ScheduledTransactions = (await GetScheduledTransfers(int.Parse(accountId), CancellationToken.None, 30))?.ScheduledTransfers };

        Task<ScheduledTransfersResponse> GetScheduledTransfers(int accountId, CancellationToken cancellationToken = default, int timeFrameDays = 15);

        /// <summary>A bank account's scheduled transfers until the day given.</summary>
        Task<ScheduledTransfersResponse> GetScheduledTransfersForBankAccount(int bankAccountId, System.DateTime beforeDate) =>
            GetScheduledTransfers(bankAccountId, CancellationToken.None, (beforeDate.Date - System.DateTime.Today).Days);
        /// <summary>The account a scheduled transfer goes to, by its id (one of the user's accounts).</summary>
        Task<Jalvitor.Udb.Models.Accounts.BankAccount> GetTransferAccountInfo(long accountId) =>
            Utilities.Helpers.AppContainer.Instance.Resolve<IAccountApiHandler>().GetFundingAccount(accountId);
        /// <summary>
        /// The scheduled transfers list's other sources (a team member's account, a transfer's details by id, bill
        /// payments and their history): no service of the tree gives them, and the list reaches them only for a
        /// transfer with no from account, a payee or a line of credit.
        /// </summary>
        Task<Jalvitor.Udb.Models.Accounts.BankAccount> GetTransferAccountInfoByTeamMember(long accountId) => throw new System.NotSupportedException(nameof(GetTransferAccountInfoByTeamMember));
        Task<Jalvitor.Udb.Models.Transactions.TransactionResponse> GetTransactionDetails(int scheduledTransferId) => throw new System.NotSupportedException(nameof(GetTransactionDetails));
        Task<System.Collections.Generic.List<Jalvitor.Udb.Models.Transactions.TransactionResponse>> GetConsolidatedTransactionHistoryByTransactionType(int accountId, string filter, System.DateTime from, System.DateTime to, string transactionType) => throw new System.NotSupportedException(nameof(GetConsolidatedTransactionHistoryByTransactionType));
        Task<ScheduledTransferDetailResponse> GetScheduledTransferDetails(long scheduledTransferId) => throw new System.NotSupportedException(nameof(GetScheduledTransferDetails));
        ITransferApiHandler GetApiClient() => this;
        Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Payees.ScheduledPaymentInfo>> GetConsolidatedScheduledPayments(Jalvitor.Udb.Models.Payees.ScheduledPaymentInfo request) => throw new System.NotSupportedException(nameof(GetConsolidatedScheduledPayments));
        Task<System.Collections.Generic.List<Jalvitor.Udb.Models.Payees.ScheduledPayment>> GetAllScheduledPaymentForAPeriod(Jalvitor.Udb.Models.Payees.ScheduledPaymentInfo request) => throw new System.NotSupportedException(nameof(GetAllScheduledPaymentForAPeriod));

        /// <summary>
        /// A page of the account's scheduled transfers (by its deposit account id), read off the main thread; a
        /// failure the handler does not take goes to the callback and gives null.
        /// </summary>
        async Task<ScheduledTransfersResponse> GetScheduledTransfers(Jalvitor.Udb.Models.Accounts.Account account, System.Action<System.Exception> onError, int page, int pageSize, bool refresh)
        {
            try { return await Task.Run(() => GetScheduledTransfers((int)account.DepositAccountId)).ConfigureAwait(false); }
            catch (System.Exception exception) { onError?.Invoke(exception); return null; }
        }
        /// <summary>
        /// A dispute by its request id; no client service or route gives one, so the call is refused.
        /// </summary>
        Task<DisputeTransactionResponse> GetDisputeTransaction(string requestUid) =>
            Task.FromException<DisputeTransactionResponse>(new System.NotSupportedException(nameof(GetDisputeTransaction)));
        Task<HolidayDates> GetHolidayDates(CancellationToken cancellationToken = default);
        async void GetHolidayDates(System.Action<HolidayDates> onSuccess) => onSuccess(await GetHolidayDates());
        /// <summary>The bank's holidays between the two days given (the days a payment is not processed).</summary>
        async Task<HolidayDates> GetPayeeNightMaintenance(System.DateTime[] period)
        {
            var holidays = await GetHolidayDates();
            return holidays == null ? null : new HolidayDates { Dates = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(holidays.HolidayDatesValue, day => day.Date >= period[0].Date && day.Date <= period[1].Date)) };
        }
        /// <summary>Every scheduled transfer of the customer, and the details of one of them.</summary>
        Task<Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse> GetAllScheduledTransfers(CancellationToken cancellationToken = default);
        Task<ScheduledDetailsResponse> GetScheduledTransferDetails(ScheduledDetailsRequest request, Jalvitor.Udb.Models.Enums.TransferType transferType, CancellationToken cancellationToken = default);
        Task<System.Tuple<P2PTransferConfirmation, string>> Send_P2P_Eemail(P2PTransferRequest transfer, CancellationToken cancellationToken = default);
        Task<System.Tuple<P2PTransferConfirmation, string>> Send_P2P_Text(P2PTransferRequest transfer, CancellationToken cancellationToken = default);
        Task<TransferResponse> PostInternalTransfer(TransferRequestBorrow transfer, CancellationToken cancellationToken = default);
        Task<System.Collections.Generic.IEnumerable<ContributionYear>> GetAvailableYearlyContributions(CancellationToken cancellationToken = default);
        Task<TransferResponse> MakeTransferToBeneficiaryAsync(TransferRequestBank scheduledTransferModel, CancellationToken cancellationToken = default);
        Task<TransferResponse> CreateRecurringPayment(TransferRequestBorrow transfer, CancellationToken cancellationToken = default);

        /// <summary>
        /// The scheduled transfer's details screen (the user is the session's; the entity id is not sent): the details of a
        /// transfer or series (the transfer service's details request) and its deletion, a one-time transfer by its id, a
        /// series as the kind chosen says (one occurrence, or all of them), and a series' reset.
        /// </summary>
        Task<ScheduledDetailsResponse> GetScheduledTransferDetailsAsync(string entityId, ScheduledDetailsRequest request) =>
            TransferService.GetScheduledTransferDetailsV2(request, CancellationToken.None);
        Task<DeleteScheduleTransferResponse> DeleteSingleTransferScheduleAsync(string entityId, string transactionId) =>
            TransferService.DeleteScheduledTransfer(new ScheduledTransfer { Id = long.Parse(transactionId) }, Jalvitor.Udb.Models.Enums.DeletionType.SingleOccurrence, CancellationToken.None);
        Task<DeleteScheduleTransferResponse> DeleteRecurrenceTransferScheduleAsync(string entityId, ScheduledTransfer scheduledTransfer, Jalvitor.Udb.Models.Enums.DeletionType deletionType) =>
            TransferService.DeleteScheduledTransfer(scheduledTransfer, deletionType, CancellationToken.None);
        /// <summary>
        /// A series' recurrences: the customer's scheduled transfers that repeat (at a frequency past one time, as the
        /// list reads it), of the transfer's id, and those of a kind (bill payments pay a payee, the others don't).
        /// </summary>
        async Task<RecurrenceResponse> GetRecurrencesAsync(string entityId, string transferId) => new RecurrenceResponse
        {
            Recurrences = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(await RecurringTransfersAsync(), t => t.ID == transferId),
                t => new Recurrence { ID = t.ID, PayeeID = t.PayeeId?.ToString(), From = new ScheduledTransferParty { ID = t.AccountIdFrom }, To = new ScheduledTransferParty { ID = t.ToAccountId?.ToString() } }))
        };
        async Task<RecurrenceTransfersResponse> GetRecurrencesTransfersAsync(string entityId, string type) => new RecurrenceTransfersResponse
        {
            recurrenceTransfers = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(await RecurringTransfersAsync(), t => (t.PayeeId != null) == (type == Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.BILLPAY)),
                t => new RecurrenceTransferResponse { ID = t.ID }))
        };
        private async Task<System.Collections.Generic.IEnumerable<ScheduledTransfer>> RecurringTransfersAsync() =>
            System.Linq.Enumerable.Where((await GetAllScheduledTransfers())?.InternalTransfers ?? new System.Collections.Generic.List<ScheduledTransfer>(),
                t => System.Enum.TryParse(t.FrequencyLabel, out Jalvitor.Udb.Models.Enums.TransferFrequency frequency) && frequency > Jalvitor.Udb.Models.Enums.TransferFrequency.Once);
        Task ResetRecurrence(string entityId, ResetRecurrenceRequest request) => TransferService.ResetRecurrence(request, CancellationToken.None);
        private static Jalvitor.Udb.Client.Services.IUdbTransferService TransferService => Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbTransferService>();
    }
}
