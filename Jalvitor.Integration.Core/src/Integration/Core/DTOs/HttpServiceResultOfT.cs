using System.Net;
using Jalvitor.Integration.Core.DTOs;
namespace Jalvitor.Integration.Core.DTOs
{
    /// <summary>
    /// Represents the result of a web service call.
    /// </summary>
    public sealed partial class HttpServiceResult<T> : ServiceResult<T>
    {
        /// <summary>
        /// The status can be set but not read from outside; this generic result does not derive
        /// WasSuccessful from it.
        /// </summary>
        public HttpStatusCode StatusCode { set; private get; }
    }
}
