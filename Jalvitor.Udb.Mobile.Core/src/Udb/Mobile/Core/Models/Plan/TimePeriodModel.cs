namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>The calendar periods a plan list's transactions are picked over.</summary>
    public enum TimePeriod
    {
        ThisMonth,
        LastMonth
    }

    /// <summary>A time period picked on a plan list (the sender of its change).</summary>
    public sealed class TimePeriodModel
    {
        public TimePeriod TimePeriod { get; set; }
    }
}
