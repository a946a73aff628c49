namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// An amount an alert is set around.
    /// </summary>
    public sealed class AlertBalanceAmount
    {
        public decimal? Amount { get; set; }
    }
}
