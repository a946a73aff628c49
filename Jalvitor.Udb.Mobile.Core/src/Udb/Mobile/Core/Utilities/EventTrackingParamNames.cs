namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Names of the parameters sent with the analytics events.
    /// </summary>
    public static class EventTrackingParamNames
    {
        public const string AlertMethodChoose = "AlertMethodChoose";
        public const string AlertTimingChoose = "AlertTimingChoose";
    }
}
