namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The periods the transactions time filter offers; Last30Days is its default.
    /// </summary>
    public enum TimeFilterPeriodType
    {
        Last30Days,
        Custom
    }
}
