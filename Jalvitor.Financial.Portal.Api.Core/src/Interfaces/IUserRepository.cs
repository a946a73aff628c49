/*
 * Extends the generic async repository for BrivodorUser with lookups by numeric id and username,
 * synchronous and asynchronous adds, and log-on dates by username.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IUserRepository : IAsyncRepository<BrivodorUser>
    {
        BrivodorUser GetUserbyUserId(int userId);
        BrivodorUser GetUserByUsername(string userName);

        /// <summary>
        /// Both add forms take a saveChanges flag and return an int.
        /// </summary>
        Task<int> AddUserAsync(BrivodorUser entity, bool saveChanges);
        int AddUser(BrivodorUser entity, bool saveChanges);

        // UDB Methods
        Task<IEnumerable<DateTime>> GetLogOnDatesByUserName(string userName);
    }
}
