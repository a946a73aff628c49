/*
 * Requests single sign-on URLs from the ipaysso endpoints, either for an account or for a
 * business. A failure is folded into the result rather than thrown. Both lookups follow one shape:
 * send a GET, deserialize the body on a 200, and otherwise wrap the raw body text.
 * GetSsoUrlByAccountId and GetSsoUrlByBusinessId only forward to them.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IPay;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class IPaySsoService : UdbServiceBase, IIPaySsoService
    {
        public IPaySsoService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseOlbApi = "api/";

        public async Task<IPaySSOResult> GetSingleSignonAccountUrl(int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The id goes into the path unchanged, so accountId 42 requests api/ipaysso/42.
            using (var response = await HttpClient.GetAsync($"api/ipaysso/{accountId}", cancellationToken))
            {
                // Only exactly 200 counts as success. Any other status, including other 2xx codes,
                // falls through to the error branch.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return await response.Content.ReadAsAsync<IPaySSOResult>(cancellationToken);
                }
                // The raw body text becomes ErrorMessage, and no other field is set.
                var error = await response.Content.ReadAsStringAsync();
                return new IPaySSOResult
                {
                    ErrorMessage = error,
                };
            }
        }
        /// <summary>
        /// Same contract as the account variant, keyed by business id.
        /// </summary>
        public async Task<IPaySSOResult> GetSingleSignonBusinessUrl(int businessId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The extra "business/" segment is the only difference from the account lookup, so
            // businessId 7 requests api/ipaysso/business/7.
            using (var response = await HttpClient.GetAsync($"api/ipaysso/business/{businessId}", cancellationToken))
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return await response.Content.ReadAsAsync<IPaySSOResult>(cancellationToken);
                }
                // Reading the body as a string means a non-JSON error body still reaches the
                // caller instead of failing deserialization. A caller can tell failure from
                // success by ErrorMessage being set.
                var error = await response.Content.ReadAsStringAsync();
                return new IPaySSOResult
                {
                    ErrorMessage = error,
                };
            }
        }
    

        public Task<IPaySSOResult> GetSsoUrlByAccountId(int accountId, CancellationToken cancellationToken)
        {
            return GetSingleSignonAccountUrl(accountId, cancellationToken);
        }

        public Task<IPaySSOResult> GetSsoUrlByBusinessId(int businessId, CancellationToken cancellationToken)
        {
            return GetSingleSignonBusinessUrl(businessId, cancellationToken);
        }
    }
}
