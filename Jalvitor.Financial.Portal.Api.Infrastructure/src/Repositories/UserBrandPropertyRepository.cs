/*
 * Lists per-user brand properties from the data context through the inherited dbSet, filtered by
 * brand.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Extensions;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for UserBrandProperty records, the per-user brand settings.
    /// </summary>
    public sealed class UserBrandPropertyRepository : BaseAsyncRepository<UserBrandProperty>, IUserBrandPropertyRepository
    {
        public UserBrandPropertyRepository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// The JalvitorBrand passed in is compared with each row's UserBrandId; ToList runs the
        /// query at once and gives an empty list when no row matches.
        /// </summary>
        public IEnumerable<UserBrandProperty> GetUserBrandProperties(JalvitorBrand brandId) => dbSet.Where(p => p.UserBrandId == brandId).ToList();
    }
}
