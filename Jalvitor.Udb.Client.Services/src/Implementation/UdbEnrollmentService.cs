/*
 * Client for enrollment checks and registration writes, with routes under "udb/" except the
 * member-search pre-check under "api/". The SSN lookups first normalise the number by trimming
 * whitespace and removing dashes, then put it in the route, and their boolean answers come from
 * the base GetBool helper. Registration and user-facing updates go through PutWithResult, while
 * the login-time update checks the raw response itself.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbEnrollmentService : UdbServiceBase, IUdbEnrollmentService
    {
        public UdbEnrollmentService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseAuth = "udb/";
        private const string BaseOlbUrl = "api/";

        public async Task<bool> GetSsnTaxIdStatusAsync(string SSN, CancellationToken cancellationToken)
        {
            // Trim and Replace run before encoding, so " 12-34 " becomes "1234". A null SSN throws
            // NullReferenceException at Trim, before any request is sent.
            var escapedSsn = HttpUtility.HtmlEncode(SSN.Trim().Replace("-", string.Empty));
            return await GetBool($"{BaseAuth}enrollment/ssn/{escapedSsn}", cancellationToken);
        }

        public async Task<bool> PreProcessMemberSearchAsync(string SSN, CancellationToken cancellationToken)
        {
            var escapedSsn = SSN.Trim().Replace("-", string.Empty);
            // Same normalisation as GetSsnTaxIdStatusAsync, but without HtmlEncode and with the
            // route under the "api/" prefix.
            return await GetBool($"{BaseOlbUrl}enrollment/preprocessmembersearch/{escapedSsn}", cancellationToken);
        }

        public async Task<CompleteUdbRegistrationResponse> CompleteRegistrationAsync(CompleteUdbRegistrationRequest user, CancellationToken cancellationToken)
        {
            return await PutWithResult<CompleteUdbRegistrationResponse>($"{BaseAuth}enrollment/create", user, cancellationToken);
        }
    

        public Task<CompleteUdbRegistrationResponse> PostCompleteOlbRegistration(CompleteUdbRegistrationRequest user, CancellationToken cancellationToken)
        {
            // Forwards to CompleteRegistrationAsync, so this call ends in PutWithResult on
            // "udb/enrollment/create".
            return CompleteRegistrationAsync(user, cancellationToken);
        }

        /// <summary>
        /// Whether the SSN (normalised as in GetSsnTaxIdStatusAsync) is on the enrollment block list.
        /// </summary>
        public Task<bool> IsUserBlockedlisted(string SSN, CancellationToken cancellationToken)
        {
            return GetBool($"{BaseAuth}enrollment/blocklist/{HttpEscape(SSN.Trim().Replace("-", string.Empty))}", cancellationToken);
        }

        /// <summary>
        /// Whether a registration of the SSN failed and waits in the failed-registration queue.
        /// </summary>
        public Task<bool> IsUserInFailedRegistrationQueue(string SSN, CancellationToken cancellationToken)
        {
            return GetBool($"{BaseAuth}enrollment/failedregistration/{HttpEscape(SSN.Trim().Replace("-", string.Empty))}", cancellationToken);
        }

        public Task<AddUdbEnrollmentResponse> UpdateUdbUserFacingEnrollment(AddUdbEnrollmentRequest request, CancellationToken cancellationToken = default)
        {
            return PutWithResult<AddUdbEnrollmentResponse>($"{BaseAuth}enrollment/userfacing", request, cancellationToken);
        }

        public async Task UpdateBrivodorLoginTimeAsync(UpdateBrivodorLoginTimeRequest request, CancellationToken cancellationToken = default)
        {
            // request.UserId becomes part of the route, so a null request fails here before
            // anything is sent. ConfigureAwait(false) lets the continuation run without the
            // captured context.
            using (var response = await PutAsync($"{BaseAuth}enrollment/brivodor/{request.UserId}/logintime", request, cancellationToken).ConfigureAwait(false))
            {
                // EnsureSuccessStatusCode throws HttpRequestException for a non-2xx status, and
                // the using block still disposes the response.
                response.EnsureSuccessStatusCode();
            }
        }
    }

}
