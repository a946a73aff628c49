namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// The time periods the alerts filter's time period screen offers, by key; None is no period.
    /// </summary>
    public enum AlertsTimePeriodKeyEnum
    {
        None,

        Last_30_Days
    }
}
