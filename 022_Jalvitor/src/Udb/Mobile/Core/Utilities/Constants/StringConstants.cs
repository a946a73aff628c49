namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Fixed strings of the error reports.
    /// </summary>
    public static class StringConstants
    {
        /// <summary>
        /// The page path ErrorService reports tracked errors under.
        /// </summary>
        public const string HygieneTrackError = nameof(HygieneTrackError);
    }
}
