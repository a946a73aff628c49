namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Names of the analytics events and alerts the alert handlers record (each name is its own text).
    /// </summary>
    public static class AlertConstants
    {
        public static class EventType
        {
            public const string SubscriptionChange = nameof(SubscriptionChange);
        }

        public static class Alerts
        {
            public const string LinkedStatementAvailability = nameof(LinkedStatementAvailability);
            public const string UnlinkedStatementAvailability = nameof(UnlinkedStatementAvailability);
        }
    }
}
