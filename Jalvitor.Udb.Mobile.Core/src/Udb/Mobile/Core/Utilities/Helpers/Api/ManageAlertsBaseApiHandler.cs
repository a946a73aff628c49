using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Base class for the alert handlers. It supplies removal, which works the same way for every
    /// alert type.
    /// </summary>
    public class ManageAlertsBaseApiHandler : IManageAlertsBaseApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public ManageAlertsBaseApiHandler(IAnalyticService analyticService, IErrorService errorService,
            IUdbAlertsService udbAlertsService)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _udbAlertsService = udbAlertsService;
        }

        /// <summary>
        /// Logs a failure of an alert call for the handler that made it; the caller then returns its default.
        /// </summary>
        protected void HandleException(Exception exception)
            => _errorService.LogError(GetType().Name, exception);

        /// <summary>
        /// Logs a failure of the named alert call; the caller then returns its default.
        /// </summary>
        protected void HandleBaseException(Exception exception, string methodName)
            => _errorService.LogError($"{GetType().Name}.{methodName}", exception);

        /// <summary>
        /// Removes the alert.
        /// </summary>
        /// <param name="alertId">Alert identifier.</param>
        public async Task RemoveAlertAsync(Guid alertId, CancellationToken cancellationToken)
        {
            try
            {
                // An alert of any kind is removed by its id alone.
                await _udbAlertsService.RemoveAlert(alertId);
            }
            catch (HttpRequestException ex)
            {
                // HTTP failures are logged and become DeleteAlertException. Other exceptions
                // propagate unchanged.
                _errorService.LogError("ManageAlertsBaseApiHandler.RemoveAlertAsync", ex);
                throw new DeleteAlertException(ex);
            }
        }
    }
}
