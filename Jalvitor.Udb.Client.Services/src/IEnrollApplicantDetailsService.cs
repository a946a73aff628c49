using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using System;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollApplicantDetailsService
    {
        /// <summary>
        /// isUdb2 selects between backend variants for the same phone update; it has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicantPhone> AddUpdatePhone(Guid applicantId, ApplicantPhone phoneDTO, CancellationToken cancellationToken, bool isUdb2);

        /// <summary>
        /// Sends the applicant's application back to the workflow location the request names, to be amended.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse> AmendApplicant(Guid applicantId, Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse request, CancellationToken cancellationToken);
    }
}
