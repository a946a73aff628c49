/*
 * Maps each sign-in operation onto one identity server route through the shared send path and
 * returns the deserialized reply; a 404 gives null rather than throwing.
 */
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

        /// <summary>
        /// WithTokenAsync and WithCredentialsAsync post the same request type; only the route
        /// decides whether a token or credentials are checked.
        /// </summary>
        public Task<AuthenticateResponse> WithTokenAsync(AuthenticateRequest request) => PostAsync<AuthenticateResponse>("api/login/token", request);

        public Task<AuthenticateResponse> WithCredentialsAsync(AuthenticateRequest request) => PostAsync<AuthenticateResponse>("api/login/credentials", request);

        // A read-only token for the user, issued without the password.
        public Task<IdentityResponse<AccessToken>> GetAccessUnamePassword(string username) => PostAsync<IdentityResponse<AccessToken>>($"api/login/users/{Escape(username)}/read-only-token", new { });

        /// <summary>
        /// Null when the server answers 404, otherwise the envelope whose LastLoginDate may itself
        /// be null.
        /// </summary>
        public Task<IdentityResponse<LastLogin>> GetLastLoginAsync(int userId) => GetAsync<IdentityResponse<LastLogin>>($"api/login/users/{userId}/last-login");

        public Task<DeviceInfo> GetDevice(int userId) => GetAsync<DeviceInfo>($"api/login/users/{userId}/device");

        /// <summary>
        /// Synchronous: blocks the calling thread until the post completes, and GetResult rethrows
        /// a failure status as the HttpRequestException itself, not wrapped in an
        /// AggregateException.
        /// </summary>
        public void LogOut(LogOutRequest request) => PostAsync<object>("api/login/logout", request).GetAwaiter().GetResult();
    }
}
