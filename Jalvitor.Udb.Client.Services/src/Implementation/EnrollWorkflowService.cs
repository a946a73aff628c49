/*
 * Fetches workflow definitions, either by name or by application, and moves an application's
 * workflow forward, back, or starts it, all over HTTP with JSON. The interface-facing methods
 * (GetWorkflow, GetByApplicationId, Next, Back) reorder their arguments and forward to the Get,
 * MoveForward and MoveBackward overloads. StartEnrollWorkflow is the only call that builds its
 * route from BaseAuth. Each of the five request methods deserializes the reply body straight into
 * its return type, without checking the status code first.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollWorkflowService : EnrollServiceBase, IEnrollWorkflowService
    {
        public EnrollWorkflowService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// There is no trailing slash, so StartEnrollWorkflow adds the "/" itself. The other routes
        /// spell out the "api/Workflow" prefix inline.
        /// </summary>
        private const string BaseAuth = "api/Workflow";

        /// <summary>
        /// Looks a workflow up by name. includeDetails is always true here, so callers always get
        /// the detailed form.
        /// </summary>
        public async Task<EnrollWorkflow> Get(string workflowName, string applicantType, CancellationToken cancellationToken = default(CancellationToken))
        {
            // workflowName and applicantType are interpolated without escaping. A null
            // applicantType becomes an empty value, giving "?applicantType=&includeDetails=true".
            using (var response = await HttpClient.GetAsync($"api/Workflow/{workflowName}?applicantType={applicantType}&includeDetails=true", cancellationToken))
            {
                // The token covers the send only, because the body read is not given it.
                return await response.Content.ReadAsAsync<EnrollWorkflow>();
            }
        }

        /// <summary>
        /// Looks up the workflow attached to one application rather than a workflow by name. No
        /// details flag is sent.
        /// </summary>
        public async Task<EnrollWorkflow> Get(Guid applicationId, string applicantType, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The Guid goes into the path in its hyphenated form, for example
            // api/Workflow/app/00000000-0000-0000-0000-000000000000?applicantType=primary.
            using (var response = await HttpClient.GetAsync($"api/Workflow/app/{applicationId}?applicantType={applicantType}", cancellationToken))
            {
                return await response.Content.ReadAsAsync<EnrollWorkflow>();
            }
        }

        public async Task<WorkflowBackResponse> MoveForward(Guid applicationId, string applicantType, bool moveApplicant, CancellationToken cancellationToken = default(CancellationToken))
        {
            // applicantType goes as a JSON string body, not in the query. A null value throws on
            // GetType before sending. moveApplicant is written as "True" or "False".
            using (var response = await HttpClient.PutAsync($"api/Workflow/app/{applicationId}/moveforward?moveApplicant={moveApplicant}", new ObjectContent(applicantType.GetType(), applicantType, JsonMediaType), cancellationToken))
            {
                // A non-success reply is still parsed as WorkflowBackResponse, so the caller has
                // to judge the outcome from the deserialized fields.
                return await response.Content.ReadAsAsync<WorkflowBackResponse>();
            }
        }

        public async Task<WorkflowBackResponse> MoveBackward(Guid applicationId, string applicantType, bool moveApplicant, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Mirror of MoveForward that hits the moveback route. The body and query are the same.
            using (var response = await HttpClient.PutAsync($"api/Workflow/app/{applicationId}/moveback?moveApplicant={moveApplicant}", new ObjectContent(applicantType.GetType(), applicantType, JsonMediaType), cancellationToken))
            {
                return await response.Content.ReadAsAsync<WorkflowBackResponse>();
            }
        }
    

        /// <summary>
        /// The token comes before applicantType here but last in Get, so this wrapper only reorders
        /// the arguments.
        /// </summary>
        public Task<EnrollWorkflow> GetByApplicationId(Guid applicationId, CancellationToken cancellationToken, string applicantType)
        {
            return Get(applicationId, applicantType, cancellationToken);
        }

        public Task<EnrollWorkflow> GetWorkflow(string workflowName, CancellationToken cancellationToken, string applicantType)
        {
            return Get(workflowName, applicantType, cancellationToken);
        }
    

        /// <summary>
        /// The defaults live only on this wrapper. For example, Next(id, ct) sends PUT
        /// api/Workflow/app/{id}/moveforward?moveApplicant=True with the JSON string "primary" as
        /// the body.
        /// </summary>
        public Task<WorkflowBackResponse> Next(Guid applicationId, CancellationToken cancellationToken, string applicantType = "primary", bool moveApplicant = true)
        {
            return MoveForward(applicationId, applicantType, moveApplicant, cancellationToken);
        }

        /// <summary>
        /// Same defaults as Next, routed to the moveback endpoint.
        /// </summary>
        public Task<WorkflowBackResponse> Back(Guid applicationId, CancellationToken cancellationToken, string applicantType = "primary", bool moveApplicant = true)
        {
            return MoveBackward(applicationId, applicantType, moveApplicant, cancellationToken);
        }

        public async Task<WorkflowBackResponse> StartEnrollWorkflow(WorkflowStartRequest request, CancellationToken cancellationToken = default)
        {
            // The route reads request.ApplicationID before GetType runs, so a null request throws
            // at that point. The id travels in the path as well as inside the serialized body, for
            // example api/Workflow/app/{id}/start.
            using (var response = await HttpClient.PostAsync($"{BaseAuth}/app/{request.ApplicationID}/start", new ObjectContent(request.GetType(), request, JsonMediaType), cancellationToken))
            {
                return await response.Content.ReadAsAsync<WorkflowBackResponse>();
            }
        }
    }
}
