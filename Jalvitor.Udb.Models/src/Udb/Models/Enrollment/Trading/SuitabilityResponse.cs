namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>The trading application's suitability: the investment goal chosen.</summary>
    public sealed partial class TradingFinancialInformation
    {
        public SuitabilityResponse Suitability { get; set; }
    }

    public sealed class SuitabilityResponse
    {
        public TradingInvestmentGoalType InvestmentGoalType { get; set; }
    }

    /// <summary>The investment goals of a trading account.</summary>
    public enum TradingInvestmentGoalType
    {
        UNKNOWN,
        BUILD_WEALTH,
        CHILDS_COLLEGE_NEED,
        WEALTH_AND_RETIREMENT
    }
}
