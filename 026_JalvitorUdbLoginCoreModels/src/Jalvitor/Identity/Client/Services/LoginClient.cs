using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;

namespace Jalvitor.Identity.Client.Services
{
    /// <summary>
    /// The identity server's sign-in calls; refused credentials or tokens throw.
    /// </summary>
    public sealed class LoginClient : IdentityHttpClient, ILoginService
    {
        public LoginClient(HttpClient client) : base(client)
        {
        }

        public Task<AuthenticateResponse> WithTokenAsync(AuthenticateRequest request) => PostAsync<AuthenticateResponse>("api/login/token", request);
    }
}
