namespace Jalvitor.Udb.Mobile.Services.Common
{
    /// <summary>
    /// State shared by the app's flows.
    /// </summary>
    public static class CommonService
    {
        /// <summary>
        /// Which applicants of an application have submitted their status pages.
        /// </summary>
        public static StatusesPagesSubmitted StatusesPagesSubmitted { get; } = new StatusesPagesSubmitted();
    }

    public sealed class StatusesPagesSubmitted
    {
        public bool PrimaryApplicant { get; set; }

        public bool SecondaryApplicant { get; set; }
    }
}
