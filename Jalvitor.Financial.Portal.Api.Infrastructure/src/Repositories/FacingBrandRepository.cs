/*
 * Queries facing-brand properties through the inherited dbSet in three ways: by brand, by brand
 * and property name, or by property name across all brands. The two list methods run their query
 * at once with ToList, while the value lookup returns a single string.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Extensions;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for FacingBrandProperty records; the class name differs from the
    /// IFacingBrandPropertyRepository interface it implements.
    /// </summary>
    public sealed class FacingBrandRepository : BaseAsyncRepository<FacingBrandProperty>, IFacingBrandPropertyRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FacingBrandRepository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<FacingBrandProperty> GetFacingBrandProperties(FacingBrand brand) => dbSet.Where(p => p.Brand == brand).ToList();

        /// <summary>
        /// Returns null when no row matches; when several match, no ordering is applied, so the
        /// chosen value follows database order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFacingBrandPropertyValue(FacingBrand brand, string propertyName) =>
            dbSet.Where(p => p.Brand == brand && p.Name == propertyName).Select(p => p.Value).FirstOrDefault();

        /// <summary>
        /// This overload ignores brand and returns the named property's rows for every brand that
        /// defines it, for example one row per brand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<FacingBrandProperty> GetFacingBrandProperties(string propertyName) => dbSet.Where(p => p.Name == propertyName).ToList();
    }
}
