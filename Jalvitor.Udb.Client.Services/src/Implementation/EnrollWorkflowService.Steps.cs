/*
 * Workflow step, vesting type and applicant calls on the workflow service. Each call builds an
 * HttpClient request and hands its task to Read. Read awaits the request, throws on a non-success
 * status and parses the body as the requested type, so each public call here either answers a
 * parsed model or fails.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// The user's workflow steps, vesting types and applicants, under api/Workflow/ as the other
    /// workflow calls.
    /// </summary>
    public sealed partial class EnrollWorkflowService
    {
        /// <summary>
        /// Takes a request task that the caller has already started; Read only waits for it and
        /// handles the reply.
        /// </summary>
        private async Task<T> Read<T>(Task<HttpResponseMessage> send)
        {
            // The using block disposes the response, and with it its content, once the body has
            // been read or an exception is thrown.
            using (var response = await send)
            {
                // Throws HttpRequestException on any non-2xx status, so an error body is never
                // parsed as T.
                response.EnsureSuccessStatusCode();
                // ReadAsAsync comes from System.Net.Http.Formatting and picks a formatter by the
                // response's content type.
                return await response.Content.ReadAsAsync<T>();
            }
        }

        public Task<IEnumerable<EnrollWorkflow>> GetAllStepsAsync(CancellationToken cancellationToken = default)
            => Read<IEnumerable<EnrollWorkflow>>(HttpClient.GetAsync($"{BaseAuth}/steps", cancellationToken));

        public Task<EnrollWorkflow> GetCurrentStepAsync(CancellationToken cancellationToken = default)
            => Read<EnrollWorkflow>(HttpClient.GetAsync($"{BaseAuth}/steps/current", cancellationToken));

        public Task<IEnumerable<EnrollWorkflow>> InsertStepAsync(EnrollmentWorkflowRequest request, CancellationToken cancellationToken = default)
            => Read<IEnumerable<EnrollWorkflow>>(HttpClient.PostAsync($"{BaseAuth}/steps", new ObjectContent<EnrollmentWorkflowRequest>(request, JsonMediaType), cancellationToken));

        /// <summary>
        /// Removal posts to steps/remove rather than using DELETE. Like insert and modify, it
        /// answers the step list.
        /// </summary>
        public Task<IEnumerable<EnrollWorkflow>> RemoveStepAsync(EnrollmentWorkflowRequest request, CancellationToken cancellationToken = default)
            => Read<IEnumerable<EnrollWorkflow>>(HttpClient.PostAsync($"{BaseAuth}/steps/remove", new ObjectContent<EnrollmentWorkflowRequest>(request, JsonMediaType), cancellationToken));

        public Task<IEnumerable<EnrollWorkflow>> ModifyStepsAsync(EnrollmentWorkflowRequest request, CancellationToken cancellationToken = default)
            => Read<IEnumerable<EnrollWorkflow>>(HttpClient.PutAsync($"{BaseAuth}/steps", new ObjectContent<EnrollmentWorkflowRequest>(request, JsonMediaType), cancellationToken));

        /// <summary>
        /// A null request gives ownerUserId= with no value, because request?.OwnerUserId is null
        /// and interpolates as empty.
        /// </summary>
        public Task<IEnumerable<VestingType>> GetEnrollVestingTypeAsync(VestingTypeRequest request, CancellationToken cancellationToken = default)
            => Read<IEnumerable<VestingType>>(HttpClient.GetAsync($"{BaseAuth}/vestingtypes?ownerUserId={request?.OwnerUserId}", cancellationToken));

        /// <summary>
        /// The reply body is parsed directly as a bool.
        /// </summary>
        public Task<bool> AddApplicantAsync(AccountApplicant applicant, CancellationToken cancellationToken = default)
            => Read<bool>(HttpClient.PostAsync($"{BaseAuth}/applicants", new ObjectContent<AccountApplicant>(applicant, JsonMediaType), cancellationToken));

        public Task<bool> RemoveApplicantAsync(Guid appId, CancellationToken cancellationToken = default)
            => Read<bool>(HttpClient.DeleteAsync($"{BaseAuth}/applicants/{appId}", cancellationToken));

        public Task<IEnumerable<ApplicantPerson>> GetAllApplicantsAsync(CancellationToken cancellationToken = default)
            => Read<IEnumerable<ApplicantPerson>>(HttpClient.GetAsync($"{BaseAuth}/applicants", cancellationToken));
    }
}
