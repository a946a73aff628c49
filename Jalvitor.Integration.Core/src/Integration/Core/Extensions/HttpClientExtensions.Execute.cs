using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

using Jalvitor.Integration.Core.DTOs;

namespace Jalvitor.Integration.Core.Extensions
{
    public static partial class HttpClientExtensions
    {
        /// <summary>
        /// Reads a typed body. NoContent and NotFound give the default value, as they count as
        /// success in HttpServiceResult; any other failed status throws HttpRequestException
        /// carrying the status and the body.
        /// </summary>
        public static async Task<T> ReadAsync<T>(this HttpResponseMessage response)
        {
            switch (response.StatusCode)
            {
                case HttpStatusCode.NoContent:
                case HttpStatusCode.NotFound:
                    return default(T);
            }

            if (!response.IsSuccessStatusCode)
            {
                var body = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                throw new HttpRequestException(String.IsNullOrEmpty(body) ? response.StatusCode.ToString() : body, null, response.StatusCode);
            }

            return await response.Content.ReadAsAsync<T>().ConfigureAwait(false);
        }

        /// <summary>
        /// Runs a typed request and wraps its outcome: the data on success, the message and status
        /// of the failure otherwise.
        /// </summary>
        private static async Task<HttpServiceResult<T>> ExecuteAsync<T>(Func<Task<T>> request)
        {
            try
            {
                var data = await request().ConfigureAwait(false);
                return new HttpServiceResult<T> { Data = data, WasSuccessful = true, StatusCode = HttpStatusCode.OK };
            }
            catch (HttpRequestException ex)
            {
                return new HttpServiceResult<T>
                {
                    WasSuccessful = false,
                    Message = ex.Message,
                    StatusCode = ex.StatusCode ?? HttpStatusCode.ServiceUnavailable
                };
            }
        }
    }
}
