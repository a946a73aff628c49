using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The recommended allocation as the recommended portfolio screen reads it: its sub-types (one an asset
    /// class, its optimal weight in percent) and the optimal stock and bond shares.
    /// </summary>
    public sealed partial class AssetAllocationCollection
    {
        public List<AssetAllocations> SubTypes { get; set; } = new List<AssetAllocations>();
        public string OptimalRiskStock { get; set; }
        public string OptimalRiskBond { get; set; }
    }

    /// <summary>
    /// One asset class of a recommended allocation: its ids, key, type, chart category, optimal weight (in
    /// percent, and as the text shown) and the portfolio type it makes.
    /// </summary>
    public sealed class AssetAllocations
    {
        public string PortfolioAssetAllocationId { get; set; }
        public string AssetHostedId { get; set; }
        public string AssetClassKey { get; set; }
        public string AssetClassType { get; set; }
        public string Category { get; set; }
        public double OptimalRiskWeight { get; set; }
        [JsonIgnore]
        public string OptimalRiskWeight_fo => OptimalRiskWeight.ToString("0.##");
        public int PortfolioType_Original_Id { get; set; }
    }

    /// <summary>The back end's answer to the suggested percentage: the sub-types with their portfolio type.</summary>
    public sealed class SuggestedPercentageResult
    {
        public List<AssetAllocations> SubTypes { get; set; } = new List<AssetAllocations>();
        public bool ErrorOccured { get; set; }
        public bool RequestValidationFailed { get; set; }
        public bool RequestProcessedStatus { get; set; }
    }

    /// <summary>
    /// A goal's answer as the recommended portfolio reads it: its sub-type, description, target, the value
    /// of its product, its recommended allocation and the funds it holds by class.
    /// </summary>
    public sealed partial class GoalsKeyValue
    {
        public string SubTypeId { get; set; }
        public string Description { get; set; }
        public decimal Target { get; set; }
        public double ProductValue { get; set; }
        public AssetAllocationCollection AssetAllocation { get; set; }
        public List<Stock> LocalStocks { get; set; }
        public List<Bond> LocalBonds { get; set; }
        public LocalCash LocalCash { get; set; }
    }

    /// <summary>A stock fund of a goal's allocation, by its asset type.</summary>
    public sealed class Stock
    {
        public string AssetType { get; set; }
    }

    /// <summary>A bond fund of a goal's allocation, by its asset type.</summary>
    public sealed class Bond
    {
        public string AssetType { get; set; }
    }

    /// <summary>The cash of a goal's allocation: the accounts it is held in.</summary>
    public sealed class LocalCash
    {
        public List<CashAssetInfo> AssetInfo { get; set; }
    }

    public sealed class CashAssetInfo
    {
        public string Description { get; set; }
    }

    /// <summary>
    /// The investment goal the user saved: its answers by sub-type, the goal chosen and its goal type.
    /// </summary>
    public sealed class UserInvestmentGoalResponse
    {
        public List<GoalsKeyValue> GoalsKeyValues { get; set; } = new List<GoalsKeyValue>();
        public UserInvestmentGoal InvestmentGoal { get; set; }
        public int InvestmentGoalTypeId { get; set; }
    }

    public sealed class UserInvestmentGoal
    {
        public string SubTypeId { get; set; }
    }

    /// <summary>A goal's milestone: its calculator type (by name and id) and its sub-type.</summary>
    public sealed class MilestoneDetail
    {
        public string GoalProjectionCalculatorType { get; set; }
        public int GoalProjectionCalculatorTypeID { get; set; }
        public string SubTypeId { get; set; }
    }

    /// <summary>The risk level the answers gave: its heading and how the portfolio matched it.</summary>
    public sealed class RiskLevelResult
    {
        public string HeadingText { get; set; }
        public string MatchType { get; set; }
    }

    /// <summary>An asset class's information, as its info popup shows it.</summary>
    public sealed class AssetClassInfo
    {
        public string AssetClass { get; set; }
        public string ShortDescription { get; set; }
    }

    /// <summary>
    /// The milestone chosen, as the recommended portfolio reads and saves it: its goal type, policy, the
    /// risk level recorded, the FINRA notification flag, its heading and its exclusion message.
    /// </summary>
    public sealed partial class AvailableMilestones
    {
        public string GoalType { get; set; }
        public int PolicyConfigurationId { get; set; }
        public RiskLevelResult RiskLevelResult { get; set; }
        public bool IsPostFinraNotification { get; set; }
        public string AdjustedGoalHeadingText { get; set; }
        public string ExclusionMessage { get; set; }
    }

    /// <summary>The investing details the recommended portfolio saves on the application's portfolio.</summary>
    public sealed partial class ApplicationPortfolio
    {
        public double AssetAllocationSuggested { get; set; }
        public int PolicyConfigurationId { get; set; }
        public int DepositTypeId { get; set; }
        public decimal InitialInvestmentAmount { get; set; }
        public int PortfolioType_Original_Id { get; set; }
    }

    /// <summary>The amount asked to invest and the goal's amount, as saved.</summary>
    public sealed partial class SaveInvestingHistory
    {
        public decimal RequestedAmount { get; set; }
        public decimal InvestingGoalAmount { get; set; }
    }

    /// <summary>The risk answers' score: its description.</summary>
    public sealed partial class RiskScoreResponse
    {
        public string RiskScore { get; set; }
        public string RiskScoreAnswerDescription { get; set; }
    }

    /// <summary>The risk score and the answers it comes of, sent to move the application on.</summary>
    public sealed partial class RiskScoreRequest
    {
        public string RiskScore { get; set; }
        public List<ApplicationPortfolioAnswer> Answers { get; set; } = new List<ApplicationPortfolioAnswer>();
    }
}

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// A new milestone's position as the recommended portfolio reads it: the amount added, the goal's
    /// answers, its offset and its products' total value.
    /// </summary>
    public sealed partial class MilestonePositionsResponse
    {
        public decimal AddValue { get; set; }
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalsKeyValue> GoalsKeyValues { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalsKeyValue>();
        public decimal Offset { get; set; }
        public decimal ProductValueTotal { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.JalvitorResult
{
    /// <summary>The result's state under the names the managed portfolio's save reads.</summary>
    public sealed partial class JalvitorResult
    {
        [Newtonsoft.Json.JsonIgnore]
        public bool ErrorOccured => ErrorMessage != null;
        [Newtonsoft.Json.JsonIgnore]
        public bool RequestValidationFailed => Code == 400;
        [Newtonsoft.Json.JsonIgnore]
        public bool RequestProcessedStatus => Success;
    }
}
