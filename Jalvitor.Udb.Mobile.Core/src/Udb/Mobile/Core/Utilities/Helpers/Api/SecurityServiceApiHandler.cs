/*
 * Obtains a new access token from the security service for a refresh token, with one method for
 * each of the two refresh calls it uses. Both await the call inside a try block, so a thrown call
 * and a faulted task alike go to HandleBaseException with the method's name. Both then return
 * null, so a caller that gets null has no usable token and cannot tell a failure from a service
 * that answered null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class SecurityServiceApiHandler : BaseHelper, ISecurityServiceApiHandler
    {
        private readonly ISecurityService _securityService;

        public SecurityServiceApiHandler(IErrorService errorService, ISecurityService securityService)
            : base(errorService)
        {
            _securityService = securityService;
        }

        public async Task<string> GetAccessTokenAsync(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                // Cancellation is caught here like any other exception, so a cancelled refresh
                // also returns null.
                return await _securityService.RefreshToken(refreshTokenRequest, cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(GetAccessTokenAsync));
                return null;
            }
        }

        /// <summary>
        /// A new access token of the bank's back end for the refresh token; a failure is reported and read as null.
        /// </summary>
        public async Task<string> UdbRefreshToken(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken)
        {
            try
            {
                return await _securityService.UdbRefreshToken(refreshTokenRequest, cancellationToken);
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(UdbRefreshToken));
                return null;
            }
        }
    }
}
