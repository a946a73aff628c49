/*
 * Adds an address search to the workflow service. The query is posted as JSON to the
 * address/search route under BaseAuth, and the reply is parsed through Read.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollWorkflowService
    {
        /// <summary>The addresses the workflow's address search finds for the query's words.</summary>
        Task<AddressDetailsResponse> ZipAddressSearchAsync(AddressDetailsQuery query, CancellationToken cancellationToken = default);
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollWorkflowService
    {
        /// <summary>
        /// Uses POST because the query travels as the body. Read throws on any non-success status
        /// before parsing.
        /// </summary>
        public Task<AddressDetailsResponse> ZipAddressSearchAsync(AddressDetailsQuery query, CancellationToken cancellationToken = default)
            => Read<AddressDetailsResponse>(HttpClient.PostAsync($"{BaseAuth}/address/search", new ObjectContent<AddressDetailsQuery>(query, JsonMediaType), cancellationToken));
    }
}
