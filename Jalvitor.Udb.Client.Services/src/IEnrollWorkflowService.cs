/*
 * Declares workflow navigation for an enrollment application: reading its workflow or one by name,
 * stepping back or next, and starting at a requested step. Throughout, applicantType defaults to
 * "primary" and moveApplicant to true. ContinueWorkflowAsync is a default body that takes the
 * current application id from the app container and calls Next. It folds the answer, or any
 * exception, into a JalvitorResult.
 */
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollWorkflowService
    {
        /// <summary>
        /// Moves the current application's workflow one step on (Next); a failed move gives its message.
        /// </summary>
        async Task<Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult> ContinueWorkflowAsync()
        {
            try
            {
                var applicationId = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties>().ApplicationId;
                // Uses CancellationToken.None and Next's defaults, so the primary applicant is
                // moved and the call cannot be cancelled from here.
                var response = await Next(applicationId, CancellationToken.None);
                // Success depends only on Next returning a non-null response; the response's
                // contents are not read.
                return new Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult { Success = response != null };
            }
            catch (Exception e)
            {
                // Any exception from resolving the properties or from Next ends here; only its
                // Message is kept and Success is not set.
                return new Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult { ErrorMessage = e.Message };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollWorkflow> GetByApplicationId(Guid applicationId, CancellationToken cancellationToken, string applicantType = "primary");

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollWorkflow> GetWorkflow(string workflowName, CancellationToken cancellationToken, string applicantType = "primary");

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WorkflowBackResponse> Back(Guid applicationId, CancellationToken cancellationToken, string applicantType = "primary", bool moveApplicant = true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WorkflowBackResponse> Next(Guid applicationId, CancellationToken cancellationToken, string applicantType = "primary", bool moveApplicant = true);

        /// <summary>
        /// Starts the application's workflow at the step the request names; the answer gives the
        /// step's location.
        /// </summary>
        Task<WorkflowBackResponse> StartEnrollWorkflow(WorkflowStartRequest request, CancellationToken cancellationToken = default);
    }
}
