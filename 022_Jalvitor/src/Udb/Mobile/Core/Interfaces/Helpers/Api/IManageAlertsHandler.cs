using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The Api Handler for the Manage Alerts.
    /// </summary>
    public interface IManageAlertsHandler
    {
        /// <summary>
        /// Returns a deferred call. The alerts are fetched each time the Func is invoked.
        /// </summary>
        Func<Task<List<AlertInfo>>> GetScheduledAlerts(
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Runs immediately, unlike the deferred scheduled alerts call above.
        /// </summary>
        Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken = default);
    }
}
