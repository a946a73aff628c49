/*
 * Declares the asynchronous operations for the managed-portfolio step of enrollment: reading and
 * saving an application's goals, portfolio and portfolio answers, and fetching risk questions, a
 * recommended risk score, a risk score model and a milestone calculation. It also declares an
 * update of investing experience. Every method takes a CancellationToken and returns a Task, and
 * the interface is partial, so other declarations may add members.
 */
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Client
{
    public partial interface IEnrollManagedPortfolioService
    {
        /// <summary>The goals of the application: whether they are set, and the large purchase question's options.</summary>
        Task<InvestmentGoals> GetInvestmentGoalsAsync(Guid applicationId, CancellationToken cancellationToken);
        /// <summary>The milestones' view content by income band, the headers given sent with the request.</summary>
        Task<IEnumerable<KeyValuePair<string, string>>> GetMilestonesViewContentAsync(IDictionary<string, string> headers, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationPortfolio> GetApplicationPortfolio(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<RiskQuestionAnswers>> GetQuestions(string experience, CancellationToken cancellationToken);

        /// <summary>
        /// Income is a float, which keeps about seven significant digits, so 123456789 is held as
        /// 123456792.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<GoalWorkflow>> GetGoals(DateTime birthDate, float income, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike SaveManagedPortfolioAnswers and the RiskScoreRequest overload, skipHistory has no
        /// default here, so every caller must pass it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<NextStepResult> SaveGoals(Guid applicationId, ApplicationPortfolio applicationPortfolio, bool skipHistory, CancellationToken cancellationToken);

        /// <summary>
        /// The parameter is spelled applicationid, and a named argument must use that exact
        /// spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ApplicationPortfolioAnswer>> GetApplicationPortfolioAnswers(Guid applicationid, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationPortfolioAnswerResponse> SaveManagedPortfolioAnswers(Guid applicationid, SaveInvestingHistory investingHistory, CancellationToken cancellationToken, bool skipHistory = false);

        /// <summary>
        /// This is an overload of GetApplicationPortfolio: passing a RiskScoreRequest selects it,
        /// and it returns a WorkflowBackResponse instead of an ApplicationPortfolio.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WorkflowBackResponse> GetApplicationPortfolio(Guid applicationId, RiskScoreRequest dto, CancellationToken cancellationToken, bool skipHistory = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<RiskScoreResponse> GetRecommended(Questionnaire que, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MilestoneCalResponse> GetMilestoneCalculator(string milestone, MilestoneCalRequest data, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> UpdateInvestingExperience(string userId, Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MpAssetsAllocation> GetRiskScoreModel(CancellationToken cancellationToken);

        /// <summary>
        /// Takes a string identityID rather than an application Guid and returns a collection of
        /// ApplicationPortfolio.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ApplicationPortfolio>> GetSelectedGoals(string identityID, CancellationToken cancellationToken);
    }
}
