using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.JalvitorInvest;
using AssetAllocationCollection = Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AssetAllocationCollection;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// The managed portfolio enrolment's session as the recommended portfolio reads it: the goal saved
    /// (and the one before, in the resolve flow), the milestone chosen and its position, the risk answers,
    /// their score and level, the allocation recommended, the amounts and the flow's flags. Kept in memory
    /// for the session; the steps before the recommended portfolio set it.
    /// </summary>
    public static partial class SessionManager
    {
        public static UserInvestmentGoalResponse GetLocalSavedInvestmentGoal { get; set; }
        public static UserInvestmentGoalResponse PrevUserGoalResponse { get; set; }
        public static UserInvestmentGoalResponse GetUserInvestmentGoalResponse { get; set; }
        public static bool isResolveCondition { get; set; }
        public static bool IsOptedToBuildWealth { get; set; }
        public static bool isExceptionRisk { get; set; }
        public static string ExceptionGoalSubTypeId { get; set; }
        public static bool IsInvestingRoute { get; set; }
        public static bool SaveInvestingDone { get; set; }
        public static string GetLocalSaveAssetText { get; set; }
        public static AssetAllocationCollection GetLocalSaveRecommendPortfolio { get; set; }
        public static AssetAllocationCollection GetLocalRecommendedPortfolio { get; set; }
        public static RiskScoreResponse GetLocalInvestmentGoalAnswers { get; set; }
        public static List<ApplicationPortfolioAnswer> GetLocalRiskCollection { get; set; }
        public static AvailableMilestones NewMilestone { get; set; }
        public static MilestonePositionsResponse NewMilestonePosition { get; set; }
        public static MilestonePositionsResponse SelectedMilestonesPosition { get; set; }
        public static RiskLevelResult LocalSaveRiskLevelResult { get; set; }
        public static RiskLevelResult ExceptionRiskLevel { get; set; }
        public static ApplicationPortfolio ModelApplicationPortfolio { get; set; }
        public static decimal InvestingAddValue { get; set; }
        public static decimal PersistInvestingAddValue { get; set; }
        public static decimal GoalAmount { get; set; }
        public static SaveInvestingHistory SaveInvestingHistory { get; set; }
        public static List<AssetClassInfo> AssetClassesInfoList { get; set; } = new List<AssetClassInfo>();

        /// <summary>The session's portfolio type: the application's portfolio's (0 for none).</summary>
        public static int GetPortofolioType() => ModelApplicationPortfolio?.PortfolioType_Original_Id ?? 0;
    }
}
