using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Extends the generic async repository for PreRegisteredUser with bad-word lookup and a direct
    /// insert.
    /// </summary>
    public interface IRegistrationRepository : IAsyncRepository<PreRegisteredUser>
    {
        /// <summary>
        /// Gets a list of bad username
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<BadWord>> GetBadWords();

        /// <summary>
        /// Adds a <paramref name="user"/> to the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int> AddPreRegisteredUser(PreRegisteredUser user);
    }
}
