/*
 * Asks the login service to recover a username by posting to api/forgotusername with the email as
 * the last path segment, and returns the raw response. RecoverUsername is a second name for the
 * same call.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class ForgotUsernameClient : LoginServiceBase, IForgotUsernameClient
    {
        private const string BaseUrl = "api/forgotusername/";

        public ForgotUsernameClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        public async Task<HttpResponseMessage> GetUsername(string email, CancellationToken cancellationToken = default)
        {
            // Uses plain PostAsync with no request object, unlike the anonymous helpers the other
            // clients call.
            return await PostAsync(BaseUrl + email, cancellationToken);
        }

        public Task<HttpResponseMessage> RecoverUsername(string email, CancellationToken cancellationToken)
        {
            return GetUsername(email, cancellationToken);
        }
    }
}
