namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The app's redesign switches the cache keeps (none set: all off): whether the non-critical bug
    /// fixes are on (the report-lost screen's delivery speed compares the service name as the back end gives it).
    /// </summary>
    public sealed class ChromeRevampModel
    {
        public bool IsBugsNonCriticalEnabled { get; set; }
    }
}
