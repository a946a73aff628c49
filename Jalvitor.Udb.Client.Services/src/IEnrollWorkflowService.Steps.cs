using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The signed-in user's enrollment workflow (the account type screen): its steps, the step the
    /// user is on, the steps inserted, modified or removed, the vesting types the user may open and
    /// the applicants of the enrollment.
    /// </summary>
    public partial interface IEnrollWorkflowService
    {
        Task<IEnumerable<EnrollWorkflow>> GetAllStepsAsync(CancellationToken cancellationToken = default);
        Task<EnrollWorkflow> GetCurrentStepAsync(CancellationToken cancellationToken = default);
        Task<IEnumerable<EnrollWorkflow>> InsertStepAsync(EnrollmentWorkflowRequest request, CancellationToken cancellationToken = default);
        Task<IEnumerable<EnrollWorkflow>> RemoveStepAsync(EnrollmentWorkflowRequest request, CancellationToken cancellationToken = default);
        Task<IEnumerable<EnrollWorkflow>> ModifyStepsAsync(EnrollmentWorkflowRequest request, CancellationToken cancellationToken = default);
        Task<IEnumerable<VestingType>> GetEnrollVestingTypeAsync(VestingTypeRequest request, CancellationToken cancellationToken = default);
        Task<bool> AddApplicantAsync(AccountApplicant applicant, CancellationToken cancellationToken = default);
        Task<bool> RemoveApplicantAsync(Guid appId, CancellationToken cancellationToken = default);
        Task<IEnumerable<ApplicantPerson>> GetAllApplicantsAsync(CancellationToken cancellationToken = default);
    }
}
