/*
 * Passes add and update requests for check-cleared alerts to the alerts service, with no limit
 * check first. Each method forwards its request and cancellation token, then returns what the
 * service gives back. Service failures reach the caller unchanged. The base class receives the
 * same analytic, error and alerts services given to the constructor.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Threading;
using System.Net.Http;
using Jalvitor.Udb.Models.Alerts;
using System.Text.Json;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Check-cleared alerts have no feature-control limit and go straight to the service.
    /// </summary>
    public sealed class CheckClearedApiHandler : ManageAlertsBaseApiHandler, ICheckClearedHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public CheckClearedApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            // The alerts service stored here is the one both methods call; the base class also
            // holds its own reference.
            _udbAlertsService = udbAlertsService;
        }
        /// <summary>
        /// The result is the service's AlertResponse as returned, so it is null only when the
        /// service itself returns null.
        /// </summary>
        public async Task<AlertResponse<string>> AddCheckClearedAlertAsync(
            AddCheckClearedAlertRequest checkClearedAlertRequest,
            CancellationToken cancellationToken = default)
        {
            AlertResponse<string> alertResponse = null;

            try
            {
                // The cancellation token is not forwarded, so cancelling does not stop the call.
                alertResponse = await
                         _udbAlertsService.AddCheckClearedAlert(
                              checkClearedAlertRequest, cancellationToken);
            }
            catch
            {
                // A bare rethrow keeps the original stack trace, and nothing is logged here.
                throw;
            }

            return alertResponse;
        }

      /// <summary>
      /// Returns the service's string result unchanged, with the same rethrow behaviour as adding.
      /// </summary>
      public async Task<string> UpdateCheckClearedAlertAsync(
            UpdateCheckClearedAlertRequest checkClearedAlertRequest,
            CancellationToken cancellationToken = default)
        {
            string response = null;
            try
            {
                 // As with adding, the token is not forwarded.
                 response = await
                         _udbAlertsService.UpdateCheckClearedAlert(
                            checkClearedAlertRequest, cancellationToken);
            }
            catch
            {
                throw;
            }

            return response;
        }
    }
}
