/*
 * Reads applicant persons and saves taxpayer ids through HTTP calls that share one pattern: join
 * the inherited base address, the "api/applicant/" prefix and a route segment, send the request
 * with the inherited client, then let ResponseHelper.CastResponse turn the reply into the declared
 * type. One applicant is read by its own id, a list by application id, and a tax id is posted for
 * one applicant. The last three public methods are thin forwards that keep the interface names.
 */
#nullable disable
using Jalvitor.Udb.Models.Enrollment.Applicant;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Reads applicants and saves their taxpayer ids under "api/applicant/".
    /// </summary>
    public sealed class EnrollApplicantService : EnrollServiceBase, IEnrollApplicantService
    {
        public EnrollApplicantService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// The base address is prepended to this with no separator, and every route here appends
        /// its segment right after the trailing slash.
        /// </summary>
        private const string BaseAuth = "api/applicant/";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<ApplicantPerson> GetApplicantPersonAsync(Guid applicantId,
            CancellationToken cancellationToken = default)
        {
            // nameof yields the literal "applicantId", so the URL is
            // "api/applicant/applicantId/{guid}", distinct from the by-application route below.
            var response = await
                _client.GetAsync(_baseUdbAddress + BaseAuth + $"{nameof(applicantId)}/{applicantId}",
                    cancellationToken);

            return await ResponseHelper.CastResponse<ApplicantPerson>(response, cancellationToken);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<IEnumerable<ApplicantPerson>> GetApplicantPersonsAsync(Guid applicationId,
            CancellationToken cancellationToken = default)
        {
            // The Guid is formatted in its default "D" form, e.g. "api/applicant/0b1c...-...".
            var response = await _client.GetAsync(_baseUdbAddress + BaseAuth + applicationId,
                cancellationToken);

            return await ResponseHelper.CastResponse<IEnumerable<ApplicantPerson>>(response, cancellationToken);
        }

        /// <summary>
        /// Omitting taxPayerId leaves it null, which the body step turns into an empty string, so a
        /// call with only the applicant id still posts a body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<string> CreateOrUpdateApplicantTaxPayerId(Guid applicantId, string taxPayerId = null, CancellationToken cancellationToken = default)
        {
            // A null or empty tax id is sent as an empty string, so the server always receives a
            // string body rather than null.
            var response = await _client.PostAsync(
                _baseUdbAddress + BaseAuth + $"ApplicantTaxPayerId/{applicantId}",
                ResponseHelper.BuildContent(string.IsNullOrEmpty(taxPayerId) ? string.Empty : taxPayerId),
                cancellationToken);

            return await ResponseHelper.CastResponse<string>(response, cancellationToken);
        }
    

        /// <summary>
        /// The parameter is spelled applicantid here, but the route still uses the literal
        /// "applicantId" because nameof reads the inner method's parameter name.
        /// </summary>
        public Task<ApplicantPerson> GetApplicantById(Guid applicantid, CancellationToken cancellationToken)
        {
            return GetApplicantPersonAsync(applicantid, cancellationToken);
        }

        /// <summary>
        /// This forwards an application id, not an applicant id, so the result is a collection that
        /// may hold several persons.
        /// </summary>
        public Task<IEnumerable<ApplicantPerson>> GetApplicants(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetApplicantPersonsAsync(applicationId, cancellationToken);
        }

        /// <summary>
        /// Unlike the inner method, this requires both a token and a taxPayerId argument; passing
        /// null still sends an empty string.
        /// </summary>
        public Task<string> UpdateTaxpayerId(Guid applicantId, string taxPayerId, CancellationToken cancellationToken)
        {
            return CreateOrUpdateApplicantTaxPayerId(applicantId, taxPayerId, cancellationToken);
        }
    }
}
