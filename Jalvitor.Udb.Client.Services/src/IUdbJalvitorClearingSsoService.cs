using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Authentication;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Two-step SSO. GetSsoToken issues a Guid. HandleRedirectFromOrbis later receives a Guid in
    /// the callback and exchanges it for authentication information.
    /// </summary>
    public interface IUdbJalvitorClearingSsoService
    {
        /// <summary>
        /// Redirects the jalvitor clearing site.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Guid> GetSsoToken(CancellationToken cancellationToken);

        /// <summary>
        /// Handle the redirect from Clearing trading site and returns the authentication information.
        /// </summary>
        /// <param name="token">The token recieved from callback when user is redirected to the UDB.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AuthenticationInfo> HandleRedirectFromOrbis(Guid token, CancellationToken cancellationToken);
    }
}
