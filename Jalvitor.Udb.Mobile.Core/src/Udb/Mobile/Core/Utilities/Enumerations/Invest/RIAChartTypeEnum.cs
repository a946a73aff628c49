namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    /// <summary>
    /// Default is 0; the last member names the case where both other conditions hold.
    /// </summary>
    public enum RIAChartTypeEnum
    {
        Default,
        FirstDeposit,
        PendingFunds,
        FirstDepositPendingFunds,
        // A chart of single data points: the series is drawn as a spline and its area hidden.
        DataPoint
    }
}
