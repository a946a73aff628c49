namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The query keys the managed portfolio's target screens hand each other, each named after the
    /// value it carries (the status read as "Status").
    /// </summary>
    public static class ParamNames
    {
        public const string SetupTargetParam = nameof(SetupTargetParam);
        public const string IsFromCalculatorParameter = nameof(IsFromCalculatorParameter);
        public const string SetupUpdateParam = nameof(SetupUpdateParam);
        public const string StatusParam = "Status";
        public const string GoalParameter = nameof(GoalParameter);
        public const string GoalPositions = nameof(GoalPositions);
        public const string FromUpdatePortfolio = nameof(FromUpdatePortfolio);
        public const string StockAmount = nameof(StockAmount);
        public const string BondsAmount = nameof(BondsAmount);
        public const string CashAmount = nameof(CashAmount);
        public const string TargetType = nameof(TargetType);
        public const string CameFromButton = nameof(CameFromButton);
        public const string RefreshParameter = nameof(RefreshParameter);
    }
}
