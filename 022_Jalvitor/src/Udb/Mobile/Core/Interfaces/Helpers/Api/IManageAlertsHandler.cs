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
        /// The alerts already set up, or null when the call fails.
        /// </summary>
        Task<List<AlertInfo>> GetAlertsByEventsType(
            CancellationToken cancellationToken = default);

        /// <summary>
        /// The delivery settings, or null when the call fails.
        /// </summary>
        Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken = default);
    }
}
