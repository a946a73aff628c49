using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using JalvitorResult = Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult;

namespace Jalvitor.Udb.Client.Services.IBaseClient
{
    /// <summary>
    /// The base client calls of the enrollment services: JSON requests to an address relative to
    /// the enroll manager's base address, answers read as JSON (a failed status throws
    /// HttpRequestException with the status and the body).
    /// </summary>
    public static class BaseClientExtensions
    {
        public static Task<T> GetAsync<T>(this EnrollServiceBase service, string requestUri, CancellationToken cancellationToken = default)
        {
            return service.Send<T>(requestUri, HttpMethod.Get, null, cancellationToken);
        }

        public static Task<T> PostAsync<T>(this EnrollServiceBase service, string requestUri, object body = null, CancellationToken cancellationToken = default)
        {
            return service.Send<T>(requestUri, HttpMethod.Post, body, cancellationToken);
        }

        public static Task<JalvitorResult> PostAsync(this EnrollServiceBase service, string requestUri, object body, CancellationToken cancellationToken = default)
        {
            return service.Send<JalvitorResult>(requestUri, HttpMethod.Post, body, cancellationToken);
        }

        public static Task<T> PutAsync<T>(this EnrollServiceBase service, string requestUri, object body, CancellationToken cancellationToken = default)
        {
            return service.Send<T>(requestUri, HttpMethod.Put, body, cancellationToken);
        }

        public static Task<JalvitorResult> DeleteAsync(this EnrollServiceBase service, string requestUri, CancellationToken cancellationToken = default)
        {
            return service.Send<JalvitorResult>(requestUri, HttpMethod.Delete, null, cancellationToken);
        }

        /// <summary>
        /// A read of a legacy enrollment service: its outcome is recorded on the current enroll
        /// event, a 400 stops further processing, another failed status throws.
        /// </summary>
        public static Task<T> GetAsync<T>(this EnrollLegacyServiceBase service, string requestUri, CancellationToken cancellationToken = default) where T : class
        {
            return service.Get<T>(requestUri, cancellationToken);
        }

        /// <summary>
        /// A post of a legacy enrollment service (the body as JSON), recorded as the reads are.
        /// </summary>
        public static Task<T> PostAsync<T>(this EnrollLegacyServiceBase service, string requestUri, object body, CancellationToken cancellationToken = default) where T : class
        {
            return service.Post<T>(requestUri, body, cancellationToken);
        }

        /// <summary>
        /// The id of a common data category in the enrollment API's routes.
        /// </summary>
        public static int CategoryId(this EnrollServiceBase service, AddressDataCategoryType category)
        {
            return (int)category;
        }
    }
}
