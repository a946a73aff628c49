using Jalvitor.Integration.Core.DTOs;
namespace Jalvitor.Integration.Core.Extensions
{
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides extension methods for <see cref="HttpClient"/>.
    /// </summary>
    public static partial class HttpClientExtensions
    {
        #region GET

        /// <summary>
        /// Queries a resource as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TRes">The type of the response body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static async Task<TRes> GetAsync<TRes>(this HttpClient client, string url)
        {
            // Non-success status codes are not checked here; the response is handed straight to
            // ReadAsync, so any status handling depends on that helper.
            var response = await client.GetAsync(url).ConfigureAwait(false);

            // ConfigureAwait(false) keeps continuations off the caller's synchronization context,
            // so blocking on the task from a UI or classic ASP.NET thread does not deadlock.
            return await response.ReadAsync<TRes>().ConfigureAwait(false);
        }

        /// <summary>
        /// Queries a resource as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TRes">The type of the response body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static Task<HttpServiceResult<TRes>> TryGetAsync<TRes>(this HttpClient client, string url)
        {
            // The lambda defers the request so ExecuteAsync can run it inside its own handling and
            // wrap the outcome in an HttpServiceResult<TRes>.
            return ExecuteAsync(() => client.GetAsync<TRes>(url));
        }

        /// <summary>
        /// Queries a raw resource as an asynchronous operation.
        /// </summary>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static async Task<HttpServiceResult> GetAsync(this HttpClient client, string url)
        {
            // Unlike the typed overload, this returns a status-bearing result and never
            // deserializes the body.
            var response = await client.GetAsync(url).ConfigureAwait(false);

            // This list of codes must stay in step with HttpServiceResult.WasSuccessful, which
            // treats the same three codes as success.
            switch (response.StatusCode)
            {
                // NotFound is deliberately grouped with the success codes, so a missing resource
                // reports WasSuccessful as true with the body as its message.
                case HttpStatusCode.NoContent:
                case HttpStatusCode.NotFound:
                case HttpStatusCode.OK:
                    return new HttpServiceResult
                    {
                        Message = await response.Content.ReadAsStringAsync().ConfigureAwait(false),
                        StatusCode = response.StatusCode
                    };

                // For any other code the body is not read; the message is just the enum name, for
                // example "InternalServerError" for 500.
                default:
                    return new HttpServiceResult
                    {
                        Message = response.StatusCode.ToString(),
                        StatusCode = response.StatusCode
                    };
            }
        }
        #endregion

        #region POST

        /// <summary>
        /// Sends a POST request to the specified URL as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TReq">The type of the request body.</typeparam>
        /// <typeparam name="TRes">The type of the response body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <param name="value">The body of the request.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static async Task<TRes> PostAsJsonAsync<TReq, TRes>(this HttpClient client, string url, TReq value)
        {
            // The call is fully qualified to reach the System.Net.Http formatting extension,
            // because an unqualified PostAsJsonAsync would resolve to this class's own overloads.
            var response = await System.Net.Http.HttpClientExtensions.PostAsJsonAsync(client, url, value).ConfigureAwait(false);

            return await response.ReadAsync<TRes>().ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a POST request to the specified URL as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TReq">The type of the request body.</typeparam>
        /// <typeparam name="TRes">The type of the response body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <param name="value">The body of the request.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static Task<HttpServiceResult<TRes>> TryPostAsJsonAsync<TReq, TRes>(this HttpClient client,
            string url, TReq value)
        {
            // The two type arguments are spelled out to select the typed overload rather than the
            // HttpServiceResult one that takes only TReq.
            return ExecuteAsync(() => client.PostAsJsonAsync<TReq, TRes>(url, value));
        }

        /// <summary>
        /// Sends a POST request to the specified URL as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TReq">The type of the request body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <param name="value">The body of the request.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static async Task<HttpServiceResult> PostAsJsonAsync<TReq>(this HttpClient client, string url, TReq value)
        {
            // The same status mapping as the raw GET applies: NoContent, NotFound and OK yield the
            // body, and everything else yields the status name.
            var response = await System.Net.Http.HttpClientExtensions.PostAsJsonAsync(client, url, value).ConfigureAwait(false);

            // Keep these cases aligned with HttpServiceResult.WasSuccessful.
            switch (response.StatusCode)
            {
                case HttpStatusCode.NoContent:
                case HttpStatusCode.NotFound:
                case HttpStatusCode.OK:
                    return new HttpServiceResult
                    {
                        Message = await response.Content.ReadAsStringAsync().ConfigureAwait(false),
                        StatusCode = response.StatusCode
                    };

                // Error bodies are discarded here, so callers only see the status name.
                default:
                    return new HttpServiceResult
                    {
                        Message = response.StatusCode.ToString(),
                        StatusCode = response.StatusCode
                    };
            }
        }
        #endregion

        #region PUT

        /// <summary>
        /// Sends a PUT request to the specified URL as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TReq">The type of the request body.</typeparam>
        /// <typeparam name="TRes">The type of the response body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <param name="value">The body of the request.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static async Task<TRes> PutAsJsonAsync<TReq, TRes>(this HttpClient client, string url, TReq value)
        {
            // Fully qualified for the same reason as POST: it avoids resolving to the overloads
            // defined in this class.
            var response = await System.Net.Http.HttpClientExtensions.PutAsJsonAsync(client, url, value).ConfigureAwait(false);

            return await response.ReadAsync<TRes>().ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a PUT request to the specified URL as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TReq">The type of the request body.</typeparam>
        /// <typeparam name="TRes">The type of the response body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <param name="value">The body of the request.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static Task<HttpServiceResult<TRes>> TryPutAsJsonAsync<TReq, TRes>(this HttpClient client, string url,
            TReq value)
        {
            // Explicit type arguments pick the typed PUT overload.
            return ExecuteAsync(() => client.PutAsJsonAsync<TReq, TRes>(url, value));
        }

        /// <summary>
        /// Sends a PUT request to the specified URL as an asynchronous operation.
        /// </summary>
        /// <typeparam name="TReq">The type of the request body.</typeparam>
        /// <param name="client">Represents the instance this method extends.</param>
        /// <param name="url">The request URL.</param>
        /// <param name="value">The body of the request.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public static async Task<HttpServiceResult> PutAsJsonAsync<TReq>(this HttpClient client, string url, TReq value)
        {
            // This mirrors the raw POST, but sends a PUT.
            var response = await System.Net.Http.HttpClientExtensions.PutAsJsonAsync(client, url, value).ConfigureAwait(false);

            // The success set is the same as for GET and POST; change all of them together with
            // HttpServiceResult.
            switch (response.StatusCode)
            {
                case HttpStatusCode.NoContent:
                case HttpStatusCode.NotFound:
                case HttpStatusCode.OK:
                    return new HttpServiceResult
                    {
                        Message = await response.Content.ReadAsStringAsync().ConfigureAwait(false),
                        StatusCode = response.StatusCode
                    };

                // The response body is not read for unlisted codes.
                default:
                    return new HttpServiceResult
                    {
                        Message = response.StatusCode.ToString(),
                        StatusCode = response.StatusCode
                    };
            }
        }
        #endregion
    }
}
