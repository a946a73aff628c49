namespace Jalvitor.Udb.Common.Constants
{
    /// <summary>The invest flow kinds the managed portfolio screens keep (INVEST_TYPE_2): a deposit into a goal.</summary>
    public static class PortfolioConstants
    {
        public const string DEPOSIT_COMMAND = nameof(DEPOSIT_COMMAND);
    }
}
