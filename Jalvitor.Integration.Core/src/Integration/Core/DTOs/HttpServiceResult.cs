/*
 * Derives a web call's success from its HTTP status code instead of a stored flag.
 */
using System.Net;
namespace Jalvitor.Integration.Core.DTOs
{
    /// <summary>
    /// Represents the result of a web service call.
    /// </summary>
    public sealed partial class HttpServiceResult : ServiceResult
    {
        public HttpStatusCode StatusCode { set; private get; }

        public override sealed bool WasSuccessful
        {
            get
            {
                switch (StatusCode)
                {
                    // NoContent, NotFound and OK count as success, so a missing resource is not a
                    // failure; every other status fails.
                    case HttpStatusCode.NoContent:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.OK:
                        return true;

                    default:
                        return false;
                }
            }
        }
    }
}
