/*
 * Forwards three calls to the account aggregation service: the bank search, the FastLink
 * connection info, and the bulk add-and-sync of chosen accounts. Each one turns a failure into a
 * logged message instead of an exception. All three follow the same steps: set the inherited
 * IsBusy flag, await the service, sort any exception into task cancellation, other cancellation or
 * anything else, and clear IsBusy in finally. Only the third kind is passed on to
 * OnExceptionFunction, so cancellations are logged and nothing more. The search and
 * connection-info calls return null on any caught exception, while the add-and-sync call always
 * returns a wrapper.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.FastLink;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Text;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Extensions;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Wraps the account aggregation service calls used for bank search and FastLink linking,
    /// toggling IsBusy around each call.
    /// </summary>
    public sealed class AggregatedAccountApiHandler : BaseHelper, IAggregatedAccountApiHandler
    {
        #region Members

        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// This is the one service that every call here goes through, and the handler adds no
        /// caching or retry of its own around it.
        /// </summary>
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;

        /// <summary>
        /// errorService goes to BaseHelper, which supplies the IsBusy, LogException and
        /// OnExceptionFunction members used below; the other dependencies are stored as given.
        /// </summary>
        public AggregatedAccountApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountAggregationService udbAccountAggregationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbAccountAggregationService = udbAccountAggregationService;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns null on cancellation or failure, so callers must check the result before reading
        /// it.
        /// </summary>
        public async Task<UdbBankSearchResponse> SearchBankAsync(string keyword, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Starts as null, so every caught exception leaves null as the method's result.
            UdbBankSearchResponse udbBankSearchResponse = null;
            try
            {
                // IsBusy is a single flag on the handler shared by all its calls, so when two
                // calls overlap on one instance, the first to finish clears it while the other is
                // still running.
                IsBusy = true;
                udbBankSearchResponse = await _udbAccountAggregationService.SearchInstitution(keyword, cancellationToken).ConfigureAwait(false);
            }
            catch (TaskCanceledException exception)
            {
                // TaskCanceledException derives from OperationCanceledException, so this handler
                // must come before the next one to be reached at all. Cancellation is only logged
                // and is not passed to OnExceptionFunction.
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("SearchBankAsync");
                _ = sb.AppendLine("Task cancelled");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
            }
            catch (OperationCanceledException exception)
            {
                // Any other OperationCanceledException lands here and is, in the same way, only
                // logged.
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("SearchBankAsync");
                _ = sb.AppendLine("Operation cancelled");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("SearchBankAsync");
                _ = sb.AppendLine("Cannot complete API Call to search bank by keyword");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
                // Only failures that are not cancellations reach the shared error handling, so a
                // cancelled search leaves a trace only in the log.
                OnExceptionFunction(exception);
            }
            finally
            {
                // Runs on every path, including cancellation, so the busy flag cannot stay set
                // after an error.
                IsBusy = false;
            }
            // This is null after any caught exception; otherwise it is whatever the service
            // returned, which may itself be null.
            return udbBankSearchResponse;
        }
        /// <summary>
        /// The flow is sent to the service inside a new request object, and the result is null if
        /// the call is cancelled or fails.
        /// </summary>
        public async Task<FastLinkConnectionInfo> GetFastLinkConnectionInfoAsync(FastlinkFlow flow, CancellationToken cancellationToken = default)
        {
            // Only FastlinkFlow is set on the request, and only that property is read back for the
            // service call. The service receives the flow value itself, not this object.
            UdbConnectionInfoRequest request = new UdbConnectionInfoRequest()
            {
                FastlinkFlow = flow
            };
            FastLinkConnectionInfo response = null;
            try
            {
                IsBusy = true;
                // Same busy, catch and finally steps as SearchBankAsync, with null left in
                // response on every caught exception.
                response = await _udbAccountAggregationService.GetFastLinkConnectionInfo(request.FastlinkFlow, cancellationToken).ConfigureAwait(false);
            }
            catch (TaskCanceledException exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("GetFastLinkConnectionInfoAsync");
                _ = sb.AppendLine("Task cancelled");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
            }
            catch (OperationCanceledException exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("GetFastLinkConnectionInfoAsync");
                _ = sb.AppendLine("Operation cancelled");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("GetFastLinkConnectionInfoAsync");
                _ = sb.AppendLine("Cannot complete API Call to get fastlink connection info");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
                OnExceptionFunction(exception);
            }
            finally
            {
                IsBusy = false;
            }
            return response;
        }

        /// <summary>
        /// Writes the flow onto the caller's request object, so the caller sees this change after
        /// the call returns.
        /// </summary>
        public async Task<FastLinkAddAndSyncResponse> AddBulkAndFetchAsync(UdbAddBulk request, FastlinkFlow flow, CancellationToken cancellationToken = default)
        {
            // A null request throws here, before the try, so that exception reaches the caller and
            // IsBusy is never set.
            request.FastlinkFlow = flow;
            // Stays null on any caught exception, and that null becomes the wrapper's Accounts.
            List<FastLinkProcessResponse> res = null;
            try
            {
                IsBusy = true;
                // The flow reaches the service twice, inside the request and as its own argument.
                // Both carry the same value, written just above.
                res = await _udbAccountAggregationService.AddAndSyncSelectedAccounts(request, request.FastlinkFlow, cancellationToken).ConfigureAwait(false);
            }
            catch (TaskCanceledException exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("AddBulkAndFetchAsync");
                _ = sb.AppendLine("Task cancelled");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
            }
            catch (OperationCanceledException exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("AddBulkAndFetchAsync");
                _ = sb.AppendLine("Operation cancelled");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AggregatedAccountApiHandler");
                _ = sb.AppendLine("AddBulkAndFetchAsync");
                _ = sb.AppendLine("Cannot complete API Call to add bulk and fetch");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}", exception);
                // A failed add-and-sync is reported here, but the method still goes on to return a
                // wrapper rather than null.
                OnExceptionFunction(exception);
            }
            finally
            {
                IsBusy = false;
            }
            // A wrapper is always returned, even when the call fails, so on failure callers get a
            // non-null object whose Accounts is null.
            return new FastLinkAddAndSyncResponse()
            {
                Accounts = res
            };
        }

        #endregion
    }
}
