/*
 * Declares adding and updating balance snapshot alerts on top of the inherited alert-management
 * members, each taking an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;
using Jalvitor.Udb.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Alert contract for balance snapshot alerts, over the shared alert-management members.
    /// </summary>
    public interface IBalanceSnapshotHandler : IManageAlertsBaseApiHandler
    {
        /// <summary>
        /// Adding answers with an AlertResponse wrapping a string, while updating returns a bare
        /// string.
        /// </summary>
        Task<AlertResponse<string>> AddBalanceSnapshotAlertAsync(AddBalanceSnapshotAlertRequest snapshotAlertRequest, CancellationToken cancellationToken = default);

        Task<string> UpdateBalanceSnapshotAlertAsync(UpdateBalanceSnapshotAlertRequest snapshotAlertRequest, CancellationToken cancellationToken = default);
    }
}
