using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Integration.Core.Http.Helpers
{
    /// <summary>
    /// Reads the portal's reply envelope (statusCode, status, message, data).
    /// </summary>
    public static class ResponseHelper
    {
        /// <summary>
        /// Returns the envelope's data as T. A reply that carries data gives it whatever its
        /// status; a failed status without data throws HttpRequestException with the status and
        /// the envelope's message (FailureMessage).
        /// </summary>
        public static async Task<T> GetDataResponseAsync<T>(HttpResponseMessage response, CancellationToken cancellationToken = default)
        {
            using (response)
            {
                var content = response.Content == null ? null : await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                var envelope = string.IsNullOrWhiteSpace(content) ? null : JToken.Parse(content) as JObject;
                var data = envelope?.GetValue("data", System.StringComparison.OrdinalIgnoreCase);
                if (data != null && data.Type != JTokenType.Null)
                {
                    return data.ToObject<T>();
                }

                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(FailureMessage(response, content), null, response.StatusCode);
                }

                return default;
            }
        }

        /// <summary>
        /// What a failed answer tells the user: the back end's message (its body's "message"), else
        /// the request, the status and the body.
        /// </summary>
        public static string FailureMessage(HttpResponseMessage response, string content)
        {
            string message = null;
            try
            {
                message = (string.IsNullOrWhiteSpace(content) ? null : JToken.Parse(content) as JObject)?.GetValue("message", System.StringComparison.OrdinalIgnoreCase)?.ToString();
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
            }

            return !string.IsNullOrWhiteSpace(message) ? message
                : $"{response.RequestMessage?.Method} {response.RequestMessage?.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}: {content}";
        }
    }
}
