/*
 * Answers clearing-service requests mostly through default bodies that hand the work to other
 * handlers from the app container: the documents helper, the transfer handler and the brokerage
 * handler read through Orbis. Only GetInvestmentAccountsAsync is left to implementers. The
 * brokerage's self-directed account list translates between account ids and account numbers in
 * both directions. The callback overloads return nothing to await, so their results reach the
 * caller only through onSuccess.
 */
using Jalvitor.Udb.Models.JalvitorClearing;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IClearingServiceApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestmentAccountsResponse> GetInvestmentAccountsAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Each read calls Resolve again. Whether that gives a shared instance depends on how the
        /// container registers the type.
        /// </summary>
        private static IOrbisServiceApiHandler Orbis => Utilities.Helpers.AppContainer.Instance.Resolve<IOrbisServiceApiHandler>();

        /// <summary>The content of one of the customer's documents, by its key.</summary>
        async Task<System.IO.Stream> DocumentStreamV2(Jalvitor.Udb.Models.Documents.V2.DocumentDownloadRequest request)
        {
            var documents = Utilities.Helpers.AppContainer.Instance.Resolve<IDocumentsApiHelper>();
            // An empty request asks for all of the customer's documents, which the next line
            // filters locally. GetDocuments returns a delegate, and the trailing () invokes it.
            var response = await documents.GetDocuments(new Jalvitor.Udb.Models.Documents.V2.DocumentRequest(), CancellationToken.None)();
            // A null response counts as having no accounts. If two accounts hold the same key, the
            // document from the first account listed wins.
            var document = (response?.AccountResponses ?? new List<Jalvitor.Elrilia.Models.Documents.V2.AccountDocuments>()).SelectMany(account => account.Documents).FirstOrDefault(d => d.Key == request.DocumentId);
            // A key that matches nothing yields a null stream rather than an exception. The caller
            // owns the returned MemoryStream.
            return document == null ? null : new System.IO.MemoryStream(await documents.GetDocumentFunction(document, CancellationToken.None)());
        }

        /// <summary>The quotes of the instruments the request names, as the brokerage gives them.</summary>
        async Task<IEnumerable<Equity>> GetEquityDetails(EquityRequest request)
        {
            // Quotes are fetched one symbol at a time, each awaited before the next, so the
            // results keep the request's order. Null Symbols yields an empty list.
            var equities = new List<Equity>();
            foreach (var symbol in request.Symbols ?? new List<string>())
                equities.Add(await Orbis.GetEquityAsync(symbol));
            return equities;
        }

        /// <summary>
        /// Passes on only the first quote, or null when the request names no symbols.
        /// </summary>
        async void GetEquityDetails(EquityRequest request, System.Action<Equity> onSuccess)
            => onSuccess((await GetEquityDetails(request)).FirstOrDefault());

        /// <summary>The balance history of the brokerage accounts the request names by id.</summary>
        async Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetPortfolioBalanceHistory(BalanceHistoryRequest request)
        {
            // A null answer or a null SelfDirected becomes an empty list, so the lookups below
            // find nothing instead of throwing.
            var accounts = (await Orbis.GetInvestmentAccountsAsync())?.SelfDirected ?? new List<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>();
            // Fills AccountNumber on the caller's request object, and only when it is unset. For
            // example, AccountIds [5] with accounts {5: "A1", 7: "B2"} gives ["A1"]. Null
            // AccountIds matches no account.
            request.AccountNumber ??= accounts.Where(account => request.AccountIds?.Contains(account.AccountId) == true).Select(account => account.AccountNumber).ToList();
            var histories = await Orbis.GetBalanceHistory(request, CancellationToken.None) ?? new List<PortfolioBalanceHistoryResponse>();
            // Sets each history's AccountId by matching its account number against the list; a
            // number with no match gets 0.
            foreach (var history in histories)
                history.AccountId = accounts.FirstOrDefault(account => account.AccountNumber == history.AccountNumber)?.AccountId ?? 0;
            return histories;
        }

        /// <summary>
        /// The scheduled transfers in or out of the brokerage account the request names by id, due
        /// in its range: the brokerage's among the customer's scheduled transfers.
        /// </summary>
        async void GetPortfolioScheduledTransfersAsync(Jalvitor.Udb.Models.Transfers.GetScheduledTransferRequest request, System.Action<Jalvitor.Udb.Models.Transfers.GetScheduledTransferResponse> onSuccess)
        {
            // Null when the id matches no self-directed account. The filter below then keeps only
            // transfers whose from or to number is also null.
            var number = (await Orbis.GetInvestmentAccountsAsync())?.SelfDirected?.FirstOrDefault(account => account.AccountId == request.AccountId)?.AccountNumber;
            var scheduled = await Utilities.Helpers.AppContainer.Instance.Resolve<ITransferApiHandler>().GetAllScheduledTransfers();
            // Both ends of the date range are inclusive. Pages start at 1: page 2 with 10 items
            // per page skips 10 and takes 10. Every result carries the requested account's number,
            // whichever side of the transfer it is on.
            onSuccess(new Jalvitor.Udb.Models.Transfers.GetScheduledTransferResponse
            {
                ScheduledTransfers = (scheduled?.TradingScheduledTransfers ?? new List<Jalvitor.Udb.Models.Transfers.UdbTradingScheduledTransfer>())
                    .Where(transfer => (transfer.FromAccountNumber == number || transfer.ToAccountNumber == number) && transfer.Date >= request.Range.From && transfer.Date <= request.Range.To)
                    .Skip((request.PageNumber - 1) * request.ItemPerPage).Take(request.ItemPerPage)
                    .Select(transfer => new Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse { AccountNumber = number, Amount = transfer.Amount, TransactionType = transfer.TransactionType, NextScheduledDate = transfer.Date, TransferSeriesId = transfer.TransferSeriesId })
                    .ToList()
            });
        }
    }
}
