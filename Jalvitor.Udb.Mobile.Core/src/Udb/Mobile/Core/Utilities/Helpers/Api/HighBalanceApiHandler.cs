/*
 * Adds and updates high-balance alerts through the alerts service, with the base handler supplying
 * exception handling. Each method sets the client's static API status to Online and then awaits
 * the service. Any exception is passed to HandleException and the method returns default, which is
 * null for the string result, so callers must test the result rather than catch.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class HighBalanceApiHandler : ManageAlertsBaseApiHandler, IHighBalanceApiHandler
    {
        #region Fields

        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public HighBalanceApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
        }

        #endregion

        #region Public Functions

        public async Task<AlertResponse<string>> AddHighBalanceAlert(AddHighBalanceAlertRequest highBalanceAlertRequest)
        {
            try
            {
                // API_Status is a static, process-wide flag, so setting it here is visible to any
                // other code that reads it.
                Udb.Client.Interfaces.API_Status = Udb.Client.Interfaces.API_Status_Options.Online;

                // The default token means this request cannot be cancelled.
                return await _udbAlertsService.AddHighBalanceAlert(highBalanceAlertRequest, default);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return default;
        }

        public async Task<string> UpdateHighBalanceAlert(UpdateHighBalanceAlertRequest highBalanceAlertRequest)
        {
            try
            {
                Udb.Client.Interfaces.API_Status = Udb.Client.Interfaces.API_Status_Options.Online;

                return await _udbAlertsService.UpdateHighBalanceAlert(highBalanceAlertRequest, default);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            // This line is reached only after HandleException has run for a caught exception.
            return default;
        }

        #endregion
    }
}
