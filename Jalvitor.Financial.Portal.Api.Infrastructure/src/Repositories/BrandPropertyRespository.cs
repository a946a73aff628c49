/*
 * Reads brand properties from the BRIVODOR data context through the dbSet inherited from
 * BaseAsyncRepository. GetBrandProperties loads all of a brand's rows into a list at once, while
 * GetPropertyValue returns just the Value of the first row that matches both brand and name.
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
    /// Repository for BrandProperty records on top of the shared async base repository.
    /// </summary>
    public sealed class BrandPropertyRespository : BaseAsyncRepository<BrandProperty>, IBrandPropertyRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandPropertyRespository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// ToList runs the query straight away, and an unknown brandId gives an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<BrandProperty> GetBrandProperties(int brandId) => dbSet.Where(p => p.BrandId == brandId).ToList();

        /// <summary>
        /// Gives null when nothing matches; if several rows share brand and name, no ordering is
        /// applied, so which value comes back follows database order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetPropertyValue(int brandId, string propName) =>
            dbSet.Where(p => p.BrandId == brandId && p.Name == propName).Select(p => p.Value).FirstOrDefault();
    }
}
