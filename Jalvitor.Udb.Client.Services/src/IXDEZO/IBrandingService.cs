using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Branding lookup by organization name, by a batch of names, or by Ria id. includeSettings
    /// widens the payload. The single lookups may return no match, per "if found".
    /// </summary>
    public interface IBrandingService
    {
        /// <summary>
        /// Gets a BrandingResponse
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>BrandingResponse if found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BrandingResponse> GetBrandingByOrganizationName(string organizationName, bool includeSettings, CancellationToken cancellationToken);

        /// <summary>
        /// Gets a list of BrandingResponse
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>GetBrandingsByNamesResponse if found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<GetBrandingsByNamesResponse> GetBrandingsByOrganizationNames(GetBrandingsByNamesRequest brandingsByNamesRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Gets a BrandingResponse
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>BrandingResponse if found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BrandingResponse> GetBrandingByRiaId(int riaId, bool includeSettings, CancellationToken cancellationToken);


        

    }
}
