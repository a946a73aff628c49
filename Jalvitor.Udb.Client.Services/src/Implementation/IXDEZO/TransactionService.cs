/*
 * Builds request paths under "api/" for an account's transactions, activities and scheduled
 * transfers, and for creating and cancelling transactions. It hands each path to the base class's
 * GetAsync, PostAsync or DeleteAsync. Every interface method calls EnsureHeaders before building
 * its path. The interface is implemented explicitly, and the two public methods reach it by
 * casting this to the interface: one adds optional filters, and one offers cancelling under a
 * plural name.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    [UdbGatewayAction(UdbAppType.Internal)]
    public sealed class TransactionService : UdbServiceBase, ITransactionService
    {
        public TransactionService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Prefix of every path here; the paths are relative, with no leading slash.
        /// </summary>
        private const string BaseUrl = "api/";
        async Task<IEnumerable<Jalvitor.Udb.Models.IXDEZO.Transactions>> ITransactionService.GetTransactions(string accountNumber, DateTime? startDate, DateTime? endDate, int? limit, CancellationToken cancellationToken)
        {
            EnsureHeaders();

            // Filters are joined in the fixed order startDate, endDate, limit, and any omitted one
            // is left out entirely. With only endDate and a limit of 50 the query is
            // "?endDate=…&limit=50"; with no filters, no "?" is added and the bare transactions
            // path is requested.
            var queryParams = string.Empty;
            if (startDate.HasValue)
            {
                // The date goes as ISO 8601 text, whatever the culture, escaped for the query.
                queryParams += string.Format("startDate={0}", Uri.EscapeDataString(startDate.Value.ToString("o", CultureInfo.InvariantCulture)));
            }
            if (endDate.HasValue)
            {
                // An ampersand is added only when an earlier filter was written, so the query
                // never starts with one.
                queryParams += queryParams.Length > 0 ? "&" : "";
                queryParams += string.Format("endDate={0}", Uri.EscapeDataString(endDate.Value.ToString("o", CultureInfo.InvariantCulture)));
            }
            if (limit.HasValue)
            {
                queryParams += queryParams.Length > 0 ? "&" : "";
                queryParams += string.Format("limit={0}", limit.ToString());
            }

            queryParams = queryParams.Length > 0 ? "?" + queryParams : "";
            var requestUri = BaseUrl + "accounts/" + accountNumber + "/transactions"+ queryParams;

            return await GetAsync<IEnumerable<Jalvitor.Udb.Models.IXDEZO.Transactions>>(requestUri, cancellationToken);
        }

        async Task<CancelTransactionResponse> ITransactionService.CancelTransaction(CancelTransactionRequest udbCancelTransactionRequest, CancellationToken cancellationToken)
        {
            EnsureHeaders();
            // The cancel reference becomes the last path segment, and the transaction is cancelled
            // with an HTTP DELETE rather than a POST.
            var requestUri = BaseUrl + $"transactions/{udbCancelTransactionRequest.TransCancelRef}";
            return await DeleteAsync<CancelTransactionResponse>(requestUri, cancellationToken);
        }

        async Task<CreateTransactionResponse> ITransactionService.CreateTransaction(CreateTransactionRequest request, CancellationToken cancellationToken)
        {
            EnsureHeaders();

            var requestUri = BaseUrl + $"transactions";
            // The request object is sent as the body, and the reply is read as
            // CreateTransactionResponse.
            return await PostAsync<CreateTransactionResponse, CreateTransactionRequest>(requestUri, request, cancellationToken);
        }

        async Task<IEnumerable<Activities>> ITransactionService.GetActivities(string accountNumber, CancellationToken cancellationToken)
        {
            EnsureHeaders();

            var requestUri = BaseUrl + "accounts/" + accountNumber + "/activities";

            return await GetAsync<IEnumerable<Jalvitor.Udb.Models.IXDEZO.Activities>>(requestUri, cancellationToken);
        }

        async Task<IEnumerable<ScheduledTransfers>> ITransactionService.GetScheduledTransfers(string accountNumber, CancellationToken cancellationToken)
        {
            EnsureHeaders();

            var requestUri = BaseUrl + "accounts/" + accountNumber + "/scheduledtransfers";

            return await GetAsync<IEnumerable<Jalvitor.Udb.Models.IXDEZO.ScheduledTransfers>>(requestUri, cancellationToken);
        }

        /// <summary>
        /// Public entry that puts the token before the optional filters so callers can omit any of
        /// them; the arguments are reordered to match the interface method.
        /// </summary>
        public Task<IEnumerable<Jalvitor.Udb.Models.IXDEZO.Transactions>> GetTransactions(string accountNumber, CancellationToken cancellationToken, DateTime? startDate = null, DateTime? endDate = null, int? limit = null)
        {
            return ((ITransactionService)this).GetTransactions(accountNumber, startDate, endDate, limit, cancellationToken);
        }

        /// <summary>
        /// Forwards to the single-request CancelTransaction, so one call cancels one reference.
        /// </summary>
        public Task<CancelTransactionResponse> CancelTransactions(CancelTransactionRequest request, CancellationToken cancellationToken)
        {
            return ((ITransactionService)this).CancelTransaction(request, cancellationToken);
        }
    }
}
