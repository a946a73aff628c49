namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// One of the user's alerts, as handed to the available-alerts call.
    /// </summary>
    public sealed class UdbAlert
    {
    }
}
