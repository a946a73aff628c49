using Jalvitor.Udb.Models.Alerts;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAlertApiHandler : IAccountApiHandler
    {
        #region Methods

        /// <summary>
        /// Returns an empty list when offline or when the call fails.
        /// </summary>
        Task<List<AlertHistoryResponse>> GetAlertsHistoryAsync(AlertsTimePeriods timeDuration, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns an empty list when offline or when the call fails.
        /// </summary>
        Task<List<UdbAvailableAlert>> GetAvailableAlertsAsync(List<UdbAlert> alertList, CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
