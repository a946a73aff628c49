using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// Builds JSON request bodies and reads JSON answers for the enrollment services.
    /// </summary>
    public static class ResponseHelper
    {
        public static HttpContent BuildContent(object value)
        {
            return new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, ContentType.Json);
        }

        /// <summary>
        /// Throws HttpRequestException (with the back end's message, else the status, the reason and the body) on a failed
        /// status; else reads the body as T.
        /// </summary>
        public static async Task<T> CastResponse<T>(HttpResponseMessage response, CancellationToken cancellationToken = default)
        {
            using (response)
            {
                var content = response.Content == null ? null : await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(
                        Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, content),
                        null, response.StatusCode);
                }

                return string.IsNullOrWhiteSpace(content) ? default : JsonConvert.DeserializeObject<T>(content);
            }
        }
    }
}
