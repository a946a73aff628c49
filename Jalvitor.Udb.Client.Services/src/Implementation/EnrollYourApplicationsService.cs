/*
 * Wraps the YourApplications endpoints: two PUTs mark an application viewed or withdrawn, a POST
 * cancels a set of applications, and a GET lists one user's applications. The PUT and POST methods
 * return the raw HttpResponseMessage, so the caller owns it, must dispose it and must check its
 * status. Only the list call reads and disposes its reply itself. The last four methods forward to
 * these, some with their arguments in a different order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollYourApplicationsService : EnrollServiceBase, IEnrollYourApplicationsService
    {
        public EnrollYourApplicationsService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        private const string BaseAuth = "api/";

        public async Task<HttpResponseMessage> ViewedApplicationAsync(Guid applicationId, int applicationStateLogId, bool viewed, CancellationToken cancellationToken = default)
        {
            // The body is an empty form, so all data travels in the path and query; viewed goes
            // out as True or False.
            return await HttpClient.PutAsync($"api/YourApplications/Viewed/{applicationId}?applicationStateLogId={applicationStateLogId}&viewed={viewed}", new FormUrlEncodedContent(new Dictionary<string, string>()), cancellationToken);
        }

        public async Task<HttpResponseMessage> WithdrawApplicationAsync(Guid applicationId, CancellationToken cancellationToken = default)
        {
            return await HttpClient.PutAsync($"api/YourApplications/Withdraw/{applicationId}", new FormUrlEncodedContent(new Dictionary<string, string>()), cancellationToken);
        }

        public async Task<List<AllApplicationsResponse>> GetAllApplicationAsync(int userId, CancellationToken cancellationToken = default)
        {
            using(var response = await HttpClient.GetAsync($"api/YourApplications/GetAllApplications/{userId}", cancellationToken))
            {
                // A non-success reply still has its body read as the list, and the read is not
                // given the cancellation token.
                return await response.Content.ReadAsAsync<List<AllApplicationsResponse>>();
            }
        }

        public async Task<HttpResponseMessage> CancelApplicationAsync(int cancelReason, IEnumerable<Guid> applicationsId, CancellationToken cancellationToken = default)
        {
            // The ids are serialized using the sequence's runtime type rather than
            // IEnumerable<Guid>, and the sequence is enumerated when the content is written during
            // the send.
            var jsonRequest = new ObjectContent(applicationsId.GetType(), applicationsId, JsonMediaType);
            return await HttpClient.PostAsync($"api/YourApplications/CancelApplication/{cancelReason}", jsonRequest, cancellationToken);
        }
    

        /// <summary>
        /// Reorders the arguments into CancelApplicationAsync's order, with the reason first and
        /// the ids second.
        /// </summary>
        public Task<HttpResponseMessage> CancelApplication(IEnumerable<Guid> applicationsId, int cancelReason, CancellationToken cancellationToken)
        {
            return CancelApplicationAsync(cancelReason, applicationsId, cancellationToken);
        }

        public Task<List<AllApplicationsResponse>> GetAllApplications(int userId, CancellationToken cancellationToken)
        {
            return GetAllApplicationAsync(userId, cancellationToken);
        }

        public Task<HttpResponseMessage> RemoveApplication(Guid applicationId, CancellationToken cancellationToken)
        {
            return WithdrawApplicationAsync(applicationId, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateApplicationStateLog(Guid applicationId, int applicationStateLogId, bool viewed, CancellationToken cancellationToken)
        {
            return ViewedApplicationAsync(applicationId, applicationStateLogId, viewed, cancellationToken);
        }
    }
}
