/*
 * Sends applicant phone records and amend requests as POSTs: each call builds a route from the
 * inherited base address plus the ApplicantDetails prefix, serializes its body with
 * ResponseHelper.BuildContent, posts it with the inherited client and turns the reply into the
 * returned model with ResponseHelper.CastResponse. AddUpdatePhone only reorders its arguments and
 * forwards to the phone method.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Sends applicant detail updates under "api/ApplicantDetails/".
    /// </summary>
    public sealed class EnrollApplicantDetailsService : EnrollServiceBase, IEnrollApplicantDetailsService
    {
        public EnrollApplicantDetailsService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// This is joined to the base address with no separator, and each route appends its segment
        /// right after the trailing slash, e.g. "api/ApplicantDetails/AmendApplicant/{id}".
        /// </summary>
        private const string BaseAuth = "api/ApplicantDetails/";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<ApplicantPhone> AddOrReplaceApplicantPhoneTypeAsync(Guid applicantId, bool isUdb2, ApplicantPhone phoneDTO,
            CancellationToken cancellationToken)
        {
            // The bool is formatted into the path as "True" or "False", e.g.
            // ".../ApplicantPhone/{id}/True".
            var response = await _client.PostAsync(
                $"{_baseUdbAddress}{BaseAuth}{nameof(ApplicantPhone)}/{applicantId}/{isUdb2}",
                ResponseHelper.BuildContent(phoneDTO),
                cancellationToken);

            return await ResponseHelper.CastResponse<ApplicantPhone>(response, cancellationToken);
        }
    

        /// <summary>
        /// This moves isUdb2 to the last parameter and returns the inner task directly, without a
        /// second async state machine.
        /// </summary>
        public Task<ApplicantPhone> AddUpdatePhone(Guid applicantId, ApplicantPhone phoneDTO, CancellationToken cancellationToken, bool isUdb2)
        {
            return AddOrReplaceApplicantPhoneTypeAsync(applicantId, isUdb2, phoneDTO, cancellationToken);
        }

        /// <summary>
        /// The workflow response is posted as the body, and a reply of the same type is expected
        /// back, at "{base}api/ApplicantDetails/AmendApplicant/{applicantId}".
        /// </summary>
        public async Task<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse> AmendApplicant(Guid applicantId, Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse request, CancellationToken cancellationToken)
        {
            var response = await _client.PostAsync($"{_baseUdbAddress}{BaseAuth}AmendApplicant/{applicantId}", ResponseHelper.BuildContent(request), cancellationToken);
            return await ResponseHelper.CastResponse<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse>(response, cancellationToken);
        }
    }
}
