/*
 * Wraps the transaction and categorization service calls so that callers get lists, flags or
 * response objects back instead of exceptions. Most methods hand their call to the private
 * TryAsync, which awaits it, passes any exception to the inherited HandleException, and stores the
 * outcome in a HandlerResponse. Callers then cast that stored object with ResultAs, or return null
 * on failure. GetTransactions and GetTransactionsAsync catch errors themselves and report them to
 * the analytic service, while GetCategories lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Shared;
using Jalvitor.Udb.Models.Transactions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class TransactionApiHandler : BaseHelper, ITransactionsApiHandler
    {
        /// <summary>
        /// Used only in the catch blocks of GetTransactions and GetTransactionsAsync; the other
        /// methods report errors through TryAsync instead.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IUdbTransactionService _udbTransactionService;
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;

        public TransactionApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbTransactionService udbTransactionService, IUdbAccountAggregationService udbAccountAggregationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbTransactionService = udbTransactionService;
            _udbAccountAggregationService = udbAccountAggregationService;
        }

        public async Task<List<UdbInternalTransaction>> GetInternalTransactionsAsync(
            int accountId,
            CancellationToken cancellationToken
        )
        {
            // Only zero is rejected before any request is made; negative ids still reach the
            // service.
            if (accountId == 0)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(accountId),
                    "No Transactions is available for ZERO AccountId"
                );
            }

            // The request filters by internal account id, and the lambda keeps only the Internal
            // part of the reply. If the service returns a null reply, reading Internal throws
            // inside the lambda, so TryAsync reports the exception and the method returns null.
            var transactionsResponse = await TryAsync(
                async () =>
                    (await _udbTransactionService.GetTransactionDetails(
                        new UdbTransactionRequest { InternalAccountIds = new[] { accountId } },
                        cancellationToken
                    )).Internal
            );

            // A failure yields null rather than an empty list. A successful call can also yield
            // null when Internal is null, so callers must check for null either way.
            return transactionsResponse.IsSuccessful
                ? transactionsResponse.ResultAs<List<UdbInternalTransaction>>()
                : null;
        }

        public async Task<List<UdbAggregatedTransaction>> GetAggregatedTransactionsAsync(
            int accountId,
            CancellationToken cancellationToken
        )
        {
            if (accountId == 0)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(accountId),
                    "No transactions available for ZERO account Id"
                );
            }

            var transactionsResponse = await TryAsync(
                async () =>
                    (await _udbTransactionService.GetTransactionDetails(
                        new UdbTransactionRequest { AggregatedAccountIds = new[] { accountId } },
                        cancellationToken
                    )).Aggregated
            );

            return transactionsResponse.IsSuccessful
                ? transactionsResponse.ResultAs<List<UdbAggregatedTransaction>>()
                : null;
        }

        public async Task<List<UdbInvestTransaction>> GetInvestTransactionsAsync(
            string accountNumber,
            CancellationToken cancellationToken
        )
        {
            // Only null is rejected; an empty string is still sent to the service.
            if (accountNumber is null)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(accountNumber),
                    "No transactions available for null value at account number"
                );
            }

            var transactionsResponse = await TryAsync(
                async () =>
                    (await _udbTransactionService.GetTransactionDetails(
                        new UdbTransactionRequest { InvestAccountNumbers = new[] { accountNumber } },
                        cancellationToken
                    )).Invest
            );

            return transactionsResponse.IsSuccessful
                ? transactionsResponse.ResultAs<List<UdbInvestTransaction>>()
                : null;
        }

        public async Task<PfmCategoriesResponse> GetTransactionCategoriesAsync(
            CancellationToken cancellationToken
        )
        {
            // The service task is passed through directly, so its result object becomes the stored
            // result as is.
            var response = await TryAsync(
                () =>
                    _udbAccountAggregationService.GetCategories(
                        cancellationToken
                    )
            );

            return response.IsSuccessful
                ? response.ResultAs<PfmCategoriesResponse>()
                : null;
        }

        public async Task<UdbTransactionsResponse> ListInvestTransactionsAsync(UdbTransactionRequest request)
        {
            // This fills in the caller's own request object when no invest numbers are set; a null
            // AccountNumber gives an array holding one null entry.
            request.InvestAccountNumbers ??= new[] { request.AccountNumber };
            var response = await TryAsync(() => _udbTransactionService.GetTransactionDetails(request, CancellationToken.None));
            // The result is never null: a failed call, or a successful call that returned null,
            // both produce a fresh empty response.
            var result = response.IsSuccessful ? response.ResultAs<UdbTransactionsResponse>() ?? new UdbTransactionsResponse() : new UdbTransactionsResponse();
            // Copying the TryAsync outcome lets callers tell an empty result from a failed call.
            result.IsSuccessful = response.IsSuccessful;
            return result;
        }

        public async Task<UdbTransactionsResponse> GetTransactions(Jalvitor.Udb.Models.Accounts.BankAccount account, bool includePending)
        {
            try
            {
                // A null account throws here, and the catch below turns that into a Failure
                // response.
                var response = await _udbTransactionService.GetTransactionDetails(new UdbTransactionRequest { InternalAccountIds = new[] { account.Id }, IncludePending = includePending }, CancellationToken.None);
                // This overwrites any status the service set. If the service returned null, the
                // assignment throws and the method returns a Failure response.
                response.ResponseStatus = ResponseStatus.Success;
                return response;
            }
            catch (Exception exception)
            {
                _analyticService.TrackError(exception, System.Reflection.MethodBase.GetCurrentMethod());
                return new UdbTransactionsResponse { ResponseStatus = ResponseStatus.Failure };
            }
        }

        public async Task<UdbTransactionsResponse> GetTransactionsAsync(
            UdbTransactionRequest request,
            CancellationToken cancellationToken
        )
        {
            // On an exception the caller receives this empty response, which carries no failure
            // marker and is not null.
            var result = new UdbTransactionsResponse();
            try
            {
                result = await _udbTransactionService.GetTransactionDetails(
                    request,
                    cancellationToken
                );
                return result;
            }
            catch (Exception exception)
            {
                _analyticService.TrackError(
                    exception,
                    System.Reflection.MethodBase.GetCurrentMethod()
                );
            }

            return result;
        }

        public async Task<HttpResponseMessage> GetCategories()
        {
            var categories = await _udbAccountAggregationService.GetCategories(CancellationToken.None);
            // The response keeps HttpResponseMessage's default status code, which is 200 OK. A
            // null categories result serializes to the JSON text null.
            return new HttpResponseMessage { Content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(categories)) };
        }

        public async Task<bool> RecategorizeTransaction(
            RecategorizeTransactionRequest recategorizeTransactionRequest,
            CancellationToken cancellationToken
        )
        {
            var handlerResponse = await TryAsync(
                () =>
                    _udbAccountAggregationService.Recategorize(
                        recategorizeTransactionRequest,
                        cancellationToken
                    )
            );

            // The Recategorize result itself is discarded; only whether the call completed
            // successfully is returned.
            return handlerResponse.IsSuccessful;
        }

        /// <summary>
        /// Runs a call; a failure is reported to the error service. The outcome is successful when the
        /// call returns, and, for a raw reply, when its status is a success.
        /// </summary>
        private async Task<HandlerResponse> TryAsync<T>(Func<Task<T>> call)
        {
            try
            {
                var result = await call();
                // Any non-HttpResponseMessage result counts as success, including null, because
                // the type pattern fails on null. For example, a reply with status 404 gives false
                // but is still stored as the result.
                return new HandlerResponse(!(result is HttpResponseMessage reply) || reply.IsSuccessStatusCode, result);
            }
            catch (Exception exception)
            {
                // The exception handling is awaited before the failure is returned. The stored
                // null makes ResultAs return null for reference types.
                await HandleException(exception);
                return new HandlerResponse(false, null);
            }
        }

        private sealed class HandlerResponse
        {
            private readonly object _result;

            public HandlerResponse(bool isSuccessful, object result)
            {
                IsSuccessful = isSuccessful;
                _result = result;
            }

            public bool IsSuccessful { get; }

            /// <summary>
            /// This is a plain cast, so asking for a type other than the stored object's throws
            /// InvalidCastException, and a value-type T with a stored null throws as well.
            /// </summary>
            public T ResultAs<T>() => (T)_result;
        }
    }
}
