/*
 * Reads facing-brand properties three ways: every property of one FacingBrand, one named value of
 * a brand as a string, or all properties with a given name and no brand to narrow them.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IFacingBrandPropertyRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<FacingBrandProperty> GetFacingBrandProperties(FacingBrand brand);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetFacingBrandPropertyValue(FacingBrand brand, string propertyName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<FacingBrandProperty> GetFacingBrandProperties(string propertyName);
    }
}
