using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Login.Client.Interfaces;
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core;
using Environments = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Environments;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Refresh Token Helper to refresh all the tokens of the app
    /// </summary>
    public sealed class RefreshTokenHelper : IRefreshTokenHelper
    {
        #region Variables
        /// <summary>
        /// Reference to Preference services interface
        /// </summary>
        private readonly IPreferencesService _preferencesService;

        /// <summary>
        /// Reference to UDB Manager Service
        /// </summary>
        private readonly IUdbManagerService _udbManagerService;

        /// <summary>
        /// Reference to refresh Token service interface
        /// </summary>
        private readonly IRefreshTokenService _refreshTokenService;

        /// <summary>
        /// Reference to Manage Enrollment service interface
        /// </summary>
        private readonly IEnrollManagerService _enrollManagerService;

        /// <summary>
        /// Reference to BrowserStack service interface
        /// </summary>
        private readonly IBrowserStackService _browserStackService;

        /// <summary>
        /// Reference to environments service interface
        /// </summary>
        private readonly IEnvironmentsService _environmentsService;

        /// <summary>
        /// Reference to security Service interface
        /// </summary>
        private readonly ISecurityService _securityService;

        /// <summary>
        /// Reference to Analytic Service
        /// </summary>
        private readonly IAnalyticService _analyticService;

        /// <summary>
        /// Reference to SecurityServiceApiHandler interface
        /// </summary>
        private readonly ISecurityServiceApiHandler _securityServiceApiHandler;

        /// <summary>
        /// Reference to RIA BRIVODOR Manager Service
        /// </summary>
        private readonly IBrivodorManagerService _brivodorManagerService;

        /// <summary>
        /// Reference to RIA UDB Login Manager Service
        /// </summary>
        private readonly ILoginManagerService _loginManagerService;

        /// <summary>
        /// Reference to legacy enroll manager services interface
        /// </summary>
        private readonly IEnrollLegacyManagerService _enrollLegacyManagerService;

        /// <summary>
        /// Reference to error service interface
        /// </summary>
        private readonly IErrorService _errorService;
        #endregion

        #region Constructor
        /// <summary>
        /// Refresh Token Helper Constructor
        /// </summary>
        public RefreshTokenHelper(IPreferencesService preferencesService, IUdbManagerService udbManagerService,
                                  IRefreshTokenService refreshTokenService, IEnrollManagerService enrollManagerService,
                                  IBrowserStackService browserStackService, IEnvironmentsService environmentsService,
                                  ISecurityService securityService, IAnalyticService analyticService,
                                  ISecurityServiceApiHandler securityServiceApiHandler,
                                  IBrivodorManagerService brivodorManagerService, ILoginManagerService loginManagerService,
                                  IEnrollLegacyManagerService enrollLegacyManagerService, IErrorService errorService)
        {
            // Every dependency is checked here, so later members can use the fields without null
            // checks.
            _preferencesService = preferencesService ?? throw new ArgumentNullException(nameof(preferencesService));
            _udbManagerService = udbManagerService ?? throw new ArgumentNullException(nameof(udbManagerService));
            _refreshTokenService = refreshTokenService ?? throw new ArgumentNullException(nameof(refreshTokenService));
            _enrollManagerService = enrollManagerService ?? throw new ArgumentNullException(nameof(enrollManagerService));
            _browserStackService = browserStackService ?? throw new ArgumentNullException(nameof(browserStackService));
            _environmentsService = environmentsService ?? throw new ArgumentNullException(nameof(environmentsService));
            _securityService = securityService ?? throw new ArgumentNullException(nameof(securityService));
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _securityServiceApiHandler = securityServiceApiHandler ?? throw new ArgumentNullException(nameof(securityServiceApiHandler));
            _brivodorManagerService = brivodorManagerService ?? throw new ArgumentNullException(nameof(brivodorManagerService));
            _loginManagerService = loginManagerService ?? throw new ArgumentNullException(nameof(loginManagerService));
            _enrollLegacyManagerService = enrollLegacyManagerService ?? throw new ArgumentNullException(nameof(enrollLegacyManagerService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Method to Refresh All the Tokens
        /// </summary>
        public async Task<bool> SetRefreshToken()
        {
            // The method stays false whenever renewal throws, so callers get false rather than an
            // exception.
            var isRefresh = false;

            try
            {
                isRefresh = await _refreshTokenService.RenewTokenAsync();
                if (isRefresh)
                    UpdateOLBAndEnrollmentTokens(_preferencesService.Token);
            }
            catch (Exception exception)
            {
                // Each level of the chain, except the innermost, is logged in full before the loop
                // steps inward. Its ToString text includes the inner exceptions.
                while (exception.InnerException != null)
                {
                    await _browserStackService.SendBrowserStackLogAsync(exception.ToString(), TraceLevel.Error.ToString());
                    exception = exception.InnerException;
                }
                // Only the innermost exception reaches analytics. When there is no inner
                // exception, the loop body never runs and nothing goes to the log.
                await _analyticService.LogExceptionAsync(exception);
            }
            return isRefresh;
        }

        /// <summary>
        /// Update all the tokens
        /// </summary>
        /// <param name="token">Token string</param>
        private void UpdateOLBToken(string token)
        {
            // In the Rehost environment only the UDB manager gets the token. Every other
            // environment sets the security service, BRIVODOR manager and login manager instead.
            switch (_environmentsService.GetCurrentEnvironment())
            {
                case Environments.Rehost:
                    _udbManagerService.AuthService.AuthenticationToken = token;
                    break;
                default:
                    _securityService.AuthenticationToken = token;
                    _brivodorManagerService.AuthService.AuthenticationToken = token;
                    _loginManagerService.AuthService.AuthenticationToken = token;
                    break;
            }
        }

        /// <summary>
        /// Update the RIA versions of manager services tokens
        /// </summary>
        /// <param name="token">Token string</param>
        private void UpdateEnrollmentToken(string token)
        {
            // Enrollment follows the same split: Rehost uses the current enroll manager, while
            // every other environment uses the legacy one.
            switch (_environmentsService.GetCurrentEnvironment())
            {
                case Environments.Rehost:
                    _enrollManagerService.AuthService.AuthenticationToken = token;
                    break;
                default:
                    _enrollLegacyManagerService.AuthService.AuthenticationToken = token;
                    break;
            }
        }
        /// <summary>
        /// Update OLB and Enrollment Tokens
        /// OLB - Udb.Manager and BRIVODOR.Udb.Manager
        /// Enrollment - Enroll.Udb.Manager
        /// </summary>
        /// <param name="token">token</param>
        public void UpdateOLBAndEnrollmentTokens(string token)
        {
            // Both updates read the current environment on their own, so one call keeps the OLB
            // and enrollment services on the same token.
            UpdateOLBToken(token);
            UpdateEnrollmentToken(token);
        }

        /// <summary>Keeps the user's id.</summary>
        public void UpdateUserId(int userId) => _preferencesService.Set(nameof(userId), userId);

        /// <summary>Keeps the name the renewal sends.</summary>
        public void UpdateUsername(string username) => _preferencesService.Set(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Common.LastEmail, username);

        /// <summary>Keeps the token the renewal sends and hands it to the services.</summary>
        public void UpdateAuthorizationToken(string token)
        {
            _preferencesService.Token = token;
            UpdateOLBAndEnrollmentTokens(token);
        }

        #endregion
    }
}
