/*
 * Declares the managed portfolio calls: a recommendation from a questionnaire, a milestone
 * calculation, and an investing-experience update for a user's application. Each returns a
 * deferred call that the caller invokes to start the task.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollManagePortfolioHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<RiskScoreResponse>> GetRecommended(Questionnaire que, CancellationToken cancellationToken);
        
        /// <summary>
        /// The milestone name travels as a string beside the request data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<MilestoneCalResponse>> GetMilestoneCalculator(string milestone, MilestoneCalRequest data, CancellationToken cancellationToken);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> UpdateInvestingExperience(string userId, Guid applicationId, CancellationToken cancellationToken);
    }
}
