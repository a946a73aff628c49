/*
 * Declares the asynchronous calls for the online access agreement in the registration, login and
 * forgot-password flows. The registration call sends a request body. The login and forgot-password
 * calls take only a cancellation token and return typed responses. Both update calls and the
 * document call hand back the raw HttpResponseMessage, so the caller reads its status and content.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Request;
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface IAgreementsServiceClient
    {
        Task<UpdateOnlineAccessAgreementRegistrationResponse> RegistrationOnlineAccessAgreement(UpdateOnlineAccessAgreementRegistrationRequest onlineAccessAgreementRequest,
            CancellationToken cancellationToken);
        
        Task<OnlineAccessAgreementLoginResponse> LoginOnlineAccessAgreement(CancellationToken cancellationToken);
        
        Task<OnlineAccessAgreementForgotPasswordResponse> ForgotPasswordOnlineAccessAgreement(CancellationToken cancellationToken);
        
        Task<HttpResponseMessage> UpdateLoginOnlineAccessAgreement(CancellationToken cancellationToken);
        
        Task<HttpResponseMessage> UpdateForgotPasswordOnlineAccessAgreement(CancellationToken cancellationToken);

        /// <summary>
        /// The agreement's document, as the raw response (a PDF).
        /// </summary>
        Task<HttpResponseMessage> GetPdfAgreementResponseAsync(CancellationToken cancellationToken);
    }
}
