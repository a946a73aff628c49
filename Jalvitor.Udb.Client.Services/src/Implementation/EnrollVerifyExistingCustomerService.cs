using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollVerifyExistingCustomerService : EnrollServiceBase, IEnrollVerifyExistingCustomerService
    {
        public EnrollVerifyExistingCustomerService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        private const string BaseAuth = "api/user/";

        /// <summary>
        /// Sends additionalOwner as JSON, using its runtime type, so properties of a derived
        /// instance are sent too. A null owner throws on GetType before any request goes out.
        /// </summary>
        public async Task<JalvitorResult> VerifyExistingCustomer(Guid token, EnrollVerifyExistingCustomer additionalOwner, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var response = await HttpClient.PostAsync("api/user/verify/",
                new ObjectContent(additionalOwner.GetType(), additionalOwner, JsonMediaType),
                cancellationToken))
            {
                // The body is read as a JalvitorResult whatever the status code, so the outcome is
                // whatever the server put in the body.
                return await response.Content.ReadAsAsync<JalvitorResult>(cancellationToken);
            }
        }

        /// <summary>
        /// Resends the email for an existing customer. The customer is posted as JSON using its
        /// runtime type, and the reply body is read as a JalvitorResult.
        /// </summary>
        public async Task<JalvitorResult> AdditionalOwnerResendEmail(Guid token, EnrollVerifyExistingCustomer enrollVerifyExistingCustomer, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var response = await HttpClient.PostAsync("api/user/ResendEmail",
                new ObjectContent(enrollVerifyExistingCustomer.GetType(), enrollVerifyExistingCustomer, JsonMediaType),
                cancellationToken))
            {
                return await response.Content.ReadAsAsync<JalvitorResult>(cancellationToken);
            }
        }
    

        public Task<JalvitorResult> ConfirmAdditionalOwnerIdentity(System.Guid token, EnrollVerifyExistingCustomer additionalOwner, CancellationToken cancellationToken)
        {
            return VerifyExistingCustomer(token, additionalOwner, cancellationToken);
        }

        /// <summary>
        /// Matches the applicant under the token against the existing customers; posted as JSON
        /// using its runtime type, the reply read as a JalvitorResult, like the resend.
        /// </summary>
        async Task<JalvitorResult> IEnrollVerifyExistingCustomerService.VerifyExistingCustomer(Guid token, EnrollVerifyExistingCustomer enrollVerifyExistingCustomer, CancellationToken cancellationToken)
        {
            using (var response = await HttpClient.PostAsync(BaseAuth + "verify/existing-customer/" + token,
                new ObjectContent(enrollVerifyExistingCustomer.GetType(), enrollVerifyExistingCustomer, JsonMediaType),
                cancellationToken))
            {
                return await response.Content.ReadAsAsync<JalvitorResult>(cancellationToken);
            }
        }
    }
}
