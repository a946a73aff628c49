/*
 * Sends loan and scheduled-transfer requests to the back end through Client, with every address
 * relative to the client's base address under the api/ prefix. Deletion turns the response status
 * into a DeleteScheduleTransferResponse. The scheduling and editing calls hand back the raw body
 * text without checking the status. The authentication and feature checks throw on any non-success
 * status and then read a boolean body. DeleteACHScheduledTransfer only reorders its arguments and
 * forwards them to DeleteScheduledTransfer.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Responses;
using Jalvitor.Udb.Models.Transfers;
using Newtonsoft.Json;
using ErrorResponse = Jalvitor.Udb.Models.Responses.ErrorResponse;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbLoansService : UdbServiceBase, IUdbLoansService
    {
        public UdbLoansService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

      
        /// <summary>
        /// The prefix has no leading slash, so each address is resolved against the client's base
        /// address and keeps that address's path when the path ends with a slash.
        /// </summary>
        private const string BaseOlbUrl = "api/";
        private const string BaseAuth = "udb/";

        public async Task<DeleteScheduleTransferResponse> DeleteScheduledTransfer(DeletionType deletionType, string scheduleTransferSeriesId, CancellationToken cancellationToken)
        {
            try
            {
                // The DeletionType value is written by its member name, so the route segment names
                // the kind of deletion before the series id.
                var url = $"{BaseOlbUrl}transfers/schedule/{deletionType}/{scheduleTransferSeriesId}";

                using var response = await Client.DeleteAsJsonAsync(url, null, cancellationToken);
                // The body is read before any status check because both the not-found branch and
                // the success branch parse it.
                var content = await response.Content.ReadAsStringAsync();

                // Not-found is tested first. Without this order the later non-OK check would catch
                // it and drop the back end's error body in favour of the bare reason phrase.
                if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    var errorResponse = (ErrorResponse)JsonConvert.DeserializeObject(content, typeof(ErrorResponse));
                    return new DeleteScheduleTransferResponse()
                    {
                        ErrorResponse = errorResponse
                    };
                }

                // For every other status except 200, only the HTTP reason phrase becomes the
                // message and the body is ignored.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    return new DeleteScheduleTransferResponse()
                    {
                        ErrorResponse = new ErrorResponse() { Message = $"{response.ReasonPhrase}" }
                    };
                }

                // A 200 body is parsed into the same ErrorResponse shape, so callers read the
                // details of success and failure from the one property.
                var result = (ErrorResponse)JsonConvert.DeserializeObject(content, typeof(ErrorResponse));

                return new DeleteScheduleTransferResponse() { ErrorResponse = result };
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Posts the request as JSON and returns the body text unchanged. The status is not
        /// inspected, so an error body comes back just like a success body.
        /// </summary>
        public async Task<string> ScheduleExternalTransfer(TransferTransactionRequest scheduledTransfer, CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}transfers/schedule-external";
                using var response = await Client.PostAsJsonAsync(url, scheduledTransfer, cancellationToken);
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the external call, but against the internal scheduling route.
        /// </summary>
        public async Task<string> ScheduleInternalTransfer(TransferTransactionRequest scheduledTransfer, CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}transfers/schedule-internal";
                using var response = await Client.PostAsJsonAsync(url, scheduledTransfer, cancellationToken);
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<bool> ValidateWebLink(CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}users/authenticated";

                using var response = await Client.GetAsync(url, cancellationToken);
                // Any non-success status throws HttpRequestException before the body is read, so
                // false only comes from a successful response whose body says false.
                response.EnsureSuccessStatusCode();

                // ReadAsAsync uses the formatting extensions to deserialize the body into a bool.
                return await response.Content.ReadAsAsync<bool>();
            }
            catch (Exception)
            {
                throw;
            }
        }
    

        /// <summary>
        /// The series id comes first here but second in DeleteScheduledTransfer, so only the
        /// argument order differs.
        /// </summary>
        public Task<DeleteScheduleTransferResponse> DeleteACHScheduledTransfer(string scheduleTransferSeriesId, DeletionType deletionType, CancellationToken cancellationToken)
        {
            return DeleteScheduledTransfer(deletionType, scheduleTransferSeriesId, cancellationToken);
        }

        /// <summary>
        /// Whether the loans feature is enabled for the user. Any non-success status throws.
        /// </summary>
        public async Task<bool> IsFeatureEnabled(CancellationToken cancellationToken)
        {
            var url = $"{BaseOlbUrl}loans/feature/enabled";

            using var response = await Client.GetAsync(url, cancellationToken);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadAsAsync<bool>();
        }
    

        /// <summary>
        /// Changes every remaining transfer of the series; the answer's body comes back as text.
        /// </summary>
        public async Task<string> EditACHScheduledTransferSeries(TransferTransactionRequest scheduledTransfer, CancellationToken cancellationToken)
        {
            // The request object is sent as the PUT body, and the body text is read back whatever
            // the status.
            using var response = await Client.PutAsJsonAsync($"{BaseOlbUrl}transfers/schedule-external/series", scheduledTransfer, cancellationToken);
            return await response.Content.ReadAsStringAsync(cancellationToken);
        }

        /// <summary>
        /// Changes only the next transfer of the series; the answer's body comes back as text.
        /// </summary>
        public async Task<string> EditNextACHScheduledTransfer(TransferTransactionRequest scheduledTransfer, CancellationToken cancellationToken)
        {
            using var response = await Client.PutAsJsonAsync($"{BaseOlbUrl}transfers/schedule-external/next", scheduledTransfer, cancellationToken);
            return await response.Content.ReadAsStringAsync(cancellationToken);
        }
    }
}
