/*
 * Builds deferred calls to the managed portfolio service. Each public method captures its
 * arguments in a delegate and returns it without contacting the service. The service call starts
 * only when the caller invokes that delegate, and every invocation starts a new call. The
 * constructor requires all three dependencies.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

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
            // A null argument throws ArgumentNullException here, so a missing registration fails
            // when the handler is built rather than when a returned delegate is later run.
            _enrollManagedPortfolioService = enrollManagedPortfolioService ?? throw new ArgumentNullException(nameof(enrollManagedPortfolioService));
            _analyticService = analyticService ?? throw new ArgumentNullException(nameof(analyticService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }

        /// <summary>
        /// The delegate keeps the token it was given, so cancelling that token after creation still
        /// affects calls made by later invocations.
        /// </summary>
        public Func<Task<JalvitorResult>> UpdateInvestingExperience(string userId, Guid applicationId, System.Threading.CancellationToken cancellationToken) => () =>
            _enrollManagedPortfolioService.UpdateInvestingExperience(userId, applicationId, cancellationToken);

        /// <summary>
        /// The questionnaire is not checked here; whatever was captured, null included, goes to the
        /// service unchanged.
        /// </summary>
        public Func<Task<RiskScoreResponse>> GetRecommended(Questionnaire que, System.Threading.CancellationToken cancellationToken) => () =>
            _enrollManagedPortfolioService.GetRecommended(que, cancellationToken);

        /// <summary>
        /// The milestone key is passed separately from the request body; the service receives it as
        /// its own argument.
        /// </summary>
        public Func<Task<MilestoneCalResponse>> GetMilestoneCalculator(string milestone, MilestoneCalRequest data, System.Threading.CancellationToken cancellationToken) => () =>
            _enrollManagedPortfolioService.GetMilestoneCalculator(milestone, data, cancellationToken);
    }
}
