using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Turns stored brand properties into view models for the brand a request should see.
    /// </summary>
    public interface IBrandPropertyService
    {
        /// <summary>
        /// Get brand properties for the specified userbrand
        /// </summary>
        /// <param name="brandId"> The default brand.</param>
        /// <param name="userBrand">Optional specifies user brand.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<BrandPropertyViewModel> GetBrandProperties(int brandId, int? userBrand = null);
    }
}
