/*
 * Posts the requests that make the identity server deliver one-time codes or unlock links to a
 * user, one route per kind of message.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Contracts;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Identity.Client.Services
{
    /// <summary>
    /// The identity server's messages to the user: one-time codes and unlock links.
    /// </summary>
    public sealed class MessageClient : IdentityHttpClient, IMessageService
    {
        public MessageClient(HttpClient client) : base(client)
        {
        }

        /// <summary>
        /// The reply is read as an untyped JObject and returned as object, so callers must pick its
        /// fields themselves; null on 404.
        /// </summary>
        public async Task<object> SendOtpAsync(MultiFactorRequest request) => await PostAsync<JObject>("api/messages/otp", request);

        public Task<UdbOtpChallengeResponse> SendForgotPasswordOtpAsync(UdbForgotPasswordOtpRequest request) => PostAsync<UdbOtpChallengeResponse>("api/messages/otp/forgot-password", request);

        /// <summary>
        /// The three arguments are posted as a JSON object with these exact property names; the
        /// reply body is discarded.
        /// </summary>
        public Task SendUnlockUrlAsync(string username, bool isForgottenPassword, bool isFromAuthentication) =>
            PostAsync<object>("api/messages/unlock", new { username, isForgottenPassword, isFromAuthentication });
    }
}
