/*
 * Declares a single call that trades a refresh token request for a new token string.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ISecurityServiceApiHandler
    {
        Task<string> UdbRefreshToken(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken);
    }
}
