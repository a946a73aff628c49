using System;
using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client.Services;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Renews the signed-in user's session token through the security service it is handed.
    /// </summary>
    public interface IRefreshTokenService
    {
        DateTime ExpirationToken { set; }

        DateTime AuthTime { set; }

        ISecurityService SecurityService { set; }

        /// <summary>
        /// Swaps the stored session token for a new one; false when the back end gives none.
        /// </summary>
        Task<bool> RenewTokenAsync();

        /// <summary>Renews the session for the device at the time given; null when no token comes back.</summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.RefreshTokenResponse> RefreshTokenAsync(Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel.RefreshTokenRequest request, string deviceId, string requestTime, string client, string bearer);
    }
}
