/*
 * Fetches lending data from endpoints under one relative path, sending each request through the
 * GetAsync helpers inherited from UdbServiceBase: the rate sheet comes back as a typed model,
 * while the joint account email is read from the raw response.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Integration.Core.Helpers;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.Sbloc;
using Jalvitor.Udb.Models.SBLOC;
using Microsoft.AspNetCore.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.Implementation.Sbloc
{
    /// <summary>
    /// Sealed; the shared request plumbing comes from UdbServiceBase.
    /// </summary>
    public sealed class SblocService : UdbServiceBase, ISblocService
    {
        public SblocService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
            // Every request path starts with this prefix, so changing it moves both calls.
            baseUrl = "udb/sbloc/";
        }

        /// <summary>
        /// Holds the base address used to build this service's requests.
        /// </summary>
        private string baseUrl;

        public Task<PortfolioRateSheetResponse> GetMinMaxPortfolioRatesheet(bool guest, CancellationToken cancellationToken)
        {
            // The bool is formatted into the query, so guest true yields
            // "udb/sbloc/ratesheet?guest=True".
            return GetAsync<PortfolioRateSheetResponse>($"{baseUrl}ratesheet?guest={guest}", cancellationToken);
        }

        public async Task<string> GetJointAccountEmail(string libertyAccount, CancellationToken cancellationToken)
        {
            var response = await GetAsync($"{baseUrl}jointaccount/{libertyAccount}/email", cancellationToken);
            // The untyped response is handed to the base helper, which produces the string
            // returned.
            return await GetResponseFromResponse(response);
        }
    }
}
