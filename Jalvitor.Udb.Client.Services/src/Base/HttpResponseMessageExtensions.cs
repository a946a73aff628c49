using System.Net.Http;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// Reading the answers the UDB services get through the client themselves.
    /// </summary>
    public static class HttpResponseMessageExtensions
    {
        /// <summary>
        /// A failed status throws HttpRequestException with the status and the body; else the body
        /// is read as T.
        /// </summary>
        public static Task<T> GetModelFromResponseAsync<T>(this HttpResponseMessage response)
        {
            return ResponseHelper.CastResponse<T>(response);
        }
    }
}
