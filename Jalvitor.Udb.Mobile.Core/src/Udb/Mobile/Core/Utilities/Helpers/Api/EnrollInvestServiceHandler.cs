/*
 * Wraps the managed-portfolio enrollment service: the two async methods forward to it with the
 * caller's cancellation token and await with ConfigureAwait(false), so their continuations do not
 * resume on the captured context. The handler keeps no state beyond the injected services, which
 * the constructor requires to be non-null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class EnrollInvestServiceHandler : IEnrollInvestServiceHandler
    {
        private readonly IEnrollManagedPortfolioService _enrollManagedPortfolioService;
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;

        public EnrollInvestServiceHandler(
            IEnrollManagedPortfolioService enrollManagedPortfolioService,
            IAnalyticService analyticService,
            IErrorService errorService)
        {
            // The null checks run at construction, so a missing dependency fails here with its
            // parameter name instead of at the first call.
            _enrollManagedPortfolioService = enrollManagedPortfolioService ?? throw new ArgumentNullException(nameof(enrollManagedPortfolioService));
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        public async Task<RiskScoreResponse> GetRiskScoreAsync(Questionnaire que, CancellationToken cancellationToken)
        {
            var data = new ResourceRequest<Questionnaire>() { Data = que };
            // Only the questionnaire reaches the service, because the ResourceRequest wrapper is
            // unwrapped again before the call. The response is whatever GetRecommended yields.
            return await _enrollManagedPortfolioService.GetRecommended(data.Data, cancellationToken).ConfigureAwait(false);
        }

        public async Task<MpAssetsAllocation> GetPortfolioAllocationAsync(Questionnaire que, CancellationToken cancellationToken)
        {
            var data = new ResourceRequest<Questionnaire>() { Data = que };
            return await _enrollManagedPortfolioService.GetRiskScoreModel(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns a deferred call: nothing is requested until the caller invokes the delegate.
        /// Each invocation starts a new request with the token captured here.
        /// </summary>
        public Func<Task<MpAssetsAllocation>> GetRiskScoreModel(CancellationToken cancellationToken) => () => _enrollManagedPortfolioService.GetRiskScoreModel(cancellationToken);
    }
}
