namespace Jalvitor.Udb.Mobile.Core.Helpers.Constants
{
    /// <summary>
    /// The date formats the borrow screens show.
    /// </summary>
    public static class PreferencesConstant
    {
        public const string LongMonthDayYearFormat_Key = "MMMM d, yyyy";
    }
}
