/*
 * Wraps the personal finance endpoints as typed async calls. Each method serializes its filters or
 * request into a JSON body with GetJsonHttpContent, posts it through the inherited Client to
 * BaseAuth plus an endpoint name, and turns the response into a model with
 * GetModelFromResponseAsync. The short-named methods such as GetNetworth and GetTransactions add
 * no logic and forward to a matching Async method, so both names reach the same endpoint. Only
 * GetTransactionsAsync checks the status code before reading, and it wraps the outcome in
 * StandardApiResponse.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbPfmService : UdbServiceBase, IUdbPfmService
    {
        /// <summary>
        /// The manager service goes straight to the base class; this type keeps no instance state
        /// of its own beyond the constant BaseAuth prefix.
        /// </summary>
        public UdbPfmService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// No leading slash, so each path resolves under the base address's own path instead of
        /// replacing it at the host root.
        /// </summary>
        private const string BaseAuth = "udb/pfm/";

        public async Task<PfmTransactionsResponse> GetPfmTransactionsAsync(PfmTransactionsFilters Filters, CancellationToken cancellationToken)
        {
            // Example: the request path is the relative udb/pfm/get-pfm-transactions, resolved
            // against the client's base address; the status code is not checked here before the
            // response is handed to GetModelFromResponseAsync.
            var response = await Client.PostAsync(BaseAuth + "get-pfm-transactions", GetJsonHttpContent(Filters), cancellationToken);
            // The token only reaches PostAsync, so cancelling after the response arrives does not
            // stop the body being read and deserialized.
            return await response.GetModelFromResponseAsync<PfmTransactionsResponse>();
        }

        public async Task<PfmSpendingTransactionsResponse> GetPfmSpendingTransactionsAsync(PfmSpendingTransactionsFilters Filters, CancellationToken cancellationToken)
        {
            var response = await Client.PostAsync(BaseAuth + "get-pfm-spending-transactions", GetJsonHttpContent(Filters), cancellationToken);
            return await response.GetModelFromResponseAsync<PfmSpendingTransactionsResponse>();
        }

        public async Task<PfmNetworthResponse> GetPfmNetworthAsync(PfmNetworthFilters Filters, CancellationToken cancellationToken)
        {
            var response = await Client.PostAsync(BaseAuth + "get-pfm-networth", GetJsonHttpContent(Filters), cancellationToken);
            return await response.GetModelFromResponseAsync<PfmNetworthResponse>();
        }

        public async Task<PfmNetworthProfileResponse> GetPfmNetworthProfileAsync(CancellationToken cancellationToken)
        {
            // This takes no filters but still posts a JSON body, keeping it in line with the other
            // endpoints.
            var response = await Client.PostAsync(BaseAuth + "get-pfm-networth-profile", GetJsonHttpContent(), cancellationToken);
            return await response.GetModelFromResponseAsync<PfmNetworthProfileResponse>();
        }

        /// <summary>
        /// The forecast reuses the net worth filter and response types, so changes to those types
        /// affect both endpoints.
        /// </summary>
        public async Task<PfmNetworthResponse> GetPfmForecastAsync(PfmNetworthFilters Filters, CancellationToken cancellationToken)
        {
            var response = await Client.PostAsync(BaseAuth + "get-pfm-forecast", GetJsonHttpContent(Filters), cancellationToken);
            return await response.GetModelFromResponseAsync<PfmNetworthResponse>();
        }

        /// <summary>
        /// The historical balance uses the net worth filters but has its own response type.
        /// </summary>
        public async Task<PfmHistoricalBalanceResponse> GetPfmHistoricalBalanceAsync(PfmNetworthFilters Filters, CancellationToken cancellationToken)
        {
            var response = await Client.PostAsync(BaseAuth + "get-pfm-historical-balance", GetJsonHttpContent(Filters), cancellationToken);
            return await response.GetModelFromResponseAsync<PfmHistoricalBalanceResponse>();
        }
    

        /// <summary>
        /// Despite the name, this posts to the same get-pfm-networth endpoint as GetNetworth, with
        /// the same filters and response type.
        /// </summary>
        public Task<PfmNetworthResponse> GetBorrowNetworth(PfmNetworthFilters Filters, CancellationToken cancellationToken)
        {
            return GetPfmNetworthAsync(Filters, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetPfmHistoricalBalanceAsync and returns its task directly rather than
        /// awaiting it.
        /// </summary>
        public Task<PfmHistoricalBalanceResponse> GetHistoricalBalance(PfmNetworthFilters Filters, CancellationToken cancellationToken)
        {
            return GetPfmHistoricalBalanceAsync(Filters, cancellationToken);
        }

        /// <summary>
        /// Same call as GetBorrowNetworth; both reach get-pfm-networth.
        /// </summary>
        public Task<PfmNetworthResponse> GetNetworth(PfmNetworthFilters Filters, CancellationToken cancellationToken)
        {
            return GetPfmNetworthAsync(Filters, cancellationToken);
        }

        /// <summary>
        /// Forwards with only the token, since the profile call takes no filters.
        /// </summary>
        public Task<PfmNetworthProfileResponse> GetNetworthProfile(CancellationToken cancellationToken)
        {
            return GetPfmNetworthProfileAsync(cancellationToken);
        }

        /// <summary>
        /// Forwards to GetPfmSpendingTransactionsAsync with the filters and token unchanged.
        /// </summary>
        public Task<PfmSpendingTransactionsResponse> GetSpendingTransactions(PfmSpendingTransactionsFilters Filters, CancellationToken cancellationToken)
        {
            return GetPfmSpendingTransactionsAsync(Filters, cancellationToken);
        }

        /// <summary>
        /// The token defaults to none, so callers may omit it; this posts to
        /// search-pfm-transactions with a search request rather than the filter type.
        /// </summary>
        public async Task<Jalvitor.Udb.Mobile.Core.Models.StandardApiResponse<PfmTransactionsResponse>> GetTransactionsAsync(PfmTransactionsSearchRequest request, CancellationToken cancellationToken = default)
        {
            var response = await Client.PostAsync(BaseAuth + "search-pfm-transactions", GetJsonHttpContent(request), cancellationToken);
            // On a success status the body is read into Data with Success true; otherwise the body
            // is left unread and Success is false, with the HTTP reason phrase as Message, which
            // can be null.
            return response.IsSuccessStatusCode
                ? new Jalvitor.Udb.Mobile.Core.Models.StandardApiResponse<PfmTransactionsResponse> { Success = true, Data = await response.GetModelFromResponseAsync<PfmTransactionsResponse>() }
                : new Jalvitor.Udb.Mobile.Core.Models.StandardApiResponse<PfmTransactionsResponse> { Success = false, Message = response.ReasonPhrase };
        }

        /// <summary>
        /// Takes the filter type, so it posts to get-pfm-transactions rather than
        /// search-pfm-transactions and returns the bare model without the success wrapper.
        /// </summary>
        public Task<PfmTransactionsResponse> GetTransactions(PfmTransactionsFilters Filters, CancellationToken cancellationToken)
        {
            return GetPfmTransactionsAsync(Filters, cancellationToken);
        }
    }
}
