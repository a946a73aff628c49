using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The goals of the application being filled in, read through the enrollment handler; kept in the
    /// cache (one entry per test user mode) when asked to.
    /// </summary>
    public static class GoalApiCacheHelper
    {
        public static async Task<InvestmentGoalResponseDataModel> GetAnInvestmentGoal(IEnrollApiHandler enrollApiHandler, bool fromCache = false, int testUserMode = 0)
        {
            var request = new InvestmentGoalsRequest { ApplicationId = AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId };
            var goals = fromCache
                ? await AppContainer.Instance.Resolve<ICacheService>().Get(CacheConstants.InvestmentGoals + testUserMode, () => enrollApiHandler.GetInvestmentGoals(request))
                : await enrollApiHandler.GetInvestmentGoals(request);
            return goals == null ? null : new InvestmentGoalResponseDataModel { _IsCompleted = goals._IsCompleted, _InvestmentGoals = goals._InvestmentGoals };
        }
    }

    /// <summary>The paths of the goals that follow from the large purchase answer.</summary>
    public static class GoalPathHelper
    {
        /// <summary>Whether the goals' paths were set from that answer of the large purchase question.</summary>
        public static bool ValidatePathsByLargePurchase(System.Collections.Generic.List<string> paths, string largePurchase)
            => paths?.Contains(largePurchase) == true;
    }
}
