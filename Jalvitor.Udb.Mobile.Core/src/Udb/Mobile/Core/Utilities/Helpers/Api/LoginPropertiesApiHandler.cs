/*
 * Wraps the login-properties client so that each URL lookup, whether by code, by brand short id or
 * with no key, is logged to the error service when it fails. Every catch takes any exception, logs
 * it with a fixed method label, and rethrows it with throw; so the original exception and stack
 * trace reach the caller. GetUrlsFunction packages GetUrlsAsync as a delegate, and each invocation
 * of that delegate starts a new request with the token captured when it was created.
 */
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Unlike the alert handlers, this class has no base class and does no wrapping of exceptions.
    /// </summary>
    public sealed class LoginPropertiesApiHandler : ILoginPropertiesApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly ILoginPropertiesClient _loginPropertiesClient;

        public LoginPropertiesApiHandler(IAnalyticService analyticService, IErrorService errorService,
            ILoginPropertiesClient loginPropertiesClient)

        {
            _analyticService = analyticService;
            _errorService = errorService;
            _loginPropertiesClient = loginPropertiesClient;
        }

        public async Task<GetUrlsResponse> GetUrlByCodeAsync(string code, CancellationToken cancellationToken)
        {
            // This is declared outside the try so it can be returned after it; the catch always
            // rethrows, so it is assigned whenever the return runs.
            GetUrlsResponse result;

            try
            {
                result = await _loginPropertiesClient.GetUrlsByCode(code);

            }
            catch (System.Exception ex)
            {
                _errorService.LogError("LoginPropertiesApiHandler.GetUrlByCodeAsync", ex);
                // Using throw; instead of throw ex; keeps the original stack trace, so the caller
                // sees where the client failed.
                throw;
            }

            return result;
        }

        public async Task<GetUrlsResponse> GetUrlByBrandShortIdAsync(string brandShortId, CancellationToken cancellationToken)
        {
            GetUrlsResponse result;

            try
            {
                result = await _loginPropertiesClient.GetUrlsByBrandShortId(brandShortId);
            }
            catch (System.Exception ex)
            {
                // Any exception type is caught here, not only HttpRequestException, so
                // cancellations and deserialization errors are logged too before being rethrown.
                _errorService.LogError("LoginPropertiesApiHandler.GetUrlByBrandShortIdAsync", ex);
                throw;
            }

            return result;
        }

        public async Task<GetUrlsResponse> GetUrlsAsync(CancellationToken cancellationToken)
        {
            GetUrlsResponse result;

            try
            {
                // This call passes the cancellation token to the client, so a canceled token
                // surfaces as an exception that is logged and then rethrown.
                result = await _loginPropertiesClient.GetUrls(cancellationToken);

            }
            catch (System.Exception ex)
            {
                _errorService.LogError("LoginPropertiesApiHandler.GetUrlsAsync", ex);
                throw;
            }

            return result;
        }

        /// <summary>
        /// The same lookup, deferred until the returned delegate is invoked.
        /// </summary>
        public System.Func<Task<GetUrlsResponse>> GetUrlsFunction(CancellationToken cancellationToken)
            => () => GetUrlsAsync(cancellationToken);
    }
}
