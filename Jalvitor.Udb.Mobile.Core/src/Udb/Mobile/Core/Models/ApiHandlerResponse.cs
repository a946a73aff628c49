using System.Net;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The status a wrapped API call ended with.
    /// </summary>
    public sealed class ApiHandlerResponse
    {
        public ApiHandlerResponse(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
