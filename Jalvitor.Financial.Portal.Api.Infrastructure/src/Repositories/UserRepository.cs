/*
 * Reads and adds BrivodorUser records and reads a user's successful action times from the data
 * context. Users are looked up by key or by username. The add methods let the caller save now or
 * leave the new user pending, so that several changes on the same context can be committed
 * together by a later save.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Jalvitor.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for BrivodorUser records; it implements the same IUserRepository that the security
    /// service receives.
    /// </summary>
    public sealed class UserRepository : BaseAsyncRepository<BrivodorUser>, IUserRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserRepository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Find returns an entity the context already tracks without querying, otherwise it
        /// queries, and it gives null for an unknown id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrivodorUser GetUserbyUserId(int userId) => dbSet.Find(userId);

        /// <summary>
        /// Returns the first user with that exact UserName, or null when there is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrivodorUser GetUserByUsername(string userName) => dbSet.FirstOrDefault(u => u.UserName == userName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<int> AddUserAsync(BrivodorUser entity, bool saveChanges)
        {
            await dbSet.AddAsync(entity);
            // With saveChanges false the user is only staged and 0 comes back, so 0 does not mean
            // failure; with true, the count of saved rows comes back, covering every pending
            // change in the context.
            return saveChanges ? await dbContext.SaveChangesAsync() : 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddUser(BrivodorUser entity, bool saveChanges)
        {
            dbSet.Add(entity);
            // Same return rule as AddUserAsync, but it blocks on the save.
            return saveChanges ? dbContext.SaveChanges() : 0;
        }

        /// <summary>
        /// The times of the successful actions recorded for the user, newest first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<IEnumerable<DateTime>> GetLogOnDatesByUserName(string userName)
        {
            // Only successful actions count, and the filter on the related user's UserName runs
            // inside the database query.
            var stamps = await dbContext.Set<UserAction>()
                .Where(a => a.Success && a.User.UserName == userName)
                .Select(a => a.Timestamp)
                .ToListAsync();
            // Each Timestamp is converted to UTC after loading and before sorting, so stamps with
            // different offsets sort by the actual instant: for example, 10:00+02:00 becomes 08:00
            // UTC and sorts before 09:00 UTC.
            return stamps.Select(t => t.UtcDateTime).OrderByDescending(t => t).ToList();
        }
    }
}
