namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Names of the analytics events and alerts the alert handlers record (each name is its own text).
    /// </summary>
    /// <summary>
    /// The text code screen's label once the code is sent (the text store's entry).
    /// </summary>
    public static class AlertConstant
    {
        public static string OTPSentLabelOK => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(OTPSentLabelOK), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }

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
