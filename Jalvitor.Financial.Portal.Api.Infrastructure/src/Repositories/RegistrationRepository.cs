/*
 * Reads the BadWord list and adds PreRegisteredUser records through the data context inherited
 * from BaseAsyncRepository. AddPreRegisteredUser stages the user and saves straight away.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for PreRegisteredUser records, the users registered ahead of sign-up.
    /// </summary>
    public sealed class RegistrationRepository : BaseAsyncRepository<PreRegisteredUser>, IRegistrationRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegistrationRepository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Loads the whole BadWord table, not this repository's own entity set, into memory on
        /// every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<IEnumerable<BadWord>> GetBadWords() => await dbContext.Set<BadWord>().ToListAsync();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<int> AddPreRegisteredUser(PreRegisteredUser user)
        {
            await dbSet.AddAsync(user);
            // SaveChangesAsync commits every pending change in the shared context, not only this
            // user, and returns the count of rows written.
            return await dbContext.SaveChangesAsync();
        }
    }
}
