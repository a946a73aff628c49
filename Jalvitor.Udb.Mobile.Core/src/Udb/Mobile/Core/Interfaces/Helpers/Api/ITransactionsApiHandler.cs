using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Transactions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface ITransactionsApiHandler
    {
        /// <summary>A page of an account's transactions (by its resource id): an internal account's, and an aggregated account's.</summary>
        async Task<System.Collections.Generic.IEnumerable<UdbInternalTransaction>> GetLastSevenTransactionsFromMiddlewareAsync(Jalvitor.Udb.Mobile.Core.Models.TransactionsHistoryRequest transactionsRequest) =>
            (await GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { int.Parse(transactionsRequest.ResourceId) }, RowsLimit = transactionsRequest.PageSize }, CancellationToken.None))?.Internal;
        async Task<Jalvitor.Udb.Mobile.Core.Models.DTOs.Response.ResponseResult<System.Collections.Generic.List<UdbAggregatedTransaction>>> GetUdbTransactionsAsync(Jalvitor.Udb.Mobile.Core.Models.TransactionsRequest transactionsRequest, bool uDA) =>
            new Jalvitor.Udb.Mobile.Core.Models.DTOs.Response.ResponseResult<System.Collections.Generic.List<UdbAggregatedTransaction>>
            {
                Data = (await GetTransactionsAsync(new UdbTransactionRequest { AggregatedAccountIds = new[] { int.Parse(transactionsRequest.ResourceId) }, RowsLimit = transactionsRequest.PageSize }, CancellationToken.None))?.Aggregated
            };

        Task<UdbTransactionsResponse> GetTransactionsAsync( UdbTransactionRequest request, CancellationToken cancellationToken );
        /// <summary>The transactions of one bank account (its pending ones too), with the answer's status.</summary>
        Task<UdbTransactionsResponse> GetTransactions(Jalvitor.Udb.Models.Accounts.BankAccount account, bool includePending);

        /// <summary>
        /// A page of a loan's transactions (the rows limit is the page's size), read off the main thread; a failure
        /// the handler does not take goes to the callback and gives null.
        /// </summary>
        async Task<System.Collections.Generic.IEnumerable<UdbInternalTransaction>> GetTransactions(Jalvitor.Udb.Models.Accounts.BorrowAccount account, System.Action<System.Exception> onError, int page, int pageSize)
        {
            try { return (await Task.Run(() => GetTransactionsAsync(new UdbTransactionRequest { InternalAccountIds = new[] { account.Id }, RowsLimit = pageSize }, CancellationToken.None)).ConfigureAwait(false))?.Internal; }
            catch (System.Exception exception) { onError?.Invoke(exception); return null; }
        }
        /// <summary>
        /// The disputes opened on an aggregated account's transactions (by the account's hash); no
        /// client service or route gives them, so the call is refused. Its one caller drops the task,
        /// so the refusal is marked seen (the app reports a failure no one saw as an error).
        /// </summary>
        Task<System.Collections.Generic.List<Jalvitor.Udb.Models.Transfers.DisputeTransactionResponse>> GetDisputeTransactions(string accountHash)
        {
            var refused = Task.FromException<System.Collections.Generic.List<Jalvitor.Udb.Models.Transfers.DisputeTransactionResponse>>(new System.NotSupportedException(nameof(GetDisputeTransactions)));
            _ = refused.Exception;
            return refused;
        }
        /// <summary>An account's transactions (pending too), and those of them that are disputed.</summary>
        async Task<System.Collections.Generic.List<UdbInternalTransaction>> GetCheckingTransactions(string userToken, Jalvitor.Udb.Models.Accounts.BankAccount account) =>
            (await GetTransactions(account, true))?.Internal?.ToList();
        async Task<System.Collections.Generic.List<UdbInternalTransaction>> GetDisputeTransactions(string userToken, Jalvitor.Udb.Models.Accounts.BankAccount account) =>
            (await GetCheckingTransactions(userToken, account))?.Where(transaction => transaction.DisputeTransaction != null).ToList();
        Task<bool> RecategorizeTransaction( RecategorizeTransactionRequest recategorizeTransactionRequest, CancellationToken cancellationToken );

        /// <summary>Moves the transaction to the request's category; with matchingTransactions, the merchant's other transactions too.</summary>
        Task<bool> RecategorizeTransaction(RecategorizeTransactionRequest recategorizeTransactionRequest, bool matchingTransactions)
        {
            recategorizeTransactionRequest.MatchingTransactions = matchingTransactions;
            return RecategorizeTransaction(recategorizeTransactionRequest, CancellationToken.None);
        }

        /// <summary>The PFM categories a transaction can be moved to, as the answer's JSON.</summary>
        Task<System.Net.Http.HttpResponseMessage> GetCategories();

        /// <summary>
        /// The activity of the invest account the request names (its AccountNumber); IsSuccessful
        /// tells whether the back end answered.
        /// </summary>
        Task<UdbTransactionsResponse> ListInvestTransactionsAsync(UdbTransactionRequest request);

        /// <summary>
        /// The activity of the brokerage account the request names by id (its number from the user's
        /// brokerage accounts), handed to the callback.
        /// </summary>
        async void GetPortfolioActivities(UdbTransactionRequest request, System.Action<UdbTransactionsResponse> onSuccess)
        {
            var accounts = await Utilities.Helpers.AppContainer.Instance.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync();
            request.AccountNumber ??= accounts?.SelfDirected?.FirstOrDefault(account => account.AccountId == request.AccountIdentifier)?.AccountNumber;
            request.DateStart = request.OpenDate;
            request.DateEnd = request.CloseDate;
            onSuccess(await ListInvestTransactionsAsync(request));
        }
    }
}
