namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds a title and detail pair for display.
    /// </summary>
    public sealed class TransactionInformationModel
    {
        string title;
        public string Title { get => title; set => title = value; }


        string detail;
        public string Detail { get => detail; set => detail = value; }
        public bool IsSelected { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The net worth's transactions as read: whether the read succeeded, and the transactions.
    /// </summary>
    public sealed class NetWorthTransactionsResult
    {
        public bool IsSuccess { get; set; }
        public PlanNetWorthResponse Model { get; set; }

        /// <summary>The days an interval of the net worth covers back from its end.</summary>
        public static int DaysOf(Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval interval) => interval switch
        {
            Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.Today => 0,
            Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.Weekly => 7,
            Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.ThirtyDays => 30,
            Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.ThreeMonth => 90,
            Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.LAST_SIX_MONTHS => 182,
            Jalvitor.Udb.Models.AccountAggregation.PFM.NetworthInterval.Yearly => 365,
            _ => 30
        };
    }
}
