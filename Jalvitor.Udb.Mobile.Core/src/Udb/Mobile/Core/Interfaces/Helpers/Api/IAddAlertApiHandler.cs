/*
 * Declares the fetch of the alerts a user can add.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAddAlertApiHandler
    {
        /// <summary>
        /// alertList defaults to null and the token to none, so callers may pass neither.
        /// </summary>
        Task<List<UdbAvailableAlert>> GetAvailableAlertsAsync(List<UdbAlert> alertList = null, CancellationToken cancellationToken = default);
    }
}
