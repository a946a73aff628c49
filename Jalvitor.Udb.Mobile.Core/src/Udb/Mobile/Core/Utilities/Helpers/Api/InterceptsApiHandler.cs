/*
 * Gives the mobile app intercept lists, wire and check funding info, dynamic funding info and an
 * investor checking account check, each by passing the call and the cancellation token straight to
 * an injected service. Every call that fails is passed to the inherited HandleException and then
 * rethrown, so the error is reported and the caller still sees the exception. Only the intercepts
 * call also goes through the inherited RequestHandler, and GetAllInterceptsFunc wraps it in a
 * delegate so the request runs only when that delegate is invoked.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;

using Jalvitor.Udb.Models.Funding;

using InvestorCheckingAccountResponse = Jalvitor.Udb.Models.IXDEZO.InvestorCheckingAccountResponse;
using AllInterceptsResponse = Jalvitor.Udb.Models.Intercept.AllInterceptsResponse;
using FundingDynamicInfoResponse = Jalvitor.Udb.Models.Intercept.FundingDynamicInfoResponse;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class InterceptsApiHandler : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper, IInterceptsApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbInterceptService _udbInterceptService;
        private readonly IAccountService _accountService;

        /// <summary>
        /// The error service goes to the base class, which the inherited HandleException and
        /// RequestHandler calls below rely on; the other services are kept for the handler's
        /// lifetime.
        /// </summary>
        public InterceptsApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbInterceptService udbInterceptService, IAccountService accountService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbInterceptService = udbInterceptService;
            _accountService = accountService;
        }

        /// <summary>
        /// Get all intercepts
        /// </summary>
        public async Task<AllInterceptsResponse> GetAllIntercepts(CancellationToken cancellationToken = default)
        {
            try
            {
                // RequestHandler wraps the call; any exception it lets out is also reported here
                // and rethrown unchanged.
                return await RequestHandler(cancellationToken, async () =>
                {
                    return await this._udbInterceptService
                                                 .GetAllIntercepts(cancellationToken);
                });
            }
            catch (Exception ex)
            {
                await HandleException(ex);
                // A bare throw rethrows the same exception with its original stack trace after it
                // has been reported.
                throw;
            }
        }

        /// <summary>
        /// The token is captured when the delegate is made; each invocation starts a new request
        /// through GetAllIntercepts.
        /// </summary>
        public Func<Task<AllInterceptsResponse>> GetAllInterceptsFunc(CancellationToken cancellationToken = default)
            => () => GetAllIntercepts(cancellationToken);

        /// <summary>
        /// With the default token the caller cannot cancel the request.
        /// </summary>
        public async Task<FundingWireCheckStaticInfoResponse> GetFundingWireCheckStaticInfo(CancellationToken cancellationToken = default)
        {
            try
            {
                // Unlike the intercepts call, this one is not wrapped in RequestHandler; failures
                // are reported and rethrown.
                return await this._udbInterceptService
                                             .GetFundingWireCheckStaticInfo(cancellationToken);
            }
            catch (Exception ex)
            {
                await HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the service's response as it is; no result is checked or reshaped here.
        /// </summary>
        public async Task<InvestorCheckingAccountResponse> HasJalvitorInvsetorCheckingAccount(CancellationToken cancellationToken = default)
        {
            try
            {
                // The account service answers for the signed-in customer's investor checking
                // accounts; a failure goes to the error handler.
                return await _accountService.HasJalvitorInvestorCheckingAccount(cancellationToken);
            }
            catch (Exception ex)
            {
                await HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Awaiting inside the try is what lets a faulted task reach the catch; returning the task
        /// unawaited would skip the report.
        /// </summary>
        public async Task<FundingDynamicInfoResponse> GetFundingDynamicInfo(CancellationToken cancellationToken = default)
        {
            try
            {
                // Calls the dynamic funding endpoint despite the variable name; the error path is
                // the same report-and-rethrow.
                return await this._udbInterceptService
                                             .GetFundingDynamicInfo(cancellationToken);
            }
            catch (Exception ex)
            {
                await HandleException(ex);
                throw;
            }
        }
    }
}
