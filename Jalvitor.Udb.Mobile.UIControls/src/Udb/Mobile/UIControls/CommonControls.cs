using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The texts the shared controls show, read from the app's own text resources.
    /// </summary>
    public static class CommonControls
    {
        /// <summary>The unit the day-range chart axes write after their end value.</summary>
        public static string LANG_Common_Days => TextResources.DaysText;
    }
}
