using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Managed portfolio calls for the enrollment flow: application lookup, risk score and
    /// milestone projection.
    /// </summary>
    public sealed class EnrollManagePortfolioHandler : IEnrollManagePortfolioHandler
    {
        private readonly IEnrollManagedPortfolioService _enrollManagedPortfolioService;
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;

        public EnrollManagePortfolioHandler(
            IAnalyticService analyticService,
            IEnrollManagedPortfolioService enrollManagedPortfolioService,
            IErrorService errorService)
        {
            _enrollManagedPortfolioService = enrollManagedPortfolioService ?? throw new ArgumentNullException(nameof(enrollManagedPortfolioService));
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <summary>
        /// userId must be a Guid string; Guid.Parse throws ArgumentNullException on null and
        /// FormatException on anything else, before any request is made.
        /// </summary>
        public async Task<JalvitorResult> GetMpProductAsync(string userId, Guid applicationId, System.Threading.CancellationToken cancellationToken)
        {
            var data = new ResourceRequest<ManagedPortfolioRequest>()
            {
                Data = new ManagedPortfolioRequest()
                {
                    UserId = Guid.Parse(userId),
                    NasId = applicationId.ToString()
                }
            };

            // Without ConfigureAwait(false), this continuation resumes on the caller's context,
            // unlike the other two methods.
            return await _enrollManagedPortfolioService.GetApplicationAsync(data, cancellationToken);
        }

        public async Task<RiskScoreResponse> GetRiskScoreAsync(Questionnaire que, System.Threading.CancellationToken cancellationToken)
        {
            var data = new ResourceRequest<Questionnaire>() { Data = que };
            return await _enrollManagedPortfolioService.ApplyRiskScoreAsync(data, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The milestone key is passed separately from the request body; the service receives it as
        /// its own argument.
        /// </summary>
        public async Task<MilestoneCalResponse> GetMilestoneCalculationAsync(string milestone, MilestoneCalRequest data, System.Threading.CancellationToken cancellationToken)
        {
            var resourceRequest = new ResourceRequest<MilestoneCalRequest>() { Data = data };
            return await _enrollManagedPortfolioService.CalculateMilestoneAsync(milestone, resourceRequest, cancellationToken).ConfigureAwait(false);
        }
    }
}
