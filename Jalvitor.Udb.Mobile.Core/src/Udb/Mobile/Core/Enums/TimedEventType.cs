namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The calls whose duration is tracked (the enum name is the event's method name).
    /// </summary>
    public enum TimedEventType
    {
        CreateCreditScoreChangeAlertsHandlerCreateAlert,
        CreateCreditScoreChangeAlertsHandlerUpdateAlert,
        CreateCreditScoreChangeAlertsHandlerGetCreditScoreCategories
    }
}
