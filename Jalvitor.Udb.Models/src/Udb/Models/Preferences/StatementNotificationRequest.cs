namespace Jalvitor.Udb.Models.Preferences
{
    /// <summary>
    /// The statement-notification choice posted to udb/profile/statementsNotification; no caller
    /// sets a field of it yet.
    /// </summary>
    public sealed class StatementNotificationRequest
    {
    }
}
