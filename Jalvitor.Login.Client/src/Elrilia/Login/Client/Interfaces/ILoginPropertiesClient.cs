/*
 * Declares GetUrlsResponse lookups: unfiltered, by code, or by brand short id. Only the unfiltered
 * call is typed as possibly null, and only the filtered ones default their cancellation token.
 */
using Jalvitor.Udb.Login.Core.Models;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface ILoginPropertiesClient
    {
        Task<GetUrlsResponse?> GetUrls(CancellationToken cancellationToken);

        Task<GetUrlsResponse> GetUrlsByCode(string code, CancellationToken cancellationToken = default);

        Task<GetUrlsResponse> GetUrlsByBrandShortId(string brandShortId, CancellationToken cancellationToken = default);
    }
}
