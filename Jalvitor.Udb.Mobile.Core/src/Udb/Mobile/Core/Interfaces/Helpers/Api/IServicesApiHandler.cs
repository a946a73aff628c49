/*
 * Declares checks of whether back-end services are active: all of them together, and separately
 * internal transfers, external transfers, bill pay, P2P and mobile deposit.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IServicesApiHandler
    {
        /// <summary>
        /// Every check's token is optional, so callers may omit it.
        /// </summary>
        Task<bool> IsAllServiceActive(CancellationToken cancellationToken = default);
        Task<bool> IsInternalTransfersServiceActive(CancellationToken cancellationToken = default);
        Task<bool> IsExternalTransfersServiceActive(CancellationToken cancellationToken = default);
        Task<bool> IsBillPayServiceActive(CancellationToken cancellationToken = default);
        Task<bool> IsP2PServiceActive(CancellationToken cancellationToken = default);
        Task<bool> IsMobileDepositServiceActive(CancellationToken cancellationToken = default);
    }
}
