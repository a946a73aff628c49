/*
 * Reads brand settings by numeric brand id, either as the full list of BrandProperty records or as
 * one value looked up by property name.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IBrandPropertyRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<BrandProperty> GetBrandProperties(int brandId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetPropertyValue(int brandId, string propName);
    }
}
