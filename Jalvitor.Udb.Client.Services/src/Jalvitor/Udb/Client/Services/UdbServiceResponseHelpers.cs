using System.Net.Http;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The status check the JSON-client services run before reading a body.
    /// </summary>
    public static class UdbServiceResponseHelpers
    {
        /// <summary>
        /// Throws HttpRequestException with the back end's message (else the request, the status and the body) when the
        /// response is missing or its status is not a success.
        /// </summary>
        public static void ThrowIfNonSuccessResponse(HttpResponseMessage response)
        {
            if (response == null) throw new HttpRequestException("The UDB service gave no response.");
            if (response.IsSuccessStatusCode) return;

            var body = response.Content?.ReadAsStringAsync().GetAwaiter().GetResult();
            throw new HttpRequestException(
                Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, body),
                null, response.StatusCode);
        }
    }
}
