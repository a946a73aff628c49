using System.Net.Http;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The status check the JSON-client services run before reading a body.
    /// </summary>
    public static class UdbServiceResponseHelpers
    {
        /// <summary>
        /// Throws HttpRequestException with the request, the status and the body when the
        /// response is missing or its status is not a success.
        /// </summary>
        public static void ThrowIfNonSuccessResponse(HttpResponseMessage response)
        {
            if (response == null) throw new HttpRequestException("The UDB service gave no response.");
            if (response.IsSuccessStatusCode) return;

            var body = response.Content?.ReadAsStringAsync().GetAwaiter().GetResult();
            throw new HttpRequestException(
                $"{response.RequestMessage?.Method} {response.RequestMessage?.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}: {body}",
                null, response.StatusCode);
        }
    }
}
