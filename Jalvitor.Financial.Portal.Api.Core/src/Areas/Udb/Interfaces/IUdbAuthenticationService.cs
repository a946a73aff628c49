using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Objects;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces
{
    /// <summary>
    /// Udb Authentication services
    /// </summary>
    public interface IUdbAuthenticationService
    {
        /// <summary>
        /// Udb Sign in
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        Task<UdbAuthenticationInfo> UdbSignIn(AuthRequestViewModel vm);

        /// <summary>
        /// Logout service
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="forcedLogout"></param>
        void LogOut(int userId, bool forcedLogout);

        /// <summary>
        /// API call to get a token for a read-only user, by login name
        /// </summary>
        Task<ReadOnlyTokenResponse> GetReadOnlyTokenAsync(string userName);

    }
}
