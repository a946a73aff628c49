using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Exceptions;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Specifications;
using System.Runtime.CompilerServices;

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
    }
}
