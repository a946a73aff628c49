/*
 * Sends the agreement calls of the login service. Acceptances are posted as typed requests and
 * come back as typed responses. The update, read-only and PDF calls return the raw
 * HttpResponseMessage for the caller to inspect. Every route is BaseUrl plus a suffix, handed to
 * the request helpers inherited from LoginServiceBase. The methods that take only a token forward
 * to the others, so both signatures reach the same routes.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Request;
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class AgreementsServiceClient : LoginServiceBase, IAgreementsServiceClient
    {
        /// <summary>
        /// Kept with a trailing slash because each route appends its suffix without one; for
        /// example, BaseUrl + "pdf" gives "api/agreements/pdf".
        /// </summary>
        private const string BaseUrl = "api/agreements/";

        public AgreementsServiceClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        public async Task<OnlineAccessAgreementLoginResponse> SubmitLoginAgreementAcceptance(OnlineAccessAgreementLoginRequest request, CancellationToken cancellationToken = default)
        {
            // This is the same registration/login path that UpdateLoginOnlineAccessAgreement sends
            // a PUT to, but it goes through PostAsync rather than the RepeatingPostAsAnonymous
            // helper the forgot-password acceptance uses.
            return await PostAsync<OnlineAccessAgreementLoginRequest, OnlineAccessAgreementLoginResponse>(BaseUrl + "registration/login", request, cancellationToken);
        }

        public async Task<OnlineAccessAgreementForgotPasswordResponse> SubmitForgotPasswordAgreementAcceptance(OnlineAccessAgreementForgotPasswordRequest request, CancellationToken cancellationToken = default)
        {
            return await this.RepeatingPostAsAnonymous<OnlineAccessAgreementForgotPasswordRequest, OnlineAccessAgreementForgotPasswordResponse>(BaseUrl + "registration/forgotpassword", request, cancellationToken);
        }

        /// <summary>
        /// Sends a DELETE to registration/readonly with the id in the query string and true as the
        /// second DeleteAsync argument, and hands back the unread response.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateReadOnlyAgreementRegistration(string jalvitorId, CancellationToken cancellationToken = default)
        {
            // jalvitorId is appended to the query string without encoding, so a value holding
            // characters such as & or # would change the query.
            return await DeleteAsync(BaseUrl + "registration/readonly?jalvitorId=" + jalvitorId, true, cancellationToken);
        }

        public async Task<UpdateOnlineAccessAgreementRegistrationResponse> UpdateRegisteredAccounts(UpdateOnlineAccessAgreementRegistrationRequest onlineAccessAgreementRequest, CancellationToken cancellationToken = default)
        {
            return await this.RepeatingPostAsAnonymous<UpdateOnlineAccessAgreementRegistrationRequest, UpdateOnlineAccessAgreementRegistrationResponse>(BaseUrl + "registration", onlineAccessAgreementRequest, cancellationToken);
        }

        public Task<UpdateOnlineAccessAgreementRegistrationResponse> RegistrationOnlineAccessAgreement(UpdateOnlineAccessAgreementRegistrationRequest onlineAccessAgreementRequest,
            CancellationToken cancellationToken)
        {
            return UpdateRegisteredAccounts(onlineAccessAgreementRequest, cancellationToken);
        }

        public Task<OnlineAccessAgreementLoginResponse> LoginOnlineAccessAgreement(CancellationToken cancellationToken)
        {
            // Submits a new, default-constructed request, so the caller supplies nothing but the
            // token.
            return SubmitLoginAgreementAcceptance(new OnlineAccessAgreementLoginRequest(), cancellationToken);
        }

        public Task<OnlineAccessAgreementForgotPasswordResponse> ForgotPasswordOnlineAccessAgreement(CancellationToken cancellationToken)
        {
            return SubmitForgotPasswordAgreementAcceptance(new OnlineAccessAgreementForgotPasswordRequest(), cancellationToken);
        }

        /// <summary>
        /// Updates the login agreement of the signed-in user: a PUT on the path the acceptance is posted to.
        /// </summary>
        public Task<HttpResponseMessage> UpdateLoginOnlineAccessAgreement(CancellationToken cancellationToken)
        {
            // Null is passed as the content, so this call adds no request body of its own; only
            // the path picks the agreement.
            return PutAsync(BaseUrl + "registration/login", null, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateForgotPasswordOnlineAccessAgreement(CancellationToken cancellationToken)
        {
            return PutAsync(BaseUrl + "registration/forgotpassword", null, cancellationToken);
        }

        public Task<HttpResponseMessage> GetPdfAgreementResponseAsync(CancellationToken cancellationToken)
        {
            // Returns the unread response rather than a model, so the caller reads its content and
            // owns disposing it.
            return GetResponseAsync(BaseUrl + "pdf", cancellationToken);
        }
    }
}
