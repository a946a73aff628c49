/*
 * Wraps the alerts and delivery-method services for the app, so that a failed call is logged and
 * returns null or false instead of throwing. GetAlertsAsync keeps the scheduled alerts from
 * GetAlertsByEventsType in a field and hands out copies of them. The other calls go to their
 * service on every call. In the two fetch methods, a WebException is reported with its status
 * through LogExceptionDetails, and any other exception is reported with only the method name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using Jalvitor.Udb.Mobile.Core.Helpers;
using System.Net;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
using Jalvitor.Udb.Models.Shared;
using Jalvitor.Udb.Models.DeliveryMethod;
using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class ManageAlertsHandler : BaseHelper, IManageAlertsHandler
    {
        /// <summary>
        /// Receives every failure report this handler makes.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IUdbAlertsService _udbAlertsService;
        private readonly IUdbDeliveryMethodService _udbDeliveryMethodService;

        public ManageAlertsHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService, IUdbDeliveryMethodService udbDeliveryMethodService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
            _udbDeliveryMethodService = udbDeliveryMethodService;
        }

        /// <summary>
        /// Result of the last scheduled-alerts fetch. It is null before the first fetch and again
        /// after a failed one, so the next GetAlertsAsync call tries once more.
        /// </summary>
        private List<AlertInfo> _alerts;

        public async Task<List<AlertInfo>> GetAlertsAsync(bool forceRefresh = false, CancellationToken cancellationToken = default)
        {
            // A fetch happens only when the caller asks for one or nothing is cached yet. For
            // example, two calls without forceRefresh after one good fetch reach the service once.
            if (forceRefresh || _alerts == null)
                _alerts = await GetAlertsByEventsType(cancellationToken);
            // ToList hands out a new list on each call, so callers can add or remove items without
            // touching the cache. A null cache comes back as null.
            return _alerts?.ToList();
        }

        public async Task<bool> IsAlertAvailableToBeAddedAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                // The service is queried with an empty list of alerts, and the reply is read as a
                // whole.
                var available = await _udbAlertsService.GetAlertsAvailableAsync(new List<UdbAlert>(), cancellationToken);
                // The result is true only when some alert is available but not yet enabled. A null
                // reply counts as false.
                return available?.Any(a => a.IsAvailable && !a.IsEnabled) ?? false;
            }
            catch (Exception ex)
            {
                LogExceptionDetails(ex, nameof(IsAlertAvailableToBeAddedAsync));
                // A failure reads the same as "nothing left to add".
                return false;
            }
        }

        public async Task<List<AlertInfo>> GetAlertsByEventsType(CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var response = await _udbAlertsService.GetScheduledAlerts(cancellationToken);                
                stopwatch.Stop();

                return response;
            }
            catch (Exception ex)
            {
                // Only a WebException carries a status worth reporting. Other exceptions are
                // logged with just the method name.
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(GetAlertsByEventsType));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetAlertsByEventsType)},
                    });
                }
            }

            // This line is reached only after a caught failure, so a null result here means the
            // fetch failed.
            return null;
        }

        public async Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var response = await _udbDeliveryMethodService.GetDeliveryMethodSettings(cancellationToken);                
                stopwatch.Stop();

                return response;
            }
            catch (Exception ex)
            {
                // A WebException is split from other exceptions the same way as in
                // GetAlertsByEventsType.
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(GetDeliveryMethodSettings));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetDeliveryMethodSettings)},
                    });
                }
            }

            // A null result means the settings could not be fetched. Callers must check for it
            // before reading any setting.
            return null;
        }

        /// <summary>
        /// Reports a web failure with its status (the callers check that it is a WebException).
        /// </summary>
        private void LogExceptionDetails(Exception ex, string methodName)
        {
            // The status and message are folded into one text entry beside the method name.
            _analyticService.LogException(ex, new Dictionary<string, string>
            {
                {"MethodName", methodName},
                {"ExceptionDetails", $"The error status code is {((WebException)ex).Status}, err message is {ex.Message}"},
            });
        }
    }
}
