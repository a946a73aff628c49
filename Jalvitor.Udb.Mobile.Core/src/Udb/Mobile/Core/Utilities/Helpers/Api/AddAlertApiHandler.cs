/*
 * Fetches the alerts the bank can offer through the UDB alerts service. A failure of any kind is
 * logged with its exception and passed to the base helper's exception hook, and the result then
 * stays an empty list.
 */
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Text;
using System.Threading;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class AddAlertApiHandler : BaseHelper, IAddAlertApiHandler
    {
        #region Members

        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// The alerts service every fetch goes through.
        /// </summary>
        private readonly IUdbAlertsService _udbAlertsService;

        /// <summary>
        /// The error service goes to BaseHelper's constructor.
        /// </summary>
        public AddAlertApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
        }

        #endregion

        #region Public

        /// <summary>
        /// The list goes to the service unchanged, null included.
        /// </summary>
        public async Task<List<UdbAvailableAlert>> GetAvailableAlertsAsync(List<UdbAlert> alertList, CancellationToken cancellationToken = default)
        {
            // Fallback result when the call throws, cancellation included.
            var response = new List<UdbAvailableAlert>();
            
            try
            {
                // ConfigureAwait(false) lets the rest of the method run off the caller's context.
                response = await _udbAlertsService.GetAlertsAvailableAsync(alertList, cancellationToken).ConfigureAwait(false);

            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AddAlertApiHandler");
                _ = sb.AppendLine("GetAvailableAlertsAsync");
                _ = sb.AppendLine("Cannot complete API Call to get available alerts");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                // Logs the assembled lines with the exception object itself.
                LogException($"{sb.ToString()}", exception);
                OnExceptionFunction(exception);
            }

            return response;
        }

        #endregion
    }
}
