using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using System.Runtime.CompilerServices;
using System.Linq;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for user restrictions; the constructor takes no arguments, so it does not receive
    /// the data context the base repository uses.
    /// </summary>
    public sealed class UserRestrictionRepository : IUserRestrictionRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserRestrictionRepository()
        { }

        private readonly BRIVODORDataContext _dbContext;

        /// <summary>
        /// The constructor the container picks: it hands in the data context the restrictions are
        /// read from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserRestrictionRepository(BRIVODORDataContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// A user is allowed unless a UserRestriction row ties them to the named restriction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsAllowed(int userId, string restrictionName) =>
            !_dbContext.Set<UserRestriction>().Any(r => r.UserId == userId && r.Restriction.Name == restrictionName);
    }
}
