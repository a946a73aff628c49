/*
 * Derived login clients send all their calls through SendAsync, which builds a new request on each
 * attempt from the headers the login manager holds. The typed helpers then pass the response to
 * ReadAsync, which checks the status and reads the JSON. The untyped helpers return the
 * HttpResponseMessage to the caller, who must dispose it. Headers are shared state owned by the
 * manager. SetTokenOnClient replaces them after a successful sign-in, so only requests built after
 * that call carry the bearer token.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    /// <summary>
    /// Base of the login API clients. Every request goes through the manager's Client (whose
    /// BaseAddress the manager takes from its environment), carries the manager's headers and sends
    /// its body as JSON. The "Anonymous" calls leave the Authorization header out; the "Repeating"
    /// calls send again when the server answers 5xx or the connection fails.
    /// </summary>
    public abstract class LoginServiceBase
    {
        internal const string AuthorizationHeader = "Authorization";

        /// <summary>
        /// This counts total sends, not retries. A repeating call goes out at most three times:
        /// with 503 then 503, the third response is returned whatever its status.
        /// </summary>
        private const int Attempts = 3;

        private readonly ILoginManagerService _loginManagerService;

        protected LoginServiceBase(ILoginManagerService loginManagerService)
        {
            // Fails when the object is built rather than on the first request, because every call
            // reaches the Client and the headers through this service.
            _loginManagerService = loginManagerService ?? throw new ArgumentNullException(nameof(loginManagerService));
        }

        protected IDictionary<string, string> GetHeaders()
        {
            // The manager may return null. In that case an empty case-insensitive map is used, so
            // BuildRequest can loop over it without a null check.
            return _loginManagerService.GetHeaders() ?? new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        protected void SetHeaders(IDictionary<string, string> headers)
        {
            _loginManagerService.SetHeaders(headers);
        }

        protected async Task<T> GetAsync<T>(string requestUri, CancellationToken cancellationToken)
        {
            // ReadAsync disposes this response after reading it. GetResponseAsync returns its
            // response instead, so that caller owns the disposal.
            return await ReadAsync<T>(await SendAsync(HttpMethod.Get, requestUri, null, false, false, cancellationToken));
        }

        protected Task<HttpResponseMessage> GetResponseAsync(string requestUri, CancellationToken cancellationToken)
        {
            return SendAsync(HttpMethod.Get, requestUri, null, false, false, cancellationToken);
        }

        protected async Task<HttpResponseMessage> PostAsync(string requestUri, CancellationToken cancellationToken)
        {
            return await SendAsync(HttpMethod.Post, requestUri, null, false, false, cancellationToken);
        }

        /// <summary>
        /// Only this overload and DeleteAsync let the caller choose repeating. The other helpers
        /// that send the Authorization header never send a request twice.
        /// </summary>
        protected async Task<HttpResponseMessage> PostAsync(string requestUri, object data, bool repeating, CancellationToken cancellationToken)
        {
            return await SendAsync(HttpMethod.Post, requestUri, data, false, repeating, cancellationToken);
        }

        protected async Task<TResponse> PostAsync<TResponse>(string requestUri, object data, CancellationToken cancellationToken)
        {
            return await ReadAsync<TResponse>(await SendAsync(HttpMethod.Post, requestUri, data, false, false, cancellationToken));
        }

        protected async Task<TResponse> PostAsync<TRequest, TResponse>(string requestUri, TRequest data, CancellationToken cancellationToken)
        {
            return await ReadAsync<TResponse>(await SendAsync(HttpMethod.Post, requestUri, data, false, false, cancellationToken));
        }

        protected async Task<HttpResponseMessage> PutAsync(string requestUri, object data, CancellationToken cancellationToken)
        {
            return await SendAsync(HttpMethod.Put, requestUri, data, false, false, cancellationToken);
        }

        protected async Task<TResponse> PutAsync<TResponse>(string requestUri, object data, CancellationToken cancellationToken)
        {
            return await ReadAsync<TResponse>(await SendAsync(HttpMethod.Put, requestUri, data, false, false, cancellationToken));
        }

        protected async Task<HttpResponseMessage> DeleteAsync(string requestUri, bool repeating, CancellationToken cancellationToken)
        {
            return await SendAsync(HttpMethod.Delete, requestUri, null, false, repeating, cancellationToken);
        }

        protected async Task<T> RepeatingGetAsAnonymous<T>(string requestUri, CancellationToken cancellationToken)
        {
            return await ReadAsync<T>(await SendAsync(HttpMethod.Get, requestUri, null, true, true, cancellationToken));
        }

        /// <summary>
        /// The same call as <see cref="RepeatingGetAsAnonymous{T}"/>.
        /// </summary>
        protected Task<T> GetWithRepeatingAnonymous<T>(string requestUri, CancellationToken cancellationToken)
        {
            return RepeatingGetAsAnonymous<T>(requestUri, cancellationToken);
        }

        protected async Task<T> RepeatingPostAsAnonymous<T>(string requestUri, CancellationToken cancellationToken)
        {
            return await ReadAsync<T>(await SendAsync(HttpMethod.Post, requestUri, null, true, true, cancellationToken));
        }

        protected async Task<TResponse> RepeatingPostAsAnonymous<TRequest, TResponse>(string requestUri, TRequest request, CancellationToken cancellationToken)
        {
            return await ReadAsync<TResponse>(await SendAsync(HttpMethod.Post, requestUri, request, true, true, cancellationToken));
        }

        protected async Task<HttpResponseMessage> RepeatingPostAsAnonymous(string requestUri, object request, CancellationToken cancellationToken)
        {
            return await SendAsync(HttpMethod.Post, requestUri, request, true, true, cancellationToken);
        }

        /// <summary>
        /// Reads the token of an authentication response body and sends it as the bearer token of
        /// every later request of the manager.
        /// </summary>
        protected async Task SetTokenOnClient(HttpResponseMessage response)
        {
            // A failed or empty response leaves the headers unchanged, so any earlier token stays
            // in use.
            if (response?.Content == null || !response.IsSuccessStatusCode) return;

            var body = await response.Content.ReadAsStringAsync();
            if (string.IsNullOrWhiteSpace(body)) return;

            // The property is matched without regard to case, so both "token" and "Token" are
            // found. A body that is not a JSON object makes JObject.Parse throw.
            var token = JObject.Parse(body).GetValue(nameof(IAuthenticationResponse.Token), StringComparison.OrdinalIgnoreCase)?.ToString();
            if (string.IsNullOrEmpty(token)) return;

            // The current headers are copied into a new map, so the manager's dictionary is not
            // changed in place. For example, {X-Id: 7} becomes {X-Id: 7, Authorization: Bearer
            // abc}. If the source map has keys that differ only in case, this copy throws
            // ArgumentException.
            var headers = new Dictionary<string, string>(GetHeaders(), StringComparer.OrdinalIgnoreCase)
            {
                [AuthorizationHeader] = "Bearer " + token
            };
            SetHeaders(headers);
        }

        /// <summary>
        /// An IAuthenticationResponse body is read as its plain form, <see cref="SignInAllowResponse"/>.
        /// </summary>
        protected Task<T> Deserialize<T>(string content)
        {
            // Only the exact interface type is redirected. Asking for SignInAllowResponse itself
            // or any other type takes the general path.
            if (typeof(T) == typeof(IAuthenticationResponse))
            {
                // The cast goes through object because the compiler cannot convert
                // SignInAllowResponse directly to an open type parameter.
                return Task.FromResult((T)(object)JsonConvert.DeserializeObject<SignInAllowResponse>(content));
            }

            return Task.FromResult(JsonConvert.DeserializeObject<T>(content));
        }

        private async Task<T> ReadAsync<T>(HttpResponseMessage response)
        {
            using (response)
            {
                // The body is read before the status check so that its text can go into the
                // exception message.
                var content = response.Content == null ? null : await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(
                        Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, content),
                        null, response.StatusCode);
                }

                // An empty or whitespace body returns default instead of a JSON error. For
                // example, T = string gives null and T = int gives 0.
                return string.IsNullOrWhiteSpace(content) ? default : await Deserialize<T>(content);
            }
        }

        private async Task<HttpResponseMessage> SendAsync(HttpMethod method, string requestUri, object data, bool anonymous,
            bool repeating, CancellationToken cancellationToken)
        {
            // The attempt number starts at 1, and the loop ends only by returning or by throwing.
            for (var attempt = 1; ; attempt++)
            {
                // Cancellation is checked before each attempt, so cancelling between retries stops
                // the loop without another send.
                cancellationToken.ThrowIfCancellationRequested();
                // A new request is built each attempt, because HttpClient will not send the same
                // HttpRequestMessage twice.
                var request = BuildRequest(method, requestUri, data, anonymous);
                try
                {
                    // An HttpRequestException from the send is caught only on a repeating call
                    // before the last attempt. On attempt three, or when not repeating, it
                    // propagates. Other exceptions, such as cancellation, always propagate.
                    var response = await _loginManagerService.Client.SendAsync(request, cancellationToken);
                    // For example, a repeating call that gets 502 on attempt 1 loops to attempt 2,
                    // while a 404 is returned at once.
                    if (!repeating || attempt == Attempts || (int)response.StatusCode < 500) return response;
                    // The discarded 5xx response is disposed so that its connection is freed
                    // before the next attempt.
                    response.Dispose();
                }
                catch (HttpRequestException) when (repeating && attempt < Attempts)
                {
                }
            }
        }

        private HttpRequestMessage BuildRequest(HttpMethod method, string requestUri, object data, bool anonymous)
        {
            var request = new HttpRequestMessage(method, requestUri);
            foreach (var header in GetHeaders())
            {
                // Anonymous calls drop the Authorization entry whatever its letter case, and keep
                // every other header.
                if (anonymous && string.Equals(header.Key, AuthorizationHeader, StringComparison.OrdinalIgnoreCase)) continue;
                // TryAddWithoutValidation skips format checks and returns false instead of
                // throwing. A content header such as Content-Type is not accepted here, so it is
                // dropped without notice.
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            if (data != null)
            {
                // Newtonsoft's default settings apply, so property names go out as declared and
                // null members are included. StringContent sets the Content-Type to
                // application/json with charset utf-8.
                request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            }

            return request;
        }
    }
}
