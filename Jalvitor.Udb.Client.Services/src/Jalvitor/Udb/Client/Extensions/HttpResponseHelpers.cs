using System.Net.Http;

namespace Jalvitor.Udb.Client.Extensions
{
    /// <summary>
    /// How the UDB services turn a raw response into a plain outcome.
    /// </summary>
    public static class HttpResponseHelpers
    {
        /// <summary>
        /// True for a response with a 2xx status; a missing response is a failure.
        /// </summary>
        public static bool IsSuccessfulResponse(HttpResponseMessage response)
        {
            return response != null && response.IsSuccessStatusCode;
        }

        /// <summary>
        /// The number of rows the operation affected: the body's integer on success, 0 on a
        /// failed status or a body that is not an integer.
        /// </summary>
        public static int ToSuccessfulOperationalInteger(HttpResponseMessage response)
        {
            if (!IsSuccessfulResponse(response) || response.Content == null) return 0;
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return int.TryParse(body?.Trim().Trim('"'), out var rows) ? rows : 0;
        }
    }
}
