namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The platform's durations as the app's timers take them (JalvitorToast's fade and dismissal).
    /// </summary>
    public static class AxPlatform
    {
        /// <summary>A duration in seconds, in whole milliseconds.</summary>
        public static int ToAppCenterDurationMilliseconds(double seconds) => (int)(seconds * 1000);
    }
}
