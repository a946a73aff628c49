using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollApplicantDetailsApiHandler
    {
        /// <summary>
        /// A default token means the call cannot be cancelled, and isUdb2 stays false unless the
        /// caller passes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicantPhone>> AddUpdatePhone(Guid applicantId, ApplicantPhone phone, CancellationToken cancellationToken = default, bool isUdb2 = false);

        /// <summary>
        /// Sends the applicant's application back to the location the request names; a failed call is reported and thrown on.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse> AmendApplicantAsync(Guid applicantId, Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse request, CancellationToken cancellationToken = default);
    }
}
